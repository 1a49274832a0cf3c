// Stand-in for the host program's error handler of the value access (002): passes its messages to the
// Bus Navigator error handler set through SetErrorHandler. It lives in the value access's namespace
// because the namespace BusNavigatorErrorHandlerCD would hide the class there.
using torneTec.BusNavigator.Internal;

namespace ControlDesk.BusNavigatorInterfacesCD
{
    public static class BusNavigatorErrorHandlerCD
    {
        public static IBnErrorHandler Errorhandler { get; set; }

        public static void AddToLogFile(int MessageCode, Severity Severity, params string[] MessageParameter)
        {
            Show(MessageCode, Severity, DialogFormat.LogFile, MessageParameter);
        }

        public static void ShowError(int MessageCode, DialogFormat DialogFormat, params string[] MessageParameter)
        {
            Show(MessageCode, Severity.Error, DialogFormat, MessageParameter);
        }

        private static void Show(int MessageCode, Severity Severity, DialogFormat DialogFormat, string[] MessageParameter)
        {
            if (Errorhandler == null)
                return;
            IBnError error = Errorhandler.CreateMessage();
            error.MessageCode = MessageCode;
            error.Severity = Severity;
            error.DialogInfo = DialogFormat;
            error.MessageParameter = MessageParameter;
            Errorhandler.CommitMessage(error);
        }
    }
}
