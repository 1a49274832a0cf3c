namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// Parser of DBC files: reads a file and reports its contents to the registered client
    /// through the callbacks of IBnDBCParserEvents.
    /// </summary>
    public interface IBnDBCParser
    {
        /// <summary>
        /// Sets the client whose callbacks Parse calls.
        /// </summary>
        void RegisterClient(IBnDBCParserEvents client);

        /// <summary>
        /// Parses the DBC file and calls the client's callbacks; result is the parser's result code.
        /// </summary>
        void Parse(string bstrFileName, out int result);

        /// <summary>
        /// Returns the message ID of a raw DBC ID without its extended flag; format is 0 for a
        /// standard, 1 for an extended and 2 for a J1939 message.
        /// </summary>
        ulong CalcMessageID(ulong ulID, out int format);
    }
}
