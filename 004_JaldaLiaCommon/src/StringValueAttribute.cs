using System;

namespace JaldaLia.Common
{
    /// <summary>
    /// Text of an enum member: its display or code form.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }
}
