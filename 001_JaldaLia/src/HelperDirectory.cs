using System;
using System.IO;
using JaldaLia.Forms;

namespace JaldaLia
{
    /// <summary>
    /// Only static members; the working folder names are built from the local date in yyyyMMdd
    /// form.
    /// </summary>
    internal sealed class HelperDirectory
    {
        #region Public

        /// <summary>
        /// Vrací adresář pro dnešní datum v ROOT adresáři smluv
        /// </summary>        
        /// <param name="create">True pokud má být doplněn v případě neexistence</param>
        /// <returns>Cestu</returns>
        public static string GetTodaysWorkingDir(bool create)
        {
            // Uses the local date, so a call just after midnight returns the next day's folder,
            // e.g. 20240101 becomes 20240102.
            string folder = DateTime.Today.ToString("yyyyMMdd");
            string fullpath = Path.Combine(Common.Constants.DirectorySmlouvy, folder);

            // Without create the path is returned even when the folder does not exist, so callers
            // must not assume it is there.
            if (create && !Directory.Exists(fullpath))
                Directory.CreateDirectory(fullpath);

            return fullpath;
        }

        /// <summary>
        /// Vytvoření TEMP složky
        /// </summary>
        public static void CreateTempFolder()
        {
            // Výstupní adresář zkontrolovat/vytvořit            
            if (!Directory.Exists(Common.Constants.DirectoryTemp))
                Directory.CreateDirectory(Common.Constants.DirectoryTemp);
        }
        #endregion
    }
}
