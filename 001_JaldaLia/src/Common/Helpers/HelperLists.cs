using System.Windows.Forms;

namespace JaldaLia.Common.Helpers
{
    /// <summary>
    /// Fixed choice lists bound to combo boxes.
    /// </summary>
    public static class HelperLists
    {
        /// <summary>
        /// The legal-person choice: "Ano" (true) first, "Ne" (false) second; the combo's
        /// SelectedValue is the bool.
        /// </summary>
        public static void BindPravnickaOsoba(ComboBox comboBox)
        {
            comboBox.DisplayMember = "Text";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = new[] { new { Text = "Ano", Value = true }, new { Text = "Ne", Value = false } };
        }
    }
}
