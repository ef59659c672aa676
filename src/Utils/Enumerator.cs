using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace SELRADEX.Utils
{
    public class EnumItem
    {
        public int Value { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Lists an enum's members for the combos; a member's text is its Description, else its name.
    /// </summary>
    public static class Enumerator<T> where T : struct
    {
        public static List<EnumItem> ToList()
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                .Select(v => new EnumItem { Value = Convert.ToInt32(v), Name = Text(v) })
                .OrderBy(i => i.Value).ToList();
        }

        /// <summary>
        /// An undefined or missing value gives "".
        /// </summary>
        public static string Name(int? value)
        {
            if (!value.HasValue || !Enum.IsDefined(typeof(T), value.Value))
                return "";
            return Text((T)Enum.ToObject(typeof(T), value.Value));
        }

        private static string Text(T value)
        {
            DescriptionAttribute description = typeof(T).GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>();
            return description != null ? description.Description : value.ToString();
        }
    }
}
