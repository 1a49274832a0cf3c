using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument;

namespace torneTec.BusNavigator.Wizard
{
    /// <summary>
    /// A wizard form: one step at a time in the step panel, and Back, Next, Finish, Cancel and Help buttons.
    /// </summary>
    /// <remarks>
    /// Steps are registered by name with <see cref="AddStep"/> and linked by their PreviousStep and NextStep names.
    /// Only the current step is attached to the wizard (its Wizard property); the button events reach it alone.
    /// </remarks>
    public class BaseWizard : Form
    {
        protected Button back;
        protected Button next;
        protected Button finish;
        protected Button cancel;
        protected Button help;
        protected Panel panelStep;
        protected PictureBox wizardLogo;

        private readonly Dictionary<string, IWizardStep> m_Steps = new Dictionary<string, IWizardStep>();
        private IWizardStep m_CurrentStep;

        /// <summary>
        /// Raised by the Next button for the current step.
        /// </summary>
        public event EventHandler NextClicked;
        public event EventHandler BackClicked;
        public event EventHandler FinishClicked;
        public event EventHandler CancelClicked;

        public BaseWizard()
        {
            wizardLogo = new PictureBox { Dock = DockStyle.Left, Width = 0 };
            panelStep = new Panel { Dock = DockStyle.Fill };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40, Width = 560 };
            help = NewButton("&Help", AnchorStyles.Left, 8);
            cancel = NewButton("Cancel", AnchorStyles.Right, 88);
            finish = NewButton("&Finish", AnchorStyles.Right, 168);
            next = NewButton("&Next >", AnchorStyles.Right, 256);
            back = NewButton("< &Back", AnchorStyles.Right, 336);
            buttons.Controls.AddRange(new Control[] { help, back, next, finish, cancel });

            back.Click += delegate { Raise(BackClicked); };
            next.Click += delegate { Raise(NextClicked); };
            finish.Click += delegate { Raise(FinishClicked); };
            cancel.Click += delegate { Raise(CancelClicked); };
            cancel.DialogResult = DialogResult.Cancel;
            help.Click += new EventHandler(OnHelpClick);

            Controls.Add(panelStep);
            Controls.Add(wizardLogo);
            Controls.Add(buttons);
            CancelButton = cancel;
            ClientSize = new Size(560, 400);
            StartPosition = FormStartPosition.CenterParent;
            back.Enabled = false;
            next.Enabled = false;
            finish.Enabled = false;
            AllowClose = AllowClose.AlwaysAllow;
        }

        /// <summary>
        /// The name of the step shown when the wizard opens.
        /// </summary>
        public string FirstStepName { get; set; }

        /// <summary>
        /// The step shown now, null before the wizard is shown.
        /// </summary>
        public IWizardStep CurrentStep
        {
            get { return m_CurrentStep; }
        }

        /// <summary>
        /// Whether closing asks the user first: always (Ask), unless Finish closes it (AskIfNotFinish), or never.
        /// </summary>
        public AllowClose AllowClose { get; set; }

        public bool NextEnabled
        {
            get { return next.Enabled; }
            set { next.Enabled = value; }
        }

        public bool FinishEnabled
        {
            get { return finish.Enabled; }
            set { finish.Enabled = value; }
        }

        /// <summary>
        /// Registers a step under its name; a second step of the same name replaces the first.
        /// </summary>
        public void AddStep(string name, IWizardStep step)
        {
            m_Steps[name] = step;
            Control control = step as Control;
            if (null != control)
            {
                control.Visible = false;
                control.Dock = DockStyle.Fill;
                panelStep.Controls.Add(control);
            }
        }

        /// <summary>
        /// Shows the step that the current step names as next; does nothing if there is none.
        /// </summary>
        public void MoveNext()
        {
            IWizardStep step;
            if (null != m_CurrentStep && null != m_CurrentStep.NextStep && m_Steps.TryGetValue(m_CurrentStep.NextStep, out step))
            {
                ShowStep(step);
            }
        }

        /// <summary>
        /// Shows the step that the current step names as previous; does nothing if there is none.
        /// </summary>
        public void MoveBack()
        {
            IWizardStep step;
            if (null != m_CurrentStep && null != m_CurrentStep.PreviousStep && m_Steps.TryGetValue(m_CurrentStep.PreviousStep, out step))
            {
                ShowStep(step);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            IWizardStep first;
            if (null != FirstStepName && m_Steps.TryGetValue(FirstStepName, out first))
            {
                ShowStep(first);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            bool ask = AllowClose == AllowClose.Ask || (AllowClose == AllowClose.AskIfNotFinish && DialogResult != DialogResult.OK);
            if (ask && !e.Cancel)
            {
                e.Cancel = MessageBox.Show(this, "Do you want to close the wizard? Your changes will be lost.", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
            }
            base.OnClosing(e);
        }

        protected virtual void OnHelpClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Detaches the current step, attaches and shows the new one, then sets Back and Next from its links.
        /// </summary>
        private void ShowStep(IWizardStep step)
        {
            if (null != m_CurrentStep)
            {
                SetVisible(m_CurrentStep, false);
                m_CurrentStep.Wizard = null;
            }
            m_CurrentStep = step;
            step.Wizard = this;
            FinishEnabled = step.FinishEnabled;
            SetVisible(step, true);
            step.FireShowEvent();
            back.Enabled = IsStep(step.PreviousStep);
            next.Enabled = IsStep(step.NextStep);
        }

        private bool IsStep(string name)
        {
            return !string.IsNullOrEmpty(name) && m_Steps.ContainsKey(name);
        }

        private static void SetVisible(IWizardStep step, bool visible)
        {
            Control control = step as Control;
            if (null != control)
            {
                control.Visible = visible;
            }
        }

        private void Raise(EventHandler handler)
        {
            if (null != handler)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private static Button NewButton(string text, AnchorStyles side, int offset)
        {
            Button button = new Button { Text = text, Width = 75, Top = 8, Anchor = AnchorStyles.Top | side };
            button.Left = side == AnchorStyles.Left ? offset : 560 - offset - button.Width;
            return button;
        }
    }
}
