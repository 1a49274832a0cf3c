using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Common.Types.Wizard
{
    /// <summary>
    /// A dialog that shows its panes one after the other: Back and Next move between them,
    /// Finish on the last pane closes the dialog with OK, Cancel closes it without.
    /// </summary>
    public class WizardDialog : Form
    {
        private readonly List<Control> panes = new List<Control>();
        private readonly Panel paneHost = new Panel { Dock = DockStyle.Fill, AutoSize = true };
        private readonly Button backButton = new Button { Text = "< Back", AutoSize = true };
        private readonly Button nextButton = new Button { Text = "Next >", AutoSize = true };
        private readonly Button finishButton = new Button { Text = "Finish", AutoSize = true, DialogResult = DialogResult.OK };
        private readonly Button cancelButton = new Button { Text = "Cancel", AutoSize = true, DialogResult = DialogResult.Cancel };
        private int current = -1;

        public WizardDialog()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(4) };
            buttons.Controls.AddRange(new Control[] { cancelButton, finishButton, nextButton, backButton });
            backButton.Click += (sender, args) => ShowPane(current - 1);
            nextButton.Click += (sender, args) => ShowPane(current + 1);
            Controls.Add(paneHost);
            Controls.Add(buttons);
            AcceptButton = finishButton;
            CancelButton = cancelButton;
            MinimumSize = new Size(300, 200);
        }

        /// <summary>
        /// The index of the shown pane; -1 before ShowWizard.
        /// </summary>
        public int CurrentPaneIndex
        {
            get { return current; }
        }

        /// <summary>
        /// Adds a pane after the others.
        /// </summary>
        public void AddWizardPane(Control pane)
        {
            pane.Dock = DockStyle.Fill;
            panes.Add(pane);
        }

        /// <summary>
        /// Shows the dialog modal, starting at the first pane.
        /// </summary>
        public DialogResult ShowWizard()
        {
            ShowPane(0);
            return ShowDialog();
        }

        private void ShowPane(int index)
        {
            if (index < 0 || index >= panes.Count)
            {
                return;
            }
            paneHost.Controls.Clear();
            paneHost.Controls.Add(panes[index]);
            current = index;
            backButton.Enabled = index > 0;
            nextButton.Enabled = index < panes.Count - 1;
            finishButton.Enabled = index == panes.Count - 1;
        }
    }
}
