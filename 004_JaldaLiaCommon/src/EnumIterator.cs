using System;
using System.Collections.Generic;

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

        private readonly List<ProcessItemHandler> _onProcessItem = new List<ProcessItemHandler>();
        private readonly List<BeforeProcessItemHandler> _onBeforeProcessItem = new List<BeforeProcessItemHandler>();

        /// <summary>
        /// The handlers are kept as they were subscribed, so one subscribed during an iteration
        /// nested in another is removed again as it came (Mono's delegate removal fails there).
        /// </summary>
        public event ProcessItemHandler OnProcessItem
        {
            add { if (value != null) _onProcessItem.Add(value); }
            remove { int i = _onProcessItem.LastIndexOf(value); if (i >= 0) _onProcessItem.RemoveAt(i); }
        }

        public event BeforeProcessItemHandler OnBeforeProcessItem
        {
            add { if (value != null) _onBeforeProcessItem.Add(value); }
            remove { int i = _onBeforeProcessItem.LastIndexOf(value); if (i >= 0) _onBeforeProcessItem.RemoveAt(i); }
        }

        public void Iterate()
        {
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                var args = new ProcessArgs();
                foreach (var onBeforeProcessItem in _onBeforeProcessItem.ToArray())
                    onBeforeProcessItem(value, args);
                if (!args.Skip)
                    foreach (var onProcessItem in _onProcessItem.ToArray())
                        onProcessItem(value);
            }
        }
    }
}
