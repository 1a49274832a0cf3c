/*
 * Event data naming the ILogging instance an event concerns. The reference is fixed after
 * construction and is null if the caller passes null.
 */
using System;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class LoggerEventArgs : EventArgs
    {
        private readonly ILogging logger;

        public LoggerEventArgs(ILogging logger)
            : base()
        {
            this.logger = logger;
        }

        public ILogging Logger
        {
            get { return logger; }
        }
    }
}
