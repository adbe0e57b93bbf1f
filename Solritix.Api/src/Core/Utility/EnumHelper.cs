/*
 * Gives the text of an enum value's Description attribute, or the value's name when it has none.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Solritix.Core.Utility
{
    public static class EnumHelper
    {
        /// <summary>
        /// 枚举值的 [Description] 文本；没有时为其名称
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            // GetField is null for a value that is not a single named member, such as combined
            // flags or an undefined number, and then ToString is returned.
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
