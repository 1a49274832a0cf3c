using System;
using System.Globalization;
using System.Windows.Data;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl
{
    /// <summary>
    /// Turns a flag into its opposite, e.g. a read-only control into a disabled button.
    /// </summary>
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool flag && flag);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool flag && flag);
        }
    }
}
