using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Services.ErrorService;

namespace BusNavigator.Tests.Monitoring
{
    /// <summary>
    /// The example configuration as the start builds it, and the dialogs that its jobs open.
    /// </summary>
    internal static class Example
    {
        /// <summary>
        /// Loads stubs/HostExample/Example and records the messages in place of the message boxes.
        /// </summary>
        public static BusConfiguration Load(MessageRecorder messages)
        {
            var configuration = new BusConfiguration(null, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example", "example.xml"));
            BusNavigatorServiceProvider.Register<IErrorMessageService>(messages);
            return configuration;
        }

        public static IHardware CanHardware(BusConfiguration configuration) =>
            configuration.Processors.Cast<IProcessor>().SelectMany(p => p.Hardwares.Cast<IHardware>()).OfType<CANHardware>().Single();

        /// <summary>
        /// Runs open on an STA thread; answer gets the dialog that it shows (and must close it).
        /// </summary>
        public static void WithDialog(Action open, Action<Form> answer)
        {
            Sta.Run(() =>
            {
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                        if (dialog != null)
                        {
                            timer.Stop();
                            answer(dialog);
                        }
                    };
                    timer.Start();
                    open();
                }
            });
        }

        public static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();
    }
}
