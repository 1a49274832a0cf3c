using System;
using System.Globalization;
using System.Windows.Data;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Replay
{
    /// <summary>
    /// Converts the selected repeat type to the checked state of a radio button.
    /// </summary>
    public class RepeatTypeToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Returns true if the value has the name given as parameter.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter arrives as text from XAML, so both sides are compared by their string
            // form rather than as enum values.
            return value != null && parameter != null && value.ToString() == parameter.ToString();
        }

        /// <summary>
        /// Returns the repeat type given as parameter if the radio button is checked.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a checked button writes back; an unchecking button must not overwrite the
            // choice made by the newly checked one.
            if (value is bool isChecked && isChecked && parameter != null)
            {
                return Enum.Parse(targetType, parameter.ToString());
            }

            // Leaves the source untouched when the button is cleared.
            return Binding.DoNothing;
        }
    }
}
