using System.Windows.Forms;
using JaldaLia.Common;

namespace JaldaLia
{
    /// <summary>
    /// Error boxes shown outside a form; a null owner shows the box without one.
    /// </summary>
    public static class HelperMessageBox
    {
        public static void ShowErrorMessage(string message)
        {
            ShowErrorMessage(null, message);
        }

        public static void ShowErrorMessage(IWin32Window owner, string message)
        {
            MessageBox.Show(owner, message, Constants.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
