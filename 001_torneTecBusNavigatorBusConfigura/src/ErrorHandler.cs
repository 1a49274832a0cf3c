/*
 * Static facade that forwards messages and help requests to a single process-wide IBnErrorHandler.
 * Every Show and AddTo helper funnels into Show, which asks the handler for a new IBnError, fills
 * in code, severity, dialog format and parameters, commits it and returns the resulting
 * DialogResultCode. The handler must be assigned through Errorhandler before any message is
 * raised; until then calls do nothing and report 0.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System.Diagnostics;

    using torneTec.BusNavigator.Internal;

    public class ErrorHandler
    {
        public ErrorHandler()
        {
        }

        /// <summary>
        /// The handler is shared by all callers; assigning null turns every later Show and ShowHelp
        /// call into a no-op.
        /// </summary>
        public static IBnErrorHandler Errorhandler
        {
            get { return m_Errorhandler; }
            set { m_Errorhandler = value; }
        }

        public static DialogResultCode Show(
            int messageCode,
            Severity severity,
            DialogFormat dlgFormat,
            string[] messageParameter)
        {
            DialogResultCode resultCode = 0;
            if (m_Errorhandler != null)
            {
                IBnError error = m_Errorhandler.CreateMessage();
                error.MessageCode = messageCode;
                error.DialogInfo = dlgFormat;
                error.Severity = severity;
                error.MessageParameter = messageParameter;

                // The error is complete at this point, and the handler's answer is passed straight
                // back to the caller.
                resultCode = m_Errorhandler.CommitMessage(error);

            }
            return resultCode;
        }

        public static DialogResultCode ShowError(int messageCode, DialogFormat dlgFormat, string[] messageParameter)
        {
            return Show(messageCode, Severity.Error, dlgFormat, messageParameter);
        }

        public static DialogResultCode ShowWarning(int messageCode, DialogFormat dlgFormat, string[] messageParameter)
        {
            return Show(messageCode, Severity.Warning, dlgFormat, messageParameter);
        }

        public static DialogResultCode ShowQuestion(int messageCode, DialogFormat dlgFormat, string[] messageParameter)
        {
            return Show(messageCode, Severity.Question, dlgFormat, messageParameter);
        }

        public static DialogResultCode ShowInformation(int messageCode, 
            DialogFormat dlgFormat, string[] messageParameter)
        {
            return Show(messageCode, Severity.Information, dlgFormat, messageParameter);
        }

        /// <summary>
        /// Because messageParameter is params, a call such as AddToLogView(5, Severity.Warning)
        /// passes an empty array; the format is always DialogFormat.None.
        /// </summary>
        public static DialogResultCode AddToLogView(int messageCode, Severity severity, params string[] messageParameter)
        {
            return Show(messageCode, severity, DialogFormat.None, messageParameter);
        }

        /// <summary>
        /// Unlike AddToLogView, this takes a plain array, so the caller must build it; the format
        /// is fixed to DialogFormat.LogFile.
        /// </summary>
        public static DialogResultCode AddToLogFile(int messageCode, Severity severity, string[] messageParameter)
        {
            return Show(messageCode, severity, DialogFormat.LogFile, messageParameter);
        }

        /// <summary>
        /// Without a handler, the help request is dropped silently.
        /// </summary>
        public static void ShowHelp(int windowHandle, int helpId)
        {
            if (m_Errorhandler != null)
            {
                m_Errorhandler.OpenHelp(windowHandle, helpId);
            }
        }

        private static void IntializeTraceListner()
        {
        }

        public static void SetStackTraceMessage(string stackTraceMessage)
        {
        }

        private const string STR_EXCEPTIONLOG = "ExceptionLog";
        private const string STR_LOG = ".log";
        private const string STR_UNDERSCORE = "_";
        private const string STR_SINGLESLASH = "/";
        private const string STR_DOUBLESLASH = "\\";

        private static IBnErrorHandler m_Errorhandler;
        private static TextWriterTraceListener m_TraceListner;
    }
}
