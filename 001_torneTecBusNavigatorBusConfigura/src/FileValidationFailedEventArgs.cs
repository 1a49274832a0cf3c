/*
 * Event data carrying the text of a failed file validation. ErrorMessage returns whatever string
 * the constructor received, including null.
 */
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class FileValidationFailedEventArgs : EventArgs
    {
        private string errMsg = string.Empty;

        public FileValidationFailedEventArgs(string error) :
            base()
        {
            errMsg = error;
        }

        public string ErrorMessage
        {
            get { return errMsg; }
        }
    }
}
