using System;

namespace JaldaLia.Common
{
    /// <summary>
    /// Walks the members of an enum: each is offered to OnBeforeProcessItem first and processed unless a handler skips it.
    /// </summary>
    public class EnumIterator
    {
        private readonly Type _enumType;

        public EnumIterator(Type enumType)
        {
            _enumType = enumType;
        }

        public event ProcessItemHandler OnProcessItem;

        public event BeforeProcessItemHandler OnBeforeProcessItem;

        public void Iterate()
        {
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                var args = new ProcessArgs();
                if (OnBeforeProcessItem != null)
                    OnBeforeProcessItem(value, args);
                if (!args.Skip && OnProcessItem != null)
                    OnProcessItem(value);
            }
        }
    }
}
