using System.Collections.Generic;
using torneTec.BusNavigator.Automation.Common;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// Keeps the configured experimental messages; activating one writes 1, deactivating 0 to the
    /// variable of its free raw message through the value access. A message that is not
    /// configured, or has no free raw message, cannot be activated.
    /// </summary>
    public class ExperimentalMessagesService : IExperimentalMessagesService
    {
        private readonly IBnValueAccess valueAccess;
        private readonly HashSet<object> messages = new HashSet<object>();

        public ExperimentalMessagesService(IBnValueAccess valueAccess)
        {
            this.valueAccess = valueAccess;
        }

        public void AddMessage(object message)
        {
            this.messages.Add(message);
        }

        public void RemoveMessage(object message)
        {
            if (this.messages.Remove(message))
            {
                this.Write(message, 0);
            }
        }

        public bool ActivateMessage(object message)
        {
            return this.messages.Contains(message) && this.Write(message, 1);
        }

        public bool DeActivateMessage(object message)
        {
            return this.Write(message, 0);
        }

        private bool Write(object message, int value)
        {
            string path = (message as IMessageInternal)?.FreeRawMessage?.TrcPath;
            return !string.IsNullOrEmpty(path) && this.valueAccess != null && this.valueAccess.WriteValue(value, path);
        }
    }
}
