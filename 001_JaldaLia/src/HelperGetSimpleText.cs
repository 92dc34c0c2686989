using System.Windows.Forms;

namespace JaldaLia
{
    /// <summary>
    /// use: HelperGetSimpleText.GetResponse("This is a title");
    /// </summary>
    internal static class HelperGetSimpleText
    {
        #region Public

        /// <summary>
        /// Generuje formulář který zobrazuje blok s opakujícím se textem a vrací zadanou hodnotu
        /// </summary>
        /// <param name="header">Tilulek formuláře</param>
        /// <param name="prefilledText">Předvyplnění formulaře textem</param>
        /// <returns>Vrací vyplněný formulář</returns>
        public static string GetResponse(string header, string prefilledText = null)
        {
            // Blocks until the modal form closes; the Response value is read before the form is
            // disposed.
            using (var form = new FormSimpleText(prefilledText))
            {
                form.Header = header;
                form.ShowDialog();

                return form.Response;
            }
        }

        #endregion
    }
}
