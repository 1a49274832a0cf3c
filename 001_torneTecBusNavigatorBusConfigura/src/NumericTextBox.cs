using System;
using System.Windows.Forms;
using System.Globalization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class NumericTextBox : System.Windows.Forms.TextBox
    {
        #region Private

        /// <summary>
        /// The window message for paste, caught in WndProc so that context-menu pastes are checked
        /// too.
        /// </summary>
        const int WM_PASTE = 0x0302;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxNumeric;
        private bool m_NonNumberEntered = false;
        private bool m_IsDecimalAllowed = false;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxNumeric = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // textBoxNumeric
            //
            this.textBoxNumeric.Location = new System.Drawing.Point(0, 0);
            this.textBoxNumeric.Name = "textBoxNumeric";
            this.textBoxNumeric.Size = new System.Drawing.Size(100, 20);
            this.textBoxNumeric.TabIndex = 0;
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
        #region Public

        public NumericTextBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Allow/ Disallow decimal
        /// </summary>
        public bool AllowDecimal
        {
            get { return m_IsDecimalAllowed; }
            set { m_IsDecimalAllowed = value; }
        }

        #endregion

        /// <summary>
        /// Restrict non numeric key
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            m_NonNumberEntered = false;

            // Shift and Alt combinations are always blocked, which also rules out Shift with a
            // digit.
            if (e.Shift || e.Alt)
            {
                m_NonNumberEntered = true;
            }
            else
            {
                if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
                {
                    if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
                    {
                        // Backspace passes. Ctrl letters are marked blocked here, but OnKeyPress
                        // re-allows them by their control characters.
                        if (e.KeyCode != Keys.Back)
                        {
                            m_NonNumberEntered = true;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Restrict non numeric character
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // This flag is only a default. The switch below can set Handled either way.
            if (m_NonNumberEntered)
            {
                e.Handled = true;
            }
            //Ctrl + C => Copy
            //Ctrl + X => Cut
            //Ctrl + Z => Undo
            //Ctrl + V => Paste
            //Ctrl + Y 
            switch (e.KeyChar)
            {
                // The paste is checked here and again in WndProc, where the text actually arrives.
                case (char)22: // Ctrl+V
                    if (CanPaste())
                    {
                        e.Handled = false; //allow
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;
                case (char)3:  // Ctrl+C
                case (char)24: // Ctrl+X
                case (char)26: // Ctrl+Z
                    e.Handled = false; //allow
                    break;
                // The '.' key is marked non-numeric in OnKeyDown, so it is allowed only through
                // this case and only when AllowDecimal is set.
                case ((char)46): // .
                    if (AllowDecimal)
                    {
                        e.Handled = false; //allow
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;

                // Ctrl+W and Ctrl+Y fall to the default, which keeps the OnKeyDown result, so they
                // are blocked.
                case (char)23: // Ctrl+W
                case (char)25: // Ctrl+Y
                default :
                    break;
            }
        }
        /// <summary>
        /// Restrict paste for non decimal
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // An invalid paste is dropped silently.
            if (m.Msg == WM_PASTE)
            {
                if (CanPaste())
                {
                    base.WndProc(ref m);

                }
            }
            else
            {
                base.WndProc(ref m);

            }

        }
        /// <summary>
        /// Checks if text in clipboard is valid for this numeric textbox
        /// </summary>
        /// <returns>Returns true if text in clipboard is valid for this numeric textbox</returns>
        private bool CanPaste()
        {
            string pasteString = System.Windows.Forms.Clipboard.GetData(DataFormats.Text) as string;
            bool returnValue = false;
            if (pasteString != null)
            {
                if (AllowDecimal)
                {
                    double decValue;
                    // Values that parse with any style are accepted in decimal mode, except those
                    // containing '-'. Example: "1.5" passes and "-2" fails.
                    if (double.TryParse(pasteString, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out decValue) == false ||
                        pasteString.Contains("-"))
                    {
                        returnValue = false;
                    }
                    else
                    {
                        returnValue = true;
                    }
                }
                else
                {
                    // In integer mode every character must be a digit. An empty clipboard string
                    // passes, and non-text clipboard data fails.
                    returnValue = true;
                    for (int i = 0; i < pasteString.Length; i++)
                    {


                        returnValue = Char.IsDigit(pasteString, i);
                        if (returnValue == false)
                        {
                            break;
                        }
                    }
                }

            }
            return returnValue;
        }
    }
}
