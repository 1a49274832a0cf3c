using System;
using System.Linq;

using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Signal variable info for one CAN physical signal; its variables come either from setters or,
    /// when built from a DSRTISignal, lazily from that signal's generic templates.
    /// </summary>
    public class CANPhysicalSignalVariableInfo : BnObject, IPhysicalSignalVariableInfo
    {
        /// <summary>
        /// Constructor receives Message Direction
        /// </summary>
        /// <param name="messageDirection">Tx/Rx</param>
        /// <param name="parent">Physical Signla refrerence</param>
        public CANPhysicalSignalVariableInfo(Direction messageDirection, IBnObject parent)
            : base(parent)
        {
            // Without a DSRTISignal the getters never resolve anything and return only what a
            // setter stored.
            this.messageDirection = messageDirection;
        }

        /// <summary>
        /// Constructor receives DSRTISignal, Message Direction, Physical Signal
        /// </summary>
        /// <param name="dsrtiSignal">DSRTISignal from CANMM model</param>
        /// <param name="messageDirection">Tx/Rx</param>
        /// <param name="parent">Physical Signla refrerence</param>
        public CANPhysicalSignalVariableInfo(DSRTISignal dsrtiSignal, Direction messageDirection, IBnObject parent)
            : base(parent)
        {
            // This flag is what lets the getters look variables up in the DSRTISignal; the
            // direction picks the RX or TX templates.
            intializedViaCanmm = true;
            this.dsrtiSignal = dsrtiSignal;
            this.messageDirection = messageDirection;
        }

        /// <summary>
        /// Constant
        /// </summary>
        public IVariable Constant
        {

            get
            {
                // A null result is not cached, so a missing template is looked up again on every
                // read.
                if (constant == null && intializedViaCanmm)
                {
                    constant = GetSignalVariableInfo(dsrtiSignal, StrConst);
                }
                return constant;
            }
            set { constant = value; }
        }

        /// <summary>
        /// CRC
        /// </summary>
        public IVariable CRC
        {

            get
            {
                if (crc == null && intializedViaCanmm)
                {
                    crc = GetSignalVariableInfo(dsrtiSignal, StrCrc);
                }
                return crc;
            }
            set { crc = value; }
        }

        /// <summary>
        /// Switch
        /// </summary>
        public IVariable Switch
        {

            get
            {
                if (switchVariable == null && intializedViaCanmm)
                {
                    // The switch is only resolved when at least one data source in StrSources
                    // exists on the signal.
                    switchVariable = IsAnyDataSourceAvailable(dsrtiSignal) ? GetSignalVariableInfo(dsrtiSignal, StrSw) : null;
                }
                return switchVariable;
            }
            set { switchVariable = value; }
        }

        /// <summary>
        /// DynamicValue
        /// </summary>
        public IVariable DynamicValue
        {
            get
            {
                if (dynamicValue == null && intializedViaCanmm)
                {
                    dynamicValue = IsDataSourceAvailable(dsrtiSignal, StrDynVal) ? GetSignalVariableInfo(dsrtiSignal, StrDynVal) : null;
                }
                return dynamicValue;
            }
            set
            {
                dynamicValue = value;
            }
        }

        /// <summary>
        /// Dynamic Value Countdown
        /// </summary>
        public IVariable DynamicValueCountdown
        {

            get
            {
                if (dynamicValueCountdown == null && intializedViaCanmm)
                {
                    // The countdown is gated on the DynVal source, not on DynValCntd itself.
                    dynamicValueCountdown = IsDataSourceAvailable(dsrtiSignal, StrDynVal) ?
                        GetSignalVariableInfo(dsrtiSignal, StrDynValCntd) : null;
                }
                return dynamicValueCountdown;
            }
            set { dynamicValueCountdown = value; }
        }

        /// <summary>
        /// Gateway switch property
        /// </summary>
        public IVariable GWSw
        {

            get
            {
                if (gwSw == null && intializedViaCanmm)
                {
                    // GWSw is gated on the GW source, so it stays null whenever the signal has no
                    // gateway source.
                    gwSw = IsDataSourceAvailable(dsrtiSignal, StrGw) ?
                        GetSignalVariableInfo(dsrtiSignal, StrGwSw) : null;
                }
                return gwSw;
            }
            set { gwSw = value; }
        }

        /// <summary>
        /// Gateway Property
        /// </summary>
        public IVariable GW
        {

            get
            {
                if (gw == null && intializedViaCanmm)
                {
                    gw = IsDataSourceAvailable(dsrtiSignal, StrGw) ?
                        GetSignalVariableInfo(dsrtiSignal, StrGw) : null;
                }
                return gw;
            }
            set { gw = value; }
        }

        #region STORAGE VARIABLES
        /// <summary>
        /// Constant
        /// </summary>
        private IVariable constant;

        /// <summary>
        /// crc
        /// </summary>
        private IVariable crc;
        /// <summary>
        /// dynamic value
        /// </summary>
        private IVariable dynamicValue;
        /// <summary>
        /// countdown
        /// </summary>
        private IVariable dynamicValueCountdown;
        /// <summary>
        /// gw sw
        /// </summary>
        private IVariable gwSw;
        /// <summary>
        /// gw 
        /// </summary>
        private IVariable gw;
        /// <summary>
        /// switch variable
        /// </summary>
        private IVariable switchVariable;
        /// <summary>
        /// Message direction
        /// </summary>
        private readonly Direction messageDirection = Direction.Tx;

        #endregion

        #region PRIVATE CONST VARIABLES
        /// <summary>
        /// String const variable names
        /// </summary>
        private const string StrConst = "Const";
        /// <summary>
        /// GW string variable names
        /// </summary>
        private const string StrGw = "GW";
        /// <summary>
        /// GW SW string variable name
        /// </summary>
        private const string StrGwSw = "GWSw";
        /// <summary>
        /// Switch const 
        /// </summary>
        private const string StrSw = "Sw";
        /// <summary>
        /// Dynamic Value const
        /// </summary>
        private const string StrDynVal = "DynVal";
        /// <summary>
        /// Dynamic value countdown
        /// </summary>
        private const string StrDynValCntd = "DynValCntd";
        /// <summary>
        /// CRC string
        /// </summary>
        private const string StrCrc = "CRC";
        /// <summary>
        /// StrSources is an array of all the data sources available to a signal.
        /// Data Sources are the different ways by which the value of a signal can be generated in a DS Bus GUI.
        /// </summary>
        private static readonly string[] StrSources = { "Manip", StrGw, "Cnt", "Tgl", "Par","Err", StrDynVal};
        /// <summary>
        /// DSRTI signal
        /// </summary>
        private readonly DSRTISignal dsrtiSignal;

        /// <summary>
        /// boolean to initialize the CANMM
        /// </summary>
        private bool intializedViaCanmm;
        #endregion

        #region  VARIABLE INITIALIZATION

        /// <summary>
        /// Returns null when the signal, its STRC block, the block for the current direction or the
        /// named template is missing.
        /// </summary>
        private IVariable GetSignalVariableInfo(DSRTISignal dsrtiSignal, string sgnVarName)
        {
            /* This method returns the Generic variable element based on the Direction,
             * Type(Switch, Gw etc) and Name(Switch1,Switch2) provided  */
            IVariable signalVariableInfo = null;
            DSRTISignalGenericVariableTemplate genericVariableTemplate = null;
            if (dsrtiSignal != null)
            {
                // Only Rx and Tx are handled; any other direction yields null.
                switch (messageDirection)
                {
                    case Direction.Rx:
                        if (dsrtiSignal.STRC != null && dsrtiSignal.STRC.RX != null)
                        {
                            genericVariableTemplate = dsrtiSignal.STRC.RX.Generics[sgnVarName];
                        }
                        break;
                    case Direction.Tx:
                        if (dsrtiSignal.STRC != null && dsrtiSignal.STRC.TX != null)
                        {
                            genericVariableTemplate = dsrtiSignal.STRC.TX.Generics[sgnVarName];
                        }
                        break;
                }
            }
            if (genericVariableTemplate != null)
            {
                // The variable gets the template name; its trace path is set only when the
                // template has a non-empty value, otherwise TrcPath stays unset.
                signalVariableInfo = new Variable(string.Empty, this) { Name = genericVariableTemplate.Name };
                if (!string.IsNullOrEmpty(genericVariableTemplate.Value))
                    signalVariableInfo.TrcPath = genericVariableTemplate.FQTracePath;
            }
            return signalVariableInfo;
        }

        /// <summary>
        /// This method checks if a particular data source is present in the given signal.
        /// </summary>
        /// <param name="dsrtiSignal">Canmm block object</param>
        /// <param name="varName">Data type to be checked</param>
        /// <returns>true or false</returns>
        private static bool IsDataSourceAvailable(DSRTISignal dsrtiSignal, string varName)
        {
            // Reads the signal without a null check, so the Switch, DynamicValue,
            // DynamicValueCountdown, GWSw and GW getters need a non-null dsrtiSignal once built
            // via the CANMM constructor.
            return (dsrtiSignal.Generics != null) && (dsrtiSignal.Generics[varName] != null);
        }

        /// <summary>
        /// This method checks if a any data source  is present in the given signal.
        /// </summary>
        /// <param name="dsrtiSignal">Canmm block object</param>
        /// <returns>true or false</returns>
        private static bool IsAnyDataSourceAvailable(DSRTISignal dsrtiSignal)
        {
            // True as soon as any one of the listed sources is present.
            return StrSources.Any(dataSource => IsDataSourceAvailable(dsrtiSignal, dataSource));
        }
        #endregion
    }

}
