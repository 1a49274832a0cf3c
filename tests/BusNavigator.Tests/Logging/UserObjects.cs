using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Services.ErrorService;

namespace BusNavigator.Tests.Logging
{
    /// <summary>
    /// The example configuration as the start builds it, with its messages recorded, and a hand on
    /// the dialog that the code opens.
    /// </summary>
    internal class UserObjects
    {
        public readonly MessageRecorder Messages = new MessageRecorder();
        public readonly List<string> Events = new List<string>();
        public readonly BusConfiguration Configuration;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "logging" + Guid.NewGuid().ToString("N"));

        public UserObjects()
        {
            Configuration = new BusConfiguration(null, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example", "example.xml"));
            BusNavigatorServiceProvider.Register<IErrorMessageService>(Messages);
            Configuration.ObjectModelEvents.ObjectAdded += (s, e) => Events.Add("added");
            Configuration.ObjectModelEvents.ObjectDeleted += (s, e) => Events.Add("deleted");
            Directory.CreateDirectory(Folder);
        }

        public IController Controller(string name)
        {
            return Configuration.Processors.SelectMany(p => p.Hardwares).SelectMany(h => h.Controllers).Single(c => c.Name == name);
        }

        public string NewFile(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Runs <paramref name="open"/>, and each step on the dialog that is open when its turn
        /// comes; a failing step closes the dialog and fails afterwards.
        /// </summary>
        public static void WithDialog(Action open, params Action<Form>[] steps)
        {
            var queue = new Queue<Action<Form>>(steps);
            Exception failure = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The progress window of a parse is no dialog to answer.
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name != "ProgressBarWindow");
                    if (form != null && queue.Count > 0)
                    {
                        Action<Form> step = queue.Dequeue();
                        form.BeginInvoke((Action)(() =>
                        {
                            try { step(form); }
                            catch (Exception ex) { failure = ex; form.Close(); }
                        }));
                    }
                };
                timer.Start();
                open();
            }
            if (failure != null)
            {
                throw new Exception("Failed on the dialog", failure);
            }
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
