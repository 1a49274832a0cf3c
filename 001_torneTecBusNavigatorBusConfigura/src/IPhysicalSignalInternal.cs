namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;

    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface IPhysicalSignalInternal
    {
        /// <summary>
        /// The Is...SameAsDBC checks compare the current values with the DBC values.
        /// </summary>
        double Min { set; }

        double Max { set; }

        double DBCSgnErrorValue { get; }

        double DBCMin { get; }

        double DBCMax { get; }

        double DBCIniVal { get; }

        bool IsSignalDefaultValueSameAsDBC();

        bool IsSignalMinSameAsDBC();

        bool IsSignalMaxSameAsDBC();

        bool IsSignalErrorValSameAsDBC();

        bool UpdateConfiguration(object thisObject);

        string GetDBCSignalValue(SignalVarNames sgnVarNames);

        string SignalErrorValue { set; }
    }
}
