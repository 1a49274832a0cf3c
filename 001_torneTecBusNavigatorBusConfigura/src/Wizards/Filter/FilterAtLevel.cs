namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter
{
    /// <summary>
    /// Defines the level at which a filter is set
    /// </summary>
    public enum FilterAtLevel
    {
        /// <summary>
        /// Hardware level - CAN network, LIN network, ...
        /// </summary>
        Hardware,

        /// <summary>
        /// Controller level - CAN controller, LIN master, ...
        /// </summary>
        Controller,

        /// <summary>
        /// System level - ECU, Lin node, Lin ECU, ...
        /// </summary>
        System

    }

}
