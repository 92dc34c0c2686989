using System;
using System.Collections.Generic;
using System.Reflection;

namespace JaldaLia.Common
{
    /// <summary>
    /// Reads the StringValue texts of enum members.
    /// </summary>
    public static class HelperStringEnum
    {
        /// <summary>
        /// The StringValue text of the member; null when the member has none.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null)
                return null;
            var attributes = (StringValueAttribute[])field.GetCustomAttributes(typeof(StringValueAttribute), false);
            return attributes.Length > 0 ? attributes[0].Value : null;
        }

        /// <summary>
        /// StringValue text → member, for every member that has one.
        /// </summary>
        public static IDictionary<string, T> GetStringValueMap<T>()
        {
            var map = new Dictionary<string, T>();
            foreach (Enum value in Enum.GetValues(typeof(T)))
            {
                string text = GetStringValue(value);
                if (text != null)
                    map[text] = (T)(object)value;
            }
            return map;
        }
    }
}
