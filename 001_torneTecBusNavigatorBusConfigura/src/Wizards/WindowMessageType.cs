#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    /// <summary>
    /// Windows message type.
    /// </summary>
    public enum WindowMessageType : uint
    {
        /// <summary>
        /// The user clicked the dialog box's Help button or pressed F1. It is sent to the dialog box 
        /// procedure of the control that has the keyboard focus, and then is passed up the parent-window 
        /// chain until a processed returns TRUE. If none of the recipient windows processes the message,
        /// it is sent to the window that owns the message box. The owner window sent the message.
        /// </summary>
        Help = 0x0053
    }
}

#pragma warning restore 1591
