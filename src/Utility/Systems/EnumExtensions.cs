using System;
using System.ComponentModel;
using System.Reflection;

namespace JALNOREL.Utility.Systems
{
    /// <summary>
    /// Display helpers for enum values.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// The [Description] text of the value, else its name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? value.ToString();
        }
    }
}
