/*
 * Provides a numeric up/down box that holds a double between a minimum and a maximum and shows it
 * in fixed-point form with a set number of decimal places, using invariant culture. OnKeyDown and
 * OnKeyPress filter typed keys, and CanPaste checks pasted text on both the key path and in
 * WndProc. The text is turned back into a number when focus is lost, when CurrentValue is read and
 * when a spin button is pressed. Every write goes through the CurrentValue setter, which clips to
 * the range and rewrites Text, so the field and the shown text stay in step.
 */
#region PackageUsing
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
#endregion

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.CommonControls
{
    /// <summary>
    /// Spin control for a NumericUpDown control.
    /// </summary>
    public class CustomSpinControl : UpDownBase
    {
        #region --- instance area ---
        #region CtorArea

        public CustomSpinControl()
        {
            // This call is required by the Windows.Forms Designer. 
            InitializeComponent();
            base.LostFocus += OnLostFocus;
        }

        #endregion

        #region MethodsArea

        private void OnLostFocus(object sender, EventArgs e)
        {
            // Runs only when the shown text differs from the formatted value; text that fails to
            // parse stays as typed and the old value is kept.
            if (CurrentValue.ToString(stringFormat, CultureInfo.InvariantCulture) != Text)
            {
                if (double.TryParse(Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var theValue))
                {
                    // Goes through the setter, so a typed 150 with Maximum 100 becomes 100 and the
                    // box is rewritten to show "100".
                    CurrentValue = theValue;
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Reset on every key press and read by OnKeyPress, which runs after this for character
            // keys.
            nonNumberEntered = false;
            if (e.Shift || e.Alt)
            {
                nonNumberEntered = true;
            }
            else
            {
                // Only top-row digits, keypad digits and Backspace pass; the period, the minus
                // sign and Ctrl shortcuts are flagged here, and OnKeyPress lets some of them
                // through again.
                if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) 
                    && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
                {
                    nonNumberEntered = true;
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (nonNumberEntered)
            {
                // Set before the switch so that the cases below can overrule it for paste, copy,
                // cut, undo and the period.
                e.Handled = true;
            }

            switch (e.KeyChar)
            {
                case (char)22:
                    // Ctrl-V, Paste
                    if (CanPaste())
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }

                    break;
                case (char)3: // Ctrl-C, Copy
                case (char)24: // Ctrl-X, Cut
                case (char)26: // Ctrl-Z, Undo
                    // Let allow copy/cut/undo as shortcut. Blocks others.
                    e.Handled = false;
                    break;
                case '.':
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
                        break;
                    }
            }
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_PASTE = 0x0302;

            // A WM_PASTE message reaches the base only when CanPaste approves; otherwise it is
            // swallowed and nothing is pasted.
            if (m.Msg == WM_PASTE)
            {
                if (CanPaste())
                {
                    base.WndProc(ref m);
                }
            }
            else // don't forget all other Msgs
            {
                base.WndProc(ref m);
            }
        }

        private bool CanPaste()
        {
            if (Clipboard.GetData(DataFormats.Text) is string pasteText)
            {
                if (AllowDecimal)
                {
                    // With decimals allowed, the text must parse under NumberStyles.Any with
                    // invariant formats, so "1,234.5" or " 12 " pass; any minus sign is refused
                    // even though the parse would accept it.
                    if (!double.TryParse(pasteText, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out _) 
                        || pasteText.Contains("-"))
                    {
                        return false;
                    }
                    return true;
                }
                // Without decimals, every character must be a Unicode decimal digit; an empty
                // clipboard string passes because the loop has nothing to test.
                for (var i = 0; i < pasteText.Length; i++)
                {
                    if (!char.IsDigit(pasteText, i))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        override public void DownButton()
        {
            // The step happens only while Text parses, so an unparseable entry leaves the value
            // and the text alone until it is corrected.
            if (double.TryParse(Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
            {
                BeautifulDecrement(increment);
            }
        }

        override public void UpButton()
        {
            if (double.TryParse(Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
            {
                BeautifulIncrement(increment);
            }
        }

        private void BeautifulIncrement(double increment)
        {
            // At the lower bound the step is shortened: Minimum 3 and Increment 2 give (3 + 2) % 2
            // = 1, so the step becomes 1 and the value moves to 4.
            if (CurrentValue == minValue)
            {
                increment -= (minValue + increment) % increment;
            }

            // Reading CurrentValue first reparses the text, and the setter then clips the sum to
            // Maximum.
            CurrentValue += increment;
        }

        private void BeautifulDecrement(double decrement)
        {
            if (CurrentValue == maxValue)
            {
                // Mirror of the increment case at the upper bound: Maximum 100 and Increment 3
                // give (100 + 3) % 3 = 1, so the step becomes 2 and the value moves to 98.
                decrement -= (maxValue + decrement) % decrement;
            }

            CurrentValue -= decrement;
        }

        /// <summary>
        /// Kept empty because Text is written only by the CurrentValue setter.
        /// </summary>
        override protected void UpdateEditText()
        {
        }

        private bool ClipToRange(double newValue, out double clippedValue)
        {
            if (newValue > maxValue)
            {
                clippedValue = maxValue;
                return true;
            }

            if (newValue < minValue)
            {
                clippedValue = minValue;
                return true;
            }

            clippedValue = newValue;
            return false;
        }
        #endregion

        #region Properties
        
        public bool AllowDecimal { get; set; } = true;

        /// <summary>
        /// The amount the value increments on up/down button click.        /// </summary>
        public double Increment
        {
            get => increment;
            set => increment = value;
        }

        public int DecimalPlaces
        {
            get => decimalPlaces;
            set
            {
                if (value != decimalPlaces)
                {
                    decimalPlaces = value;
                    // For example, 2 gives "f2", so 3.14159 shows as "3.14"; the text is
                    // reformatted only on the next write to CurrentValue.
                    stringFormat = "f" + value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the current value.        /// </summary>
        public double CurrentValue
        {
            get
            {
                // The getter can write: if the user edited Text and it parses, the value is pushed
                // through the setter, clipped and reformatted before it is returned.
                if (currentValue.ToString(stringFormat, CultureInfo.InvariantCulture) != Text)
                {
                    if (double.TryParse(Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var theValue))
                    {
                        CurrentValue = theValue;
                    }
                }
                return currentValue;
            }
            set
            {
                if (ClipToRange(value, out var clippedValue))
                {
                    currentValue = clippedValue;
                }
                else
                {
                    currentValue = value;
                }

                Text = currentValue.ToString(stringFormat, CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// gets or sets the maximum value.        /// </summary>
        public double Maximum
        {
            get => maxValue;
            set
            {
                // Accepted only if strictly above Minimum, and Minimum likewise only if strictly
                // below Maximum; a rejected value is dropped silently, so raising both bounds past
                // 100 needs Maximum set first. The current value is not reclipped.
                if (value > minValue)
                {
                    maxValue = value;
                }
            }
        }
        /// <summary>
        /// gets or sets the minimum value.        /// </summary>
        public double Minimum
        {
            get => minValue;
            set
            {
                if (value < maxValue)
                {
                    minValue = value;
                }
            }
        }
        #endregion

        #endregion

        #region Cleanup

        /// <summary>
        /// Clean up any resources being used.        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
        
        #region --- private area ---
        /// <summary>
        /// Defaults give a range of 0 to 100, a value of 10, a step of 1 and no decimal places;
        /// stringFormat must stay in step with decimalPlaces.
        /// </summary>
        private double minValue;
        private double maxValue = 100;
        private double currentValue = 10;
        private int decimalPlaces;
        private double increment = 1;
        private string stringFormat = "f0";
        private bool nonNumberEntered;
        private IContainer components; 
        #endregion
    }
}
