using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using Xunit;
using static BusNavigator.Tests.Logging.UserObjects;

namespace BusNavigator.Tests.Logging
{
    /// <summary>
    /// Loggers on a controller of the example configuration, added and edited through the logger
    /// dialog (CANLogging with its presenter and model).
    /// </summary>
    public class LoggerTests
    {
        [Fact]
        public void AddEditRenameActivateAndRemove()
        {
            Sta.Run(() =>
            {
                var objects = new UserObjects();
                IController controller = objects.Controller("Controller1");

                // Added as the first logger of its protocol: proposed active; the CSV format
                // changes the file's extension and allows only overwriting.
                ILogging logging = null;
                WithDialog(() => logging = ((ILoggingsInternal)controller.Loggings).StartAddWizard(ProtocolType.CAN), form =>
                {
                    Assert.Equal("Add Logger: Logger1_Controller1", form.Text);
                    Get<ComboBox>(form, "cmbLogfileFormat").SelectedIndex = 1;
                    Assert.False(Get<RadioButton>(form, "rdbtnAppend").Enabled);
                    Get<Button>(form, "btnOK").PerformClick();
                });
                Assert.Same(logging, controller.Loggings.Single());
                Assert.Equal("Logger1_Controller1.csv", Path.GetFileName(logging.HostLoggingOptions.LogFileFullPath));
                Assert.True(logging.HostLoggingOptions.OverwriteEnabled);
                Assert.True(logging.Enabled);
                Assert.Equal(new[] { "added" }, objects.Events);

                // Edited: renamed, continuous logging into a file of the test folder.
                string file = Path.Combine(objects.Folder, "engine.asc");
                WithDialog(((ILoggingInternal)logging).StartEditWizard, form =>
                {
                    Assert.Equal("Edit Logger: Logger1_Controller1", form.Text);
                    Get<TextBox>(form, "txtLoggerName").Text = "Engine";
                    Get<TextBox>(form, "txtLogFileName").Text = file;
                    Get<RadioButton>(form, "continuousLoggingRadioButton").Checked = true;
                    Get<Button>(form, "btnOK").PerformClick();
                });
                Assert.Equal("Engine", logging.Name);
                Assert.Equal(file, logging.HostLoggingOptions.LogFileFullPath);
                Assert.True(logging.HostLoggingOptions.ContinuousLogging);
                Assert.True(logging.Enabled);

                // A second logger gets the next name; a name that is invalid or taken is refused.
                ILogging second = controller.Loggings.Add(ProtocolType.CAN);
                Assert.Equal("Logger2_Controller1", second.Name);
                Assert.Throws<ArgumentException>(() => second.Name = "engine");
                Assert.Throws<ArgumentException>(() => second.Name = "a/b");
                Assert.Equal("Logger2_Controller1", second.Name);

                // Only one logger of a protocol is active.
                second.Enabled = true;
                Assert.False(logging.Enabled);

                // Removing asks first (answered Yes here).
                Assert.True(controller.Loggings.Remove(logging));
                Assert.Equal(new[] { "1124 Engine" }, objects.Messages.Shown);
                Assert.Empty(objects.Messages.LogView);
                Assert.Equal(new[] { "added", "added", "deleted" }, objects.Events);
                Assert.Same(second, controller.Loggings.Single());
                Assert.Empty(Application.OpenForms.Cast<Form>());
            });
        }

        [Fact]
        public void DialogRefusesFilesItCannotWrite()
        {
            Sta.Run(() =>
            {
                var objects = new UserObjects();
                ILogging logging = objects.Controller("Controller1").Loggings.Add(ProtocolType.CAN);
                objects.Controller("Controller1").Loggings.Add(ProtocolType.CAN);
                string existing = objects.NewFile("existing.asc", "");
                string readOnly = objects.NewFile("readonly.asc", "");
                File.SetAttributes(readOnly, FileAttributes.ReadOnly);
                string fine = Path.Combine(objects.Folder, "new.asc");

                // A name that another logger has, a missing folder, a file that exists (and is not
                // appended to), a read-only file (even appended to): each is refused and the dialog
                // stays open.
                void TryFile(Form form, string path, bool append)
                {
                    Get<TextBox>(form, "txtLogFileName").Text = path;
                    Get<RadioButton>(form, append ? "rdbtnAppend" : "rdbtnOverwrite").Checked = true;
                    Get<Button>(form, "btnOK").PerformClick();
                }
                WithDialog(((ILoggingInternal)logging).StartEditWizard,
                    form =>
                    {
                        Get<TextBox>(form, "txtLoggerName").Text = "logger2_controller1";
                        Get<Button>(form, "btnOK").PerformClick();
                        Get<TextBox>(form, "txtLoggerName").Text = "Logger1_Controller1";
                    },
                    form => TryFile(form, Path.Combine(objects.Folder, "missing", "log.asc"), false),
                    form => TryFile(form, existing, false),
                    form => TryFile(form, readOnly, true),
                    form => TryFile(form, fine, false));

                string name = logging.Name;
                Assert.Equal(new[]
                {
                    "2058 logger2_controller1, The name is already used.",
                    (int)CommonError.LoggerFilePathNotValid + "",
                    (int)CommonError.FileAccessDenied + " " + name + ", " + existing,
                    (int)CommonError.FileAccessDenied + " " + name + ", " + readOnly
                }, objects.Messages.Shown);
                Assert.Equal(fine, logging.HostLoggingOptions.LogFileFullPath);
                File.SetAttributes(readOnly, FileAttributes.Normal);

                // Set directly, a path of another format or in a missing folder is refused with
                // its message, and the path stays.
                objects.Messages.Shown.Clear();
                logging.HostLoggingOptions.LogFileFullPath = Path.Combine(objects.Folder, "log.txt");
                logging.HostLoggingOptions.LogFileFullPath = Path.Combine(objects.Folder, "missing", "log.asc");
                Assert.Equal(new[]
                {
                    (int)BusNavigatorCommonTypesMessageCodes.FilePathHasInvalidChars + " Could not set the log file path to '" + Path.Combine(objects.Folder, "log.txt") + "': expected the following extension: ASC, CSV or MF4.",
                    (int)BusNavigatorCommonTypesMessageCodes.FilePathHasInvalidChars + " Could not set the log file path to '" + Path.Combine(objects.Folder, "missing", "log.asc") + "': the directory does not exist."
                }, objects.Messages.Shown);
                Assert.Equal(fine, logging.HostLoggingOptions.LogFileFullPath);
                Assert.Empty(objects.Messages.LogView);
            });
        }

        /// <summary>
        /// The Ethernet hardware of the example takes the Ethernet protocol: its logger writes a
        /// pcapng file (an ASC one is refused), and a filter on its controller is an Ethernet filter.
        /// </summary>
        [Fact]
        public void EthernetHardwareLogsPcapngAndFiltersEthernet()
        {
            Sta.Run(() =>
            {
                var objects = new UserObjects();
                IController controller = objects.Controller("Ethernet1");
                var hardware = (IHardwareInternal)controller.Parent;
                ILogging logging = null;
                WithDialog(() => logging = ((ILoggingsInternal)((IHardware)hardware).Loggings).StartAddWizard(hardware.HardwareType), form =>
                {
                    Assert.Equal("Logger1_Ethernet.pcapng", Path.GetFileName(Get<TextBox>(form, "txtLogFileName").Text));
                    Get<TextBox>(form, "txtLogFileName").Text = Path.Combine(objects.Folder, "ethernet.asc");
                    Get<Button>(form, "btnOK").PerformClick();
                    Get<TextBox>(form, "txtLogFileName").Text = Path.Combine(objects.Folder, "ethernet.pcapng");
                    Get<Button>(form, "btnOK").PerformClick();
                });
                Assert.Equal(new[] { (int)CommonError.LoggerFilePathNotValid + "" }, objects.Messages.Shown);
                Assert.Equal(Path.Combine(objects.Folder, "ethernet.pcapng"), logging.HostLoggingOptions.LogFileFullPath);
                Assert.Equal(ProtocolType.Ethernet, ((IMonitoringFilterSupport)controller).CreateFilter().ProtocolType);
            });
        }
    }
}
