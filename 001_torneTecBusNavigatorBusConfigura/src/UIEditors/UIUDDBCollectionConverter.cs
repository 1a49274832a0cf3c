/*
 * Converts any value to text with its ToString, whatever destination type, context or culture is
 * requested.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace torneTec.BusNavigator.BusConfigurationDocument.UIEditors
{
   public class UIUDDBCollectionConverter : TypeConverter
   {
      public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
      {
         return value.ToString();
      }
   }
}
