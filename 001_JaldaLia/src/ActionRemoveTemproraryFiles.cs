using System;
using System.IO;
using JaldaLia.Common;
using BitFactory.Logging;

namespace JaldaLia
{
    /// <summary>
    /// Akce na odstranění dočasných souborů
    /// </summary>
    internal class ActionRemoveTemproraryFiles : HardWorkerAction
    {
        /// <summary>
        /// Práce, která je prováděna v akci
        /// </summary>
        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo("Probíhá odstraňování dočasných souborů...");
            HardWorker.OnProgressChanged("", "Probíhá odstraňování dočasných souborů...", 100);

            // A missing directory is only logged; GetAllTemporaryFiles then fails, logs the error
            // and returns an empty list.
            if (!Directory.Exists(Constants.DirectoryTemp))
            {
                ConfigLogger.Instance.LogWarning(string.Format("Nebyl nalezen dočasný adresář {0}!", Constants.DirectoryTemp));
            }

            // Získání všech dočasných souborů
            string[] allFiles = GetAllTemporaryFiles();

            for (int i = 0; i < allFiles.Length; i++)
            {
                try
                {
                    // MSI instalátor se nemaže
                    if (!string.Equals(Path.GetExtension(allFiles[i]), ".msi", StringComparison.CurrentCultureIgnoreCase))
                    {
                        File.Delete(allFiles[i]);
                    }
                }
                catch (Exception exc)
                {
                    // A file that cannot be deleted, for example because it is still open, is
                    // logged and the loop goes on with the rest.
                    ConfigLogger.Instance.LogError("Nepodařilo se odstranit dočasný soubor " + allFiles[i]);
                    HelperException.LogException(exc);
                }
            }
        }

        /// <summary>
        /// Vrací seznam všech dočasných souborů
        /// </summary>
        /// <returns>Seznam všech názvů souborů v dočasném adresáři</returns>
        private string[] GetAllTemporaryFiles()
        {
            try
            {
                // Získání všech dočasných souborů
                return Directory.GetFiles(Constants.DirectoryTemp);
            }
            catch(Exception exc)
            {
                ConfigLogger.Instance.LogError("Během získávání seznamu dočasných souborů nastala chyba");
                HelperException.LogException(exc);

                return new string[0];
            }
        }
    }
}
