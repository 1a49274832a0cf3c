using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusNavigator.Tests
{
    /// <summary>
    /// Runs window code on its own STA thread, and answers the message boxes that it shows.
    /// </summary>
    public static class Sta
    {
        public static void Run(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("Failed on the STA thread", error);
            }
        }

        /// <summary>
        /// Runs the action and closes each message box it opens; returns their captions.
        /// </summary>
        public static List<string> CloseMessageBoxes(Action action)
        {
            var captions = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.GetType().Name.Contains("MessageBox"))
                        {
                            captions.Add(form.Text);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}
