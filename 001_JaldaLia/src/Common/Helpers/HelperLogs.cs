/*
 * Gathers the .log files from the logs directory, zips them into a timestamped archive in that
 * same directory, and emails the archive as one attachment from the robot address to three fixed
 * recipients through HelperEmail.SendMessage. AutoSendLogFiles only supplies a default subject and
 * then delegates to SendLogFiles. GetLogFilesList picks files by their creation date: either
 * today's files only or those from the last year. An empty selection shows a message box and
 * returns false. Exceptions are logged and also give false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.RelayService;

namespace JaldaLia.Common.Helpers
{
    public static class HelperLogs
    {
        /// <summary>
        /// Odeslat log soubory emailem automaticky na předem stanovené emaily pro odchytávání chyb
        /// </summary>
        /// <param name="emailSubject">Předmět emailu</param>
        /// <param name="todaysOnly">Poslat jen dnešní log soubory</param>
        /// <returns></returns>
        public static bool AutoSendLogFiles(string emailSubject = null, bool todaysOnly = true)
        {
            // A null or empty subject is replaced here with the "automatically sent" wording, so
            // the default at the later subject check in SendLogFiles is never used on this path.
            if (string.IsNullOrEmpty(emailSubject))
                emailSubject = string.Format("AutoVIP [{0}] automaticky zaslané log soubory ze dne {1}", GlobalSettings.ApplicationId, GlobalSettings.DnesniDatumStringShort);
            return SendLogFiles(todaysOnly, emailSubject);
        }

        /// <summary>
        /// Returns true only when HelperEmail.SendMessage reports success. That method catches its
        /// own send errors and shows its own error box, so a failed send comes back as false rather
        /// than as an exception.
        /// </summary>
        public static bool SendLogFiles(bool todaysOnly, string emailSubject = null)
        {
            bool isSuccessfull = false;
            try
            {
                //dotažení seznamu souborů z adresáře logů který bude později zazipován
                List<string> logFilesList = GetLogFilesList(todaysOnly);

                int count = logFilesList.Count;

                // The empty case returns before any archive is created, so no zip file is
                // produced.
                if (count.Equals(0))
                {
                    MessageBox.Show(Constants.ErrorMessageNoFilesFound);
                    return false;
                }
                // An archive made in the same second has the same name; the existing file is deleted
                // first.
                string archivName = string.Format("{0}\\log_archiv_{1}.zip", Common.Constants.DirectoryLogs, DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                if (File.Exists(archivName))
                    File.Delete(archivName);
                // The archive has to be written before ReadAllBytes loads it as the attachment.
                HelperZIP.AddFiles(logFilesList, archivName);

                //Email pro kterýkoliv soubor musí být stejný
                RelayAddress addressFrom = HelperEmail.GetSimpleRobotMailAddress();

                //Set addresses
                var addressTo = new[]
                                    {
                                        HelperEmail.GetSimpleMailAddress("podpora@support.example", "AutoVIP podpora"),
                                        HelperEmail.GetSimpleMailAddress("vyvojar@support.example", "Vývojář"),
                                        HelperEmail.GetSimpleMailAddress("tester@support.example", "Tester")
                                    };

                if (string.IsNullOrEmpty(emailSubject))
                    emailSubject = string.Format("AutoVIP [{0}] log soubor(y) ze dne {1}", GlobalSettings.ApplicationId, GlobalSettings.DnesniDatumStringShort);
                RelayMessage message = new RelayMessage()
                {
                    From = addressFrom,
                    To = addressTo,
                    Subject = emailSubject,
                    Body = "Požadované log soubory byly přiloženy jako příloha..."
                };

                // Set attachments                                      
                message.Attachments = new[]
                                          {
                                              new RelayAttachment()
                                                  {
                                                      // The whole archive is read into memory as the
                                                      // attachment's bytes.
                                                      Bytes = File.ReadAllBytes(archivName),
                                                      FileName = Path.GetFileName(archivName)
                                                  }
                                          };

                isSuccessfull = HelperEmail.SendMessage(message, null);
                // The archive is removed whether the send returned true or false.
                File.Delete(archivName);
            }
            catch (Exception ex)
            {
                // Errors from listing, zipping, reading or sending land here, and isSuccessfull
                // stays false.
                HelperException.LogException(ex, "SendLogFiles");
            }
            return isSuccessfull;
        }

        /// <summary>
        /// Vrátí seznam souborů v adresáři logů
        /// </summary>
        /// <param name="todaysOnly">jen dnešní soubory</param>
        /// <returns></returns>
        private static List<string> GetLogFilesList(bool todaysOnly)
        {
            var logFiles = new List<string>();

            //určení dnešního datumu s doplněním času na 00:00:00 pro porovnání
            DateTime todayDate = DateTime.Today.Date;
            // The cutoff is today's midnight, or the same day one year earlier. A file created
            // exactly a year ago to the day still passes the >= test below.
            DateTime logsDate = (todaysOnly) ? todayDate : todayDate.Date.AddYears(-1);
            // Only the top directory is scanned, and only *.log files. Archives written by
            // SendLogFiles end in .zip, so they are never picked up.
            var files = Directory.GetFiles(Common.Constants.DirectoryLogs, "*.log");
            foreach (string filePath in files)
            {
                DateTime creationTime = File.GetCreationTime(filePath);
                if (todaysOnly)
                {
                    // Exact date match, so only files created today (local time) are included.
                    if (creationTime.Date == logsDate)
                        logFiles.Add(filePath);
                }
                else
                {
                    // Anything created on or after the cutoff date is included, which covers
                    // today's files as well.
                    if (creationTime.Date >= logsDate)
                        logFiles.Add(filePath);
                }
            }
            return logFiles;
        }
    }
}
