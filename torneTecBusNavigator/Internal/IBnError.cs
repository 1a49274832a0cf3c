namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// A message for the host program's error handler.
    /// </summary>
    public interface IBnError
    {
        int MessageCode { get; set; }

        DialogFormat DialogInfo { get; set; }

        Severity Severity { get; set; }

        /// <summary>
        /// The texts filled into the message.
        /// </summary>
        string[] MessageParameter { get; set; }
    }
}
