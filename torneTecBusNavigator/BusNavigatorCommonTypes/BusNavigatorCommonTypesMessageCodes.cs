namespace torneTec.BusNavigator.BusNavigatorCommonTypes
{
    /// <summary>
    /// Codes of the messages about the common types, for IErrorMessageService.
    /// </summary>
    public enum BusNavigatorCommonTypesMessageCodes
    {
        /// <summary>
        /// A log file path is not valid (the code of the document's "invalid log file path"
        /// message, 1160).
        /// </summary>
        FilePathHasInvalidChars = 1160
    }
}
