/*
 * Resends contracts that are not yet marked as sent to CIS 3. SendData queries EntitySMLOUVY rows
 * whose ZASLANO_DO_CIS is null or not true, excluding contract number 5111111111. It runs
 * ActionSendSmlouvaDataToCIS for each remaining contract, passing the same HardWorker. Contracts
 * whose insurer is calculated through the API, and contracts saved before the year 2000, are
 * skipped. Flags set in the loop are written back by one SaveChanges after it, so an exception
 * that ends the loop early leaves all flags of that run unsaved.
 */
namespace JaldaLia
{
    using System;
    using System.Linq;
    using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
    using JaldaLia.Common;
    using JaldaLia.Entities;

    using BitFactory.Logging;

    /// <summary>
    /// Akce pro zaslání neposlaných dat smlouvy do CIS 3.
    /// </summary>
    internal class ActionSendNezaslaneSmlouvyToCIS : HardWorkerAction
    {
        private readonly EntitiesModel _dbContext;

        private ActionSendNezaslaneSmlouvyToCIS()
        {
            Success = false;
        }

        public ActionSendNezaslaneSmlouvyToCIS(EntitiesModel dbContext) : this()
        {
            this._dbContext = dbContext;
        }

        private void SendData()
        {
            try
            {
                var qEntity = from p in this._dbContext.Scope.Extent<EntitySMLOUVY>() where (p.ZASLANO_DO_CIS == null || p.ZASLANO_DO_CIS != true) && p.SMLOUVA_CISLO != "5111111111" select p;

                // When ObjectIsNull reports the query as null, the action ends as successful
                // without sending anything.
                if (ObjectIsNull(qEntity))
                {
                    Success = true;
                    return;
                }

                var count = 0;
                foreach (var entity in qEntity)
                {
                    if (entity == null)
                    {
                        continue;
                    }

                    // Enum.Parse throws on a null or unknown insurer code. Because this call sits
                    // outside the per-contract try, such a row ends the whole loop in the outer
                    // catch, and nothing is saved.
                    var enumPojistovna = (EnumPojistovna)Enum.Parse(typeof(EnumPojistovna), entity.KOD_POJISTOVNY);
                    if (HelperApiCapabilities.IsCalculatedThroughApi(enumPojistovna))
                    {
                        // No need to save these contracts. The API already has the info
                        continue;
                    }

                    // For example, a default DateTime (year 1) falls into this branch and is
                    // logged instead of sent.
                    if (entity.DATUM_ULOZENI_SMLOUVY.Year < 2000)
                    {
                        // Contract was probably saved (by the automatic wizard) without billing by mistake.
                        // Do nothing.
                        ConfigLogger.Instance.LogWarning($"Přeskakuji zpětné zaslání cmlouvy č. {entity.SMLOUVA_CISLO} ({entity.KOD_POJISTOVNY}). Datum uložení smlouvy je {entity.DATUM_ULOZENI_SMLOUVY}. Zřejmě se jedná o náhodně uloženou smlouvu z průvodce.");
                        continue;
                    }

                    // A failure of one contract's send is logged here and the loop moves on to the
                    // next contract.
                    try
                    {
                        var action = new ActionSendSmlouvaDataToCIS(entity) { HardWorker = HardWorker };
                        action.DoWork();
                    }
                    catch (Exception ex)
                    {
                        HelperException.LogException(ex, "ActionSendSmlouvaDataToCIS");
                    }

                    // The flag tested here is this action's own Success, not the inner action's.
                    // Only when it holds is the contract flagged and counted.
                    if (!Success)
                    {
                        continue;
                    }

                    entity.ZASLANO_DO_CIS = true;
                    ConfigLogger.Instance.LogInfo($"Smlouva č. {entity.SMLOUVA_CISLO} zaslána dodatečně do CIS 3.");

                    count++;
                }

                if (count > 0)
                {
                    this._dbContext.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "ActionSendNezaslaneSmlouvyToCIS");
            }
        }

        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo("Zasílám zbývající smluvní data...");
            HardWorker.OnProgressChanged(string.Empty, "Probíhá zasílání neodeslaných smluvních dat...", 100);
            SendData();
        }
    }
}
