using System;
using System.ComponentModel;
using System.Reflection;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Extensions
{
    /// <summary>
    /// Texts of enum values.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// The Description attribute's text of the value, or its name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field?.GetCustomAttribute<DescriptionAttribute>();
            return attribute != null ? attribute.Description : value.ToString();
        }
    }
}
