// The host program's parts that the example does itself: its error handler, its adapter events,
// its layout generator and help (print what they were asked for), a watcher and a free raw message
// variable.
using System;
using ControlDesk.Common.BusNavigationInterfacesCD.Internal;
using torneTec.BusNavigator.Automation.Common;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Internal;
using torneTec.Common.HelpAccess;

namespace HostExample
{
    public static class HostParts
    {
        public class ErrorHandler : IBnErrorHandler
        {
            public IBnError CreateMessage() => new Error();

            public DialogResultCode CommitMessage(IBnError Error)
            {
                Console.WriteLine($"{Error.Severity} {Error.MessageCode}: {string.Join(", ", Error.MessageParameter ?? new string[0])}");
                return 0;
            }

            public void OpenHelp(int WindowHandle, int HelpId) => Console.WriteLine($"help topic {HelpId}");
        }

        public class Error : IBnError
        {
            public int MessageCode { get; set; }

            public DialogFormat DialogInfo { get; set; }

            public Severity Severity { get; set; }

            public string[] MessageParameter { get; set; }
        }

        public class AdapterEvents : IControlDeskBusConfigurationAdapterEvents
        {
            public void OnHardwareInaccessibleError() => Console.WriteLine("hardware inaccessible");
        }

        public class LayoutGenerator : ILayoutGenerator
        {
            public void ItemSelected(object item) => Console.WriteLine($"layout: selected {item}");

            public void LocateConsumer(object source) => Console.WriteLine($"layout: locate {source}");

            public object GenerateLayout(object source, string viewName)
            {
                Console.WriteLine($"layout: {viewName} view of {source}");
                return null;
            }

            public object GenerateDynamicLayout(object source, ILayoutInfo layoutInfo)
            {
                Console.WriteLine($"layout: dynamic layout of {source}");
                return null;
            }
        }

        public class HelpManager : IHelpManager
        {
            public void DisplayHelp(string helpFile, int topicId, HelpCommands command, int windowHandle) => Console.WriteLine($"help: {command} {topicId}{(string.IsNullOrEmpty(helpFile) ? "" : " in " + helpFile)}");
        }

        public class Watcher : IBnValueChangedReceiver
        {
            public void OnValueChanged(object Value, string VariablePath) => Console.WriteLine($"changed: {VariablePath} = {Value}");
        }

        public class FreeRawMessage : IBnVariable
        {
            public string Name { get; set; }

            public string TrcPath { get; set; }

            public string Type { get; set; }
        }
    }
}
