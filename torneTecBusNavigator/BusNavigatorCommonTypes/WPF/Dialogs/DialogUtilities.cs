using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs
{
    /// <summary>
    /// Common handling of the program's WPF dialogs: the dialog look, and the stack of the open
    /// dialogs whose top is the owner of the next one.
    /// </summary>
    public static class DialogUtilities
    {
        private static readonly List<Window> windowStack = new List<Window>();

        /// <summary>
        /// Gives the window the behaviour of a dialog: no task bar entry of its own.
        /// </summary>
        public static void SetDialogSetting(Window window)
        {
            window.ShowInTaskbar = false;
        }

        /// <summary>
        /// Puts the shown dialog on top of the stack; it leaves the stack when it closes.
        /// </summary>
        public static void AddWindowToStack(Window window)
        {
            if (!windowStack.Contains(window))
            {
                windowStack.Add(window);
                window.Closed += (sender, args) => RemoveWindowFromStack(window);
            }
        }

        public static void RemoveWindowFromStack(Window window)
        {
            windowStack.Remove(window);
        }

        /// <summary>
        /// The last shown dialog that is still open, or null.
        /// </summary>
        public static Window GetTopMostWindow()
        {
            return windowStack.LastOrDefault(window => window.IsVisible);
        }
    }
}
