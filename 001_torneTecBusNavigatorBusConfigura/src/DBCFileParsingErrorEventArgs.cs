/*
 * Event data for a DBC file parsing error, carrying an ErrorCodes value and the related messages.
 */
using System;
using System.Collections.Specialized;
using torneTec.BusNavigator.Business.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DBCFileParsingErrorEventArgs : EventArgs
    {
        private readonly ErrorCodes errCode;
        private readonly StringCollection errMsgs;

        public DBCFileParsingErrorEventArgs(ErrorCodes errCode, StringCollection errMsgs)
            : base()
        {
            this.errCode = errCode;
            // Stores the caller's collection itself, not a copy, so changes the sender makes later
            // are visible through ErrorMessages.
            this.errMsgs = errMsgs;
        }

        public ErrorCodes ErrorCode
        {
            get { return errCode; }
        }

        public StringCollection ErrorMessages
        {
            get { return errMsgs; }
        }
    }
}
