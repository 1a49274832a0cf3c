using System;

namespace torneTec.Common.WindowServices
{
    /// <summary>
    /// Gives the host's window that owns the program's dialogs.
    /// </summary>
    public interface IOwnerWindowProvider
    {
        IntPtr GetDefaultOwnerWindowHandle();
    }
}
