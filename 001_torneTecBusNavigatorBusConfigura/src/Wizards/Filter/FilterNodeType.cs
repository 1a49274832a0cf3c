using System;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter
{
    /// <summary>
    /// Defines the types of FilterNodes 
    /// </summary>
    public enum FilterNodeType
    {
        /// <summary>
        /// Default
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Message which is filtered in or out
        /// </summary>
        Message = 1,

        /// <summary>
        /// Filter on Lin Node
        /// </summary>
        Node = 2,

        /// <summary>
        /// Filter on Controller
        /// </summary>
        Controller = 3,

        /// <summary>
        /// Filter on someones ECU
        /// </summary>
        ECU = 4,

        /// <summary>
        /// Filter any range of messages
        /// </summary>
        Range = 5

    }
}
