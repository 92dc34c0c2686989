/*
 * Reads the horizontal DPI from the first form passed in and caches it, so later calls ignore
 * their argument.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JaldaLia.Helpers
{
    public static class DPIHelper
    {
        private static int? _currentDpi;

        public static int GetCurrentDpi(Form form)
        {
            if (_currentDpi == null)
            {
                using (Graphics g = form.CreateGraphics())
                {
                    // The float DpiX is truncated to an int.
                    _currentDpi = (int)g.DpiX;
                }
            }

            return _currentDpi.Value;
        }
    }
}
