using System;

namespace torneTec.Common.Automation
{
    /// <summary>
    /// Marks the code run inside its using block as called through automation (not by the user
    /// in a dialog); disposing restores the state before it. The state is per thread.
    /// </summary>
    public sealed class AutomationFlag : IDisposable
    {
        [ThreadStatic]
        private static bool isAutomated;

        private readonly bool previous;
        private bool disposed;

        public AutomationFlag(bool automated)
        {
            previous = isAutomated;
            isAutomated = automated;
        }

        /// <summary>
        /// True while an AutomationFlag(true) is in effect on this thread.
        /// </summary>
        public static bool IsAutomated
        {
            get { return isAutomated; }
        }

        public void Dispose()
        {
            if (!disposed)
            {
                isAutomated = previous;
                disposed = true;
            }
        }
    }
}
