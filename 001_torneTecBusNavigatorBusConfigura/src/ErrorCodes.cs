namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Result codes of a DBC parse: the native parser's codes and the ones DBCParser sets itself.
    /// </summary>
    public enum ErrorCodes
    {
        Success = 0,
        DB_HANDLER_NO_ERROR = 0,
        Success_Warning = 1,
        Success_Validation_Error = 2,
        DB_HANDLER_PARSE_WARNING = 2,
        DB_HANDLER_PARSE_ERROR = 3,
        DBCFileWarningMessage = 4
    }
}
