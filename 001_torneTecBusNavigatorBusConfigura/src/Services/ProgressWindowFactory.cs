/*
 * Shows a modeless progress form at once and pumps the message queue after showing it and after
 * each change to the title or status text. This lets the window paint while the caller keeps
 * working on the UI thread. The bar runs in marquee mode, so no percentage is ever set.
 */
using System.Windows.Forms;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ProgressbarService;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// Makes the progress windows: a small window with a marquee bar and a status line, and a
    /// Cancel button when cancelable (which closes the window). Disposing the window closes it.
    /// </summary>
    public class ProgressWindowFactory : IProgressWindowFactory
    {
        public IProgressBarWindow CreateAndShowIndeterminate(bool cancelable)
        {
            var window = new ProgressBarWindow(cancelable);
            window.Show();
            // Pumping pending messages once paints the new window before the caller's long work
            // starts.
            Application.DoEvents();
            return window;
        }

        private class ProgressBarWindow : Form, IProgressBarWindow
        {
            private readonly Label status = new Label { Dock = DockStyle.Top, Height = 24 };

            public ProgressBarWindow(bool cancelable)
            {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                // Removing the control box takes the close button off the title bar; a cancelable
                // window closes through its Cancel button.
                this.ControlBox = false;
                this.ShowInTaskbar = false;
                // A cancelable window is 32 pixels taller, which makes room for the Cancel button
                // docked at the bottom.
                this.ClientSize = new System.Drawing.Size(320, cancelable ? 84 : 52);
                this.Controls.Add(new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 24 });
                this.Controls.Add(this.status);
                if (cancelable)
                {
                    var cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
                    // Cancel only closes the form; the window keeps no cancel flag of its own.
                    cancel.Click += (sender, e) => this.Close();
                    this.Controls.Add(cancel);
                }
            }

            public string Title
            {
                get => this.Text;
                // Each set pumps messages so the new text shows without waiting for the caller to
                // return to the message loop.
                set { this.Text = value; Application.DoEvents(); }
            }

            public string StatusText
            {
                get => this.status.Text;
                set { this.status.Text = value; Application.DoEvents(); }
            }
        }
    }
}
