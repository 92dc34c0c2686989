using System;
using JaldaLia.Common.Classes;

namespace JaldaLia
{
    /// <summary>
    /// Shows the postcode picker and hands the chosen postcode to the action; nothing happens when
    /// no postcode was chosen.
    /// </summary>
    public class HelperNahledPSC
    {
        private readonly Action<MappedPSC> _onSelected;

        public HelperNahledPSC(Action<MappedPSC> onSelected)
        {
            _onSelected = onSelected;
        }

        public void Run()
        {
            using (var form = new FormNahledPSC())
            {
                form.ShowDialog();
                if (form.Success)
                    _onSelected(form.MappedPSC);
            }
        }
    }
}
