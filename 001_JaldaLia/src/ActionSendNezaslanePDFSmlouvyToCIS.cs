/*
 * Sends to CIS, one at a time, the contract PDFs whose rows in the entity context are still
 * flagged as not sent, and clears that flag for each one sent. SendData reads the contracts with
 * the newest insurance start first. It skips contracts of insurers whose API calculators send
 * their own PDFs and rebuilds each PDF's file name from the insurer code, the contract number and
 * an optional GUID. It then hands the file to ActionSendFileToCIS, which shares this action's
 * HardWorker. Flag changes are stored by one SaveChanges at the end, and only when at least one
 * send succeeded.
 */
using System;
using System.IO;
using System.Linq;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.Common;
using JaldaLia.Entities;
using BitFactory.Logging;

namespace JaldaLia
{
    internal class ActionSendNezaslanePDFSmlouvyToCIS : HardWorkerAction
    {
        /// <summary>
        /// Caps one pass: the loop breaks once pocet exceeds this value, so with 4 at most five
        /// PDFs are sent per run.
        /// </summary>
        private const int MaxCount = 4;
        private readonly EntitiesModel _dbContext;
        
        /// <summary>
        /// Reached only through the public constructor, so that Success starts as false.
        /// </summary>
        private ActionSendNezaslanePDFSmlouvyToCIS()
        {
            Success = false;
        }

        public ActionSendNezaslanePDFSmlouvyToCIS(EntitiesModel dbContext)
         : this()
        {
            _dbContext = dbContext;
        }

        private void SendData()
        {
            try
            {
                // Excludes one fixed contract number. Ordering by newest insurance start first
                // means the cap keeps the most recent unsent contracts.
                var items = _dbContext.Scope.Extent<EntitySMLOUVY>()
                    .Where(p => p.PDF_NEZASLANO_DO_CIS == true && p.SMLOUVA_CISLO != "5111111111")
                    .OrderByDescending(p => p.DATUM_POCATEK_POJISTENI);

                var pocet = 0;
                foreach (var smlouvaEntity in items)
                {
                    if (smlouvaEntity == null)
                    {
                        continue;
                    }

                    // A KOD_POJISTOVNY that is not an EnumPojistovna name makes Enum.Parse throw.
                    // The outer catch takes that exception, which ends the whole pass with no
                    // SaveChanges.
                    var pojistovna = (EnumPojistovna)Enum.Parse(typeof(EnumPojistovna), smlouvaEntity.KOD_POJISTOVNY);
                    if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                    {
                        // Api kalkulátory zasílají pdf soubory samy
                        continue;
                    }

                    // Checked before the send, so the fifth success raises pocet to 5 and the next
                    // eligible contract breaks the loop.
                    if (pocet > MaxCount)
                    {
                        break;
                    }

                    if (string.IsNullOrEmpty(smlouvaEntity.PATH_TO_PDF_SMLOUVA))
                    {
                        ConfigLogger.Instance.LogWarning(
                            string.Format("Nemohu zpětně zaslat do CIS3 PDF smlouvy č.{0}, hodnota property PATH_TO_PDF_SMLOUVA je prázdná.", smlouvaEntity.SMLOUVA_CISLO));
                        continue;
                    }

                    try
                    {
                        // Only the directory of the stored path is used and the file name is
                        // rebuilt: for example, code "X" and contract "123" give X_123.pdf, or
                        // X_123_{GUID}.pdf when GUID is set.
                        string fileDir = Path.GetDirectoryName(smlouvaEntity.PATH_TO_PDF_SMLOUVA);

                        string filePath;

                        if (smlouvaEntity.GUID == null)
                        {
                            filePath = Path.Combine(fileDir, string.Format("{0}_{1}.pdf", smlouvaEntity.KOD_POJISTOVNY, smlouvaEntity.SMLOUVA_CISLO));
                        }
                        else
                        {
                            filePath = Path.Combine(fileDir, string.Format("{0}_{1}_{2}.pdf", smlouvaEntity.KOD_POJISTOVNY, smlouvaEntity.SMLOUVA_CISLO, smlouvaEntity.GUID));
                        }

                        if (!File.Exists(filePath))
                        {
                            ConfigLogger.Instance.LogWarning(string.Format("Soubor {0} nebyl nalezen, zpětné odeslání PDF do CIS3 pro smlouvu č.{1} bude zrušeno", filePath, smlouvaEntity.SMLOUVA_CISLO));
                            // A missing file drops the contract from later passes, but pocet is
                            // not raised for it.
                            smlouvaEntity.PDF_NEZASLANO_DO_CIS = false;

                            continue;
                        }

                        // The child action reports its progress through this action's HardWorker.
                        var action = new ActionSendFileToCIS(smlouvaEntity.SMLOUVA_CISLO, smlouvaEntity.KOD_POJISTOVNY, filePath, "Smlouva") { HardWorker = HardWorker };
                        action.DoWork();
                    }
                    catch (Exception exc1)
                    {
                        HelperException.LogException(exc1, "ActionSendNezaslanePDFSmlouvyToCIS");
                    }

                    // Success is the flag shared by every action, so it holds what the child action's
                    // send set; a send that failed or threw leaves it false.
                    if (!Success)
                    {
                        continue;
                    }

                    smlouvaEntity.PDF_NEZASLANO_DO_CIS = false;
                    ConfigLogger.Instance.LogInfo(string.Format("PDF Smlouvy č. {0} zasláno dodatečně do CIS 3.", smlouvaEntity.SMLOUVA_CISLO));
                    pocet++;
                }

                if (pocet > 0)
                {
                    _dbContext.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                HelperException.LogException(exc, "ActionSendNezaslanePDFSmlouvyToCIS");
            }
        }

        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo(string.Format("Zasílám zbývající smluvní data v PDF..."));
            HardWorker.OnProgressChanged("", "Probíhá zasílání neodeslaných smluvních dat v PDF...", 100);

            SendData();
        }
    }
}
