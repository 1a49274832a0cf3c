/*
 * Turns one bus-system signal into a set of optional variables for one message direction. The
 * constructor calls Init, which stores the direction and fills Constant, Switch, DynamicValue and
 * DynamicValueCountdown in turn. CRC, GW and GWSw are not set here and keep whatever is assigned
 * to them from outside. Each Get helper returns null when its source entry is missing or has an
 * empty trace path. Otherwise it builds a Variable holding that trace path, the limits of the
 * first coding-type scale and constant entries, and an Input or Display type chosen by the entry's
 * tunable flag.
 */
using System;
using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Base;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Represents ldf specific variable info for PhysicalSignal class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LINPhysicalSignalVariableInfo : BnObject, IPhysicalSignalVariableInfo
    {
        /// <summary>
        /// The current direction of the parent signal
        /// </summary>
        public Direction MessageDirection { get; set; }

        /// <summary>
        /// The variable (if any) used for defining the constant physical value of this signal
        /// </summary>
        public IVariable Constant { get; set; }

        /// <summary>
        /// The variable (if any) used for switching manipulation on/off
        /// </summary>
        public IVariable Switch { get; set; }

        /// <summary>
        /// The variable (if any) used for setting the dynamic physical value of this signal
        /// </summary>
        public IVariable DynamicValue { get; set; }

        /// <summary>
        /// The variable (if any) used for setting the value of signal 'Countdown'
        /// </summary>
        public IVariable DynamicValueCountdown { get; set; }

        /// <summary>
        /// The variable (if any) used for setting the value of 'CRC' type signal
        /// </summary>
        public IVariable CRC { get; set; }

        /// <summary>
        /// The variable (if any) used to switch on/off of Exchange of CRC of this signal
        /// </summary>
        public IVariable GW { get; set; }

        /// <summary>
        /// The variable (if any) used to switch on/off of Exchange of ExtVal of this signal
        /// </summary>
        public IVariable GWSw { get; set; }

        /// <summary>
        /// The Rx set here is overwritten by the first step of Init, so after construction
        /// MessageDirection always equals msgDirection. The signal must be non-null, because every
        /// helper dereferences it without a check.
        /// </summary>
        public LINPhysicalSignalVariableInfo(BusSystemISignal signal, Direction msgDirection, object parent) : base(parent) { MessageDirection = Direction.Rx; Init(signal, msgDirection); }

        #region Private methods

        /// <summary>
        /// Initializes the physical signal variable info
        /// </summary>
        /// <param name="signal"></param>
        /// <param name="msgDirection"></param>
        private void Init(BusSystemISignal signal, Direction msgDirection)
        {
            // Only the Constant helper takes the direction into account; Switch, DynamicValue and
            // DynamicValueCountdown come from the same signal fields for both Rx and Tx.
            MessageDirection = msgDirection;
            // For Rx this reads signal.Value and for Tx it reads signal.Constant; see
            // GetConstantInfo.
            Constant = GetConstantInfo(signal, msgDirection);
            Switch = GetSwitchInfo(signal);
            DynamicValue = GetDynValInfo(signal);
            DynamicValueCountdown = GetDynValCountDownInfo(signal);
        }

        /// <summary>
        /// Returns the dynamic value info
        /// </summary>
        /// <param name="signal"></param>
        /// <returns></returns>
        private IVariable GetDynValInfo(BusSystemISignal signal)
        {
            // Stays null unless the dynamic value entry exists and carries a trace path.
            IVariable variable = null;
            // All three conditions must hold: DynamicSignal present, its Value present, and a
            // non-empty trace path. A null or empty path yields a null variable even when coding
            // data exists.
            if (signal.DynamicSignal != null && signal.DynamicSignal.Value != null && !string.IsNullOrEmpty(signal.DynamicSignal.Value.TrcFileHierarchy))
            {
                // The fixed label "Dyn.Value" is passed to the constructor and also assigned to
                // Name.
                variable = new Variable("Dyn.Value", this);
                variable.Name = "Dyn.Value";
                variable.TrcPath = signal.DynamicSignal.Value.TrcFileHierarchy;
                if (signal.DynamicSignal.Value.CodingType != null)
                {
                    // Only the first CompuConst entry counts. For example, entries with limits
                    // 0..1 and 2..3 give CompuConst 0..1. A null or empty list leaves CompuConst
                    // unset.
                    if (signal.DynamicSignal.Value.CodingType.CompuConst != null && signal.DynamicSignal.Value.CodingType.CompuConst.Count > 0)
                    {
                        variable.CompuConst = new CompuConst();
                        variable.CompuConst.LowerLimit = signal.DynamicSignal.Value.CodingType.CompuConst[0].LowerLimit;
                        variable.CompuConst.UpperLimit = signal.DynamicSignal.Value.CodingType.CompuConst[0].UpperLimit;
                    }
                    // Scale limits also come from the first entry only, and they are copied as
                    // limits alone. Other values in that entry are not carried over.
                    if (signal.DynamicSignal.Value.CodingType.CompuScale != null && signal.DynamicSignal.Value.CodingType.CompuScale.Count > 0)
                    {
                        variable.CompuScale = new CompuScale();
                        variable.CompuScale.LowerLimit = signal.DynamicSignal.Value.CodingType.CompuScale[0].LowerLimit;
                        variable.CompuScale.UpperLimit = signal.DynamicSignal.Value.CodingType.CompuScale[0].UpperLimit;
                    }
                }
                // A tunable value becomes an "Input" variable and a non-tunable one becomes
                // "Display", using the enum member names as strings. Tunable below mirrors the
                // same flag.
                variable.Type = signal.DynamicSignal.Value.Tunable ? LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
                variable.Tunable = signal.DynamicSignal.Value.Tunable;
            }
            return variable;
        }

        /// <summary>
        /// Returns the dynamic countdown info
        /// </summary>
        /// <param name="signal"></param>
        /// <returns></returns>
        private IVariable GetDynValCountDownInfo(BusSystemISignal signal)
        {
            IVariable variable = null;
            // Same pattern as the dynamic value but built from DynamicSignal.Countdown under the
            // label "CountDown". A missing entry or empty trace path yields null.
            if (signal.DynamicSignal != null && signal.DynamicSignal.Countdown != null && !string.IsNullOrEmpty(signal.DynamicSignal.Countdown.TrcFileHierarchy))
            {
                variable = new Variable("CountDown", this);
                variable.Name = "CountDown";
                variable.TrcPath = signal.DynamicSignal.Countdown.TrcFileHierarchy;
                if (signal.DynamicSignal.Countdown.CodingType != null)
                {
                    // Scale is copied before constant here, unlike GetDynValInfo. The two fill
                    // separate properties, so the order has no effect.
                    if (signal.DynamicSignal.Countdown.CodingType.CompuScale != null && signal.DynamicSignal.Countdown.CodingType.CompuScale.Count > 0)
                    {
                        variable.CompuScale = new CompuScale();
                        variable.CompuScale.LowerLimit = signal.DynamicSignal.Countdown.CodingType.CompuScale[0].LowerLimit;
                        variable.CompuScale.UpperLimit = signal.DynamicSignal.Countdown.CodingType.CompuScale[0].UpperLimit;
                    }
                    if (signal.DynamicSignal.Countdown.CodingType.CompuConst != null && signal.DynamicSignal.Countdown.CodingType.CompuConst.Count > 0)
                    {
                        variable.CompuConst = new CompuConst();
                        variable.CompuConst.LowerLimit = signal.DynamicSignal.Countdown.CodingType.CompuConst[0].LowerLimit;
                        variable.CompuConst.UpperLimit = signal.DynamicSignal.Countdown.CodingType.CompuConst[0].UpperLimit;
                    }
                }
                // Input when Countdown is tunable, otherwise Display.
                variable.Type = signal.DynamicSignal.Countdown.Tunable ? LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
                variable.Tunable = signal.DynamicSignal.Countdown.Tunable;
            }
            return variable;
        }

        /// <summary>
        /// Returns the constant info
        /// </summary>
        /// <param name="signal"></param>
        /// <param name="msgDirection"></param>
        /// <returns></returns>
        private IVariable GetConstantInfo(BusSystemISignal signal, Direction msgDirection)
        {
            // Stays null for any direction other than Rx or Tx, or when the chosen source lacks a
            // trace path.
            IVariable variable = null;
            // Rx builds the variable from signal.Value and Tx builds it from signal.Constant. Both
            // branches copy the same parts: trace path, first scale and constant limits, and
            // tunable-driven type.
            if (msgDirection == Direction.Rx)
            {
                if (signal.Value != null && !string.IsNullOrEmpty(signal.Value.TrcFileHierarchy))
                {
                    // The constant variable is created with an empty name, unlike the dynamic
                    // variables' fixed labels.
                    variable = new Variable(string.Empty, this);
                    variable.Name = string.Empty;
                    variable.TrcPath = signal.Value.TrcFileHierarchy;
                    if (signal.Value.CodingType != null)
                    {
                        if (signal.Value.CodingType.CompuScale != null && signal.Value.CodingType.CompuScale.Count > 0)
                        {
                            variable.CompuScale = new CompuScale();
                            variable.CompuScale.LowerLimit = signal.Value.CodingType.CompuScale[0].LowerLimit;
                            variable.CompuScale.UpperLimit = signal.Value.CodingType.CompuScale[0].UpperLimit;
                        }
                        if (signal.Value.CodingType.CompuConst != null && signal.Value.CodingType.CompuConst.Count > 0)
                        {
                            variable.CompuConst = new CompuConst();
                            variable.CompuConst.LowerLimit = signal.Value.CodingType.CompuConst[0].LowerLimit;
                            variable.CompuConst.UpperLimit = signal.Value.CodingType.CompuConst[0].UpperLimit;
                        }
                    }
                    // Type and Tunable both follow signal.Value.Tunable.
                    variable.Type = signal.Value.Tunable ? LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
                    variable.Tunable = signal.Value.Tunable;
                }
            }
            else if (msgDirection == Direction.Tx)
            {
                // Tx source: the signal's Constant entry, which needs a non-empty trace path to
                // produce a variable.
                if (signal.Constant != null && !string.IsNullOrEmpty(signal.Constant.TrcFileHierarchy))
                {
                    variable = new Variable(string.Empty, this);
                    variable.Name = string.Empty;
                    variable.TrcPath = signal.Constant.TrcFileHierarchy;
                    if (signal.Constant.CodingType != null)
                    {
                        if (signal.Constant.CodingType.CompuScale != null && signal.Constant.CodingType.CompuScale.Count > 0)
                        {
                            variable.CompuScale = new CompuScale();
                            variable.CompuScale.LowerLimit = signal.Constant.CodingType.CompuScale[0].LowerLimit;
                            variable.CompuScale.UpperLimit = signal.Constant.CodingType.CompuScale[0].UpperLimit;
                        }
                        if (signal.Constant.CodingType.CompuConst != null && signal.Constant.CodingType.CompuConst.Count > 0)
                        {
                            variable.CompuConst = new CompuConst();
                            variable.CompuConst.LowerLimit = signal.Constant.CodingType.CompuConst[0].LowerLimit;
                            variable.CompuConst.UpperLimit = signal.Constant.CodingType.CompuConst[0].UpperLimit;
                        }
                    }
                    variable.Type = signal.Constant.Tunable ? LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
                    variable.Tunable = signal.Constant.Tunable;
                }
            }
            return variable;
        }

        /// <summary>
        /// Returns the switch info
        /// </summary>
        /// <param name="signal"></param>
        /// <returns></returns>
        private IVariable GetSwitchInfo(BusSystemISignal signal)
        {
            IVariable variable = null;
            // The switch variable comes from ManipulationSwitch whatever the direction. With no
            // switch entry or an empty trace path, Switch ends up null.
            if (signal.ManipulationSwitch != null && !string.IsNullOrEmpty(signal.ManipulationSwitch.TrcFileHierarchy))
            {
                variable = new Variable(string.Empty, this);
                variable.Name = string.Empty;
                variable.TrcPath = signal.ManipulationSwitch.TrcFileHierarchy;
                // Type is set here, before the coding-type limits are copied. The later steps do
                // not read it, so the order does not matter.
                variable.Type = signal.ManipulationSwitch.Tunable ? LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
                if (signal.ManipulationSwitch.CodingType != null)
                {
                    if (signal.ManipulationSwitch.CodingType.CompuScale != null && signal.ManipulationSwitch.CodingType.CompuScale.Count > 0)
                    {
                        variable.CompuScale = new CompuScale();
                        variable.CompuScale.LowerLimit = signal.ManipulationSwitch.CodingType.CompuScale[0].LowerLimit;
                        variable.CompuScale.UpperLimit = signal.ManipulationSwitch.CodingType.CompuScale[0].UpperLimit;
                    }
                    if (signal.ManipulationSwitch.CodingType.CompuConst != null && signal.ManipulationSwitch.CodingType.CompuConst.Count > 0)
                    {
                        variable.CompuConst = new CompuConst();
                        variable.CompuConst.LowerLimit = signal.ManipulationSwitch.CodingType.CompuConst[0].LowerLimit;
                        variable.CompuConst.UpperLimit = signal.ManipulationSwitch.CodingType.CompuConst[0].UpperLimit;
                    }
                }
                variable.Tunable = signal.ManipulationSwitch.Tunable;
            }
            // Null when no manipulation switch with a trace path is present.
            return variable;
        }

        #endregion
    }
}
