using System.Drawing.Printing;

namespace JaldaLia
{
    public static class HelperDefaultPrinter
    {
        /// <summary>
        /// The name of the system's default printer; empty when no printer is installed.
        /// </summary>
        public static string GetDefaultPrinter2()
        {
            return new PrinterSettings().PrinterName ?? string.Empty;
        }
    }
}
