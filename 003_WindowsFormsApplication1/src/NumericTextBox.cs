using System;
using System.Windows.Forms;
using System.Globalization;

namespace WindowsFormsApplication1
{
  //Control class for only numeric input in a text box

  public class NumericTextBox : TextBox
  {
    /// <summary>
    /// Space is rejected unless AllowSpace is set; the form's step size box sets it false.
    /// </summary>
    private bool allowSpace = false;

    protected override void OnKeyPress(KeyPressEventArgs e)
    {

      base.OnKeyPress(e);

      // Only the invariant "." is accepted as separator, matching the invariant parse in
      // btn_Parse_Click.
      string decimalSeparator = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;

      String keyInput = e.KeyChar.ToString();

      if (Char.IsDigit(e.KeyChar))
      {
        // Digits are OK
      }
      else if (keyInput.Equals(decimalSeparator))
      {
        // Decimal separator is OK
      }
      else if (e.KeyChar == (char)Keys.Back)
      {
        // Backspace key is OK
      }
      else if (e.KeyChar == (char) Keys.Enter)
      {
        // Enter is not swallowed; it sets the flag, which triggers the parse through the property
        // setter.
        GlobalVariables.EnterPressed_txtSampleSize = true;
      }
      else if ((allowSpace) && (e.KeyChar == ' '))
      {
        // Space key is OK
      }
      else
      {
        // Swallow this invalid key
        e.Handled = true;
      }
    }

    // Return the value of the Text as an integer.
    public int IntValue
    {
      // Throws on empty text or a value with more than one separator, since key filtering alone
      // permits "1.2.3".
      get { return int.Parse(this.Text); }
    }

    // Return the value of text as a decimal.
    public decimal DecimalValue
    {
      // Parsed with the invariant culture, since the box only admits "." as separator.
      get { return decimal.Parse(this.Text, CultureInfo.InvariantCulture); }
    }

    public bool AllowSpace
    {
      get { return allowSpace; }
      set { allowSpace = value; }
    }
  }
}
