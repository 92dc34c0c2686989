/*
 * Resends every EntityZADANKY row whose ZASLANO_DO_CIS is null or not true. SendData runs
 * ActionSendZadankaDataToCIS for each row, passing the same HardWorker. Unlike the contract
 * resend, there is no filter by insurer, date or number, and no null check on the row. Flags set
 * during the loop are persisted by a single SaveChanges after it, and only when at least one row
 * was counted.
 */
namespace JaldaLia
{
    using System;
    using System.Linq;
    using JaldaLia.Common;
    using JaldaLia.Entities;

    using BitFactory.Logging;

    /// <summary>
    /// Akce pro zaslání neposlaných žádanek do systému CIS 3.
    /// </summary>
    internal class ActionSendNezaslaneZadankyToCIS : HardWorkerAction
    {
        private readonly EntitiesModel _dbContext;

        private ActionSendNezaslaneZadankyToCIS()
        {
            Success = false;
        }

        public ActionSendNezaslaneZadankyToCIS(EntitiesModel dbContext) : this()
        {
            this._dbContext = dbContext;
        }

        private void SendData()
        {
            try
            {
                var qEntity = from p in this._dbContext.Scope.Extent<EntityZADANKY>() where p.ZASLANO_DO_CIS == null || p.ZASLANO_DO_CIS != true select p;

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
                    try
                    {
                        var action = new ActionSendZadankaDataToCIS(entity) { HardWorker = HardWorker };
                        // The inner action logs its send errors itself and does not rethrow them.
                        // This catch therefore only sees exceptions from the inner DoWork outside
                        // its own try, such as from logging or the progress report.
                        action.DoWork();
                    }
                    catch (Exception ex)
                    {
                        HelperException.LogException(ex, "ActionSendZadankaDataToCIS");
                    }

                    // Success read here is this action's own flag, not the inner action's.
                    if (!Success)
                    {
                        continue;
                    }

                    ConfigLogger.Instance.LogInfo($"Žádanka č. {entity.CISLO_SMLOUVY} zaslána dodatečně do CIS 3.");

                    entity.ZASLANO_DO_CIS = true;
                    count++;
                }

                if (count > 0)
                {
                    this._dbContext.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "ActionSendNezaslaneZadankyToCIS");
            }
        }

        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo("Zasílám nezaslané žádanky...");
            HardWorker.OnProgressChanged(string.Empty, "Probíhá zasílání neodeslaných žádanek...", 100);
            SendData();
        }
    }
}
