/*
 * Makes a TextBox accept only whole numbers, or decimal numbers when AllowDecimal is set.
 * OnKeyDown flags non-digit keys, OnKeyPress swallows them, and CanPaste checks clipboard text
 * before a keyboard or WM_PASTE paste goes through. The filtering follows the spin control's,
 * except that the typed decimal separator comes from the current culture while pasted text is
 * parsed with invariant formats.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

#region PackageUsing

using System.ComponentModel;
using System.Drawing;

#endregion

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.CommonControls
{
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// Windows message code for a paste request, intercepted in WndProc.
        /// </summary>
        const int WmPaste = 0x0302;
        private bool nonNumberEntered;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TextBox textBoxNumeric;

        public NumericTextBox()
        {
            // Decimals are off by default, unlike the spin control, so only digits and Backspace
            // can be typed until a caller enables them.
            AllowDecimal = false;
            // This call is required by the Windows.Forms Designer. 
            InitializeComponent();
        }

        public bool AllowDecimal { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            nonNumberEntered = false;
            if (e.Shift || e.Alt)
            {
                nonNumberEntered = true;
            }
            else
            {
                // Anything other than a top-row digit, a keypad digit or Backspace is flagged,
                // including the separator key, which OnKeyPress may let through again.
                if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
                                                                 && e.KeyCode != Keys.Back)
                {
                    nonNumberEntered = true;
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (nonNumberEntered) e.Handled = true;
            // The branches below can clear Handled after the flag has set it: Ctrl+V depends on
            // CanPaste, Ctrl+Z, Ctrl+C and Ctrl+X always pass, and the separator passes only with
            // AllowDecimal.
            if (e.KeyChar == (char)22)
            {
                if (CanPaste())
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            else if (e.KeyChar == (char)26 || e.KeyChar == (char)3 || e.KeyChar == (char)24)
            {
                // Ctrl-Z
                // Ctrl-C
                // Ctrl-X
                // Let allow copy/cut/undo as shortcut. Blocks others.
                e.Handled = false;
            }
            else if (e.KeyChar == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0])
            {
                // Period is valid if allow decimal is active
                if (AllowDecimal)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WmPaste)
            {
                if (CanPaste())
                    base.WndProc(ref m);
            }
            else // don't forget all other Msgs
                base.WndProc(ref m);
        }

        private bool CanPaste()
        {
            if (Clipboard.GetData(DataFormats.Text) is string pasteText)
            {
                if (AllowDecimal)
                {
                    // Any minus sign is refused even though NumberStyles.Any would parse it.
                    if (!double.TryParse(pasteText, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out _) || pasteText.Contains("-"))
                        return false;
                    return true;
                }

                // An empty string passes here, since there is no character to fail.
                for (var i = 0; i < pasteText.Length; i++)
                {
                    if (!Char.IsDigit(pasteText, i))
                        return false;
                }
                return true;
            }
            return false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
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
            this.textBoxNumeric = new TextBox();
            this.SuspendLayout();
            // 
            // textBoxNumeric
            // 
            this.textBoxNumeric.Location = new Point(0, 0);
            this.textBoxNumeric.Name = "textBoxNumeric";
            this.textBoxNumeric.Size = new Size(100, 20);
            this.textBoxNumeric.TabIndex = 0;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
