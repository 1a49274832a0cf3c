using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class for storing physical signal variable information.
    /// </summary>
    public class PhysicalSignalVariableInfo : BnObject, IPhysicalSignalVariableInfo
    {
        /// <summary>
        /// Ctor PhysicalSignalVariableInfo
        /// </summary>
        /// <param name="parent">Parent object</param>
        public PhysicalSignalVariableInfo(object parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets/sets constant value (Constant Value).
        /// </summary>
        public IVariable Constant { get; set; }

        /// <summary>
        /// Gets/sets on/off switch(Constant Switch)
        /// </summary>
        public IVariable Switch { get; set; }

        /// <summary>
        /// Gets/sets changed automatically value (Dynamic Value)
        /// </summary>
        public IVariable DynamicValue { get; set; }

        /// <summary>
        /// Gets/sets varying time value of dynamic value (Countdown)
        /// </summary>
        public IVariable DynamicValueCountdown { get; set; }

        /// <summary>
        /// Gets/sets Cyclic Redundancy Check (CRC) variable.
        /// </summary>
        public IVariable CRC { get; set; }

        /// <summary>
        /// Gets/sets Gateway variable.
        /// </summary>
        public IVariable GW { get; set; }

        /// <summary>
        /// Gets/sets Gateway on/off sort variable.
        /// </summary>
        public IVariable GWSw { get; set; }
    }
}
