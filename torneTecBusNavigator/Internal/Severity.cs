namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// Severity of a message for the error handler.
    /// </summary>
    public enum Severity
    {
        Information,
        Warning,
        Error,
        Question,

        /// <summary>
        /// A finished job, logged as such.
        /// </summary>
        Success,

        /// <summary>
        /// The name the value access uses for Error.
        /// </summary>
        BN_SEVERITY_ERROR = Error,

        /// <summary>
        /// The name the UDDB wizard uses for Warning.
        /// </summary>
        WARNING = Warning
    }
}
