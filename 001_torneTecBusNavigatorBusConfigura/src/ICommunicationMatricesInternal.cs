namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface ICommunicationMatricesInternal
    {
        /// <summary>
        /// Events for progress, matrix changes and file failures.
        /// </summary>
        event DBCProgress DBCProgress;
        event MatrixAdded MatrixAddedEvent;
        event MatrixRemoved MatrixRemovedEvent;
        event FileValidationFailed FileValidationFailedEvent;
        event DBCFileParsingFailed DBCFileParsingFailedEvent;
    }
}
