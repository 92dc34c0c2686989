using System.Windows.Forms;

namespace JaldaLia.Controls
{
    /// <summary>
    /// Combo box of the contract form (legal-person choices); its callers use only what ComboBox
    /// offers.
    /// </summary>
    public class TabbedComboBox : ComboBox
    {
    }
}
