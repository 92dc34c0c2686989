using System;
using System.Globalization;
using System.IO;
using JaldaLia.Common;
using BitFactory.Logging;
using Ionic.Zip;

namespace JaldaLia
{
    /// <summary>
    /// Akce s nepřerušitelným podporocesem pro zálohu uživatelské databáze
    /// </summary>
    public class ActionBackupUserDatabase : HardWorkerAction
    {
        /// <summary>
        /// When true, the seven-day check is skipped and a backup is written on every run.
        /// </summary>
        private readonly bool _immediateBackup;
        private static readonly string BackupInfoFile;
        private static readonly string UserDatabaseFile;

        /// <summary>
        /// Statický konstruktor
        /// </summary>
        static ActionBackupUserDatabase()
        {
            // ReSharper disable PossibleNullReferenceException
            BackupInfoFile = Path.Combine(Constants.DirectoryBackup, "last_backup.txt");
            UserDatabaseFile = Path.Combine(Constants.DirectoryData, "AVIPUSR");
            // ReSharper restore PossibleNullReferenceException
        }

        public ActionBackupUserDatabase(bool immediateBackup = false)
        {
            _immediateBackup = immediateBackup;
        }

        /// <summary>
        /// Záloha uživatelské databáze
        /// </summary>
        private void BackupUserDatabase()
        {
            // An immediate backup bypasses ShouldDoBackup, so the backup directory is ensured
            // again below before the zip is saved.
            if (!_immediateBackup)
            {
                if (!ShouldDoBackup())
                {
                    return;
                }
            }

            if (!File.Exists(UserDatabaseFile))
            {
                ConfigLogger.Instance.LogWarning("Chyba během zálohy uživatelské databáze - uživatelská databáze nebyla nalezena");
                return;
            }

            // The timestamp runs to the second, so each run writes a new zip and older backups are
            // never overwritten or removed here.
            string destinationFile = Path.Combine(Constants.DirectoryBackup, "AVIPUSR-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip");

            try
            {
                EnsureBackupDirectoryExists();

                using (ZipFile zipFile = new ZipFile())
                {
                    // An empty path inside the archive puts the database file at the zip root,
                    // without its source directories.
                    zipFile.AddFile(UserDatabaseFile, string.Empty);
                    zipFile.Save(destinationFile);
                }
                
                // The date is recorded only after the zip saved without throwing, so a failed
                // backup is retried on the next run.
                SaveBackupDate();

                ConfigLogger.Instance.LogInfo(string.Format("Uživatelská databáze zálohována do souboru '{0}'", destinationFile));
            }
            catch (Exception exc)
            {
                ConfigLogger.Instance.LogError("Chyba během zálohování uživatelské databáze");
                HelperException.LogException(exc);
            }
        }

        /// <summary>
        /// Zjištění, zda je potřeba zazálohovat uživatelskou databázi
        /// </summary>
        /// <returns></returns>
        private bool ShouldDoBackup()
        {
            EnsureBackupDirectoryExists();

            if (!File.Exists(BackupInfoFile))
            {
                return true;
            }

            try
            {
                // Načtení data poslední zálohy uživatelské databáze
                string str = File.ReadAllText(BackupInfoFile);

                // Pokud se podaří informace o datu poslední zálohy zjistit ...
                if (!string.IsNullOrEmpty(str))
                {
                    DateTime backupDate;

                    // The format must match the one SaveBackupDate writes; a file that does not
                    // parse falls through to a new backup.
                    if (DateTime.TryParseExact(str, "dd.MM.yyyy", CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out backupDate))
                    {
                        // Pokud od data poslední zálohy uplynulo alespoň 7 dní ...
                        if ((DateTime.Now - backupDate).TotalDays >= 7)
                        {
                            // ... je potřeba udělat zálohu
                            return true;
                        }

                        // V opačném případě není nutné zálohu tvořit
                        return false;
                    }
                }

                // Z nějakého důvodu se nepodařilo zjistit datum poslední zálohy
                return true;

            }
            catch (Exception exc)
            {
                ConfigLogger.Instance.LogError("Chyba během zjišťování data poslední zálohy uživatelské databáze");
                HelperException.LogException(exc);

                return true;
            }
        }

        /// <summary>
        /// Uložení data poslední zálohy
        /// </summary>
        private void SaveBackupDate()
        {
            EnsureBackupDirectoryExists();

            using (FileStream fs = new FileStream(BackupInfoFile, FileMode.Create, FileAccess.Write))
            using (StreamWriter sw = new StreamWriter(fs))
            {
                // WriteLine adds a trailing newline, which the reader accepts only because
                // AllowWhiteSpaces is passed there.
                sw.WriteLine(DateTime.Now.ToString("dd.MM.yyyy"));
            }
        }

        /// <summary>
        /// Zajištění existence zálohovacího adresáře
        /// </summary>
        private void EnsureBackupDirectoryExists()
        {
            if (!Directory.Exists(Constants.DirectoryBackup))
            {
                Directory.CreateDirectory(Constants.DirectoryBackup);
            }
        }

        /// <summary>
        /// Provedení akce
        /// </summary>
        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo("Záloha uživatelské databáze...");
            HardWorker.OnProgressChanged("", "Probíhá záloha uživatelské databáze...", 100);
            BackupUserDatabase();
        }
    }
}
