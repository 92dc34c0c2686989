/*
 * Asks the remote AutoVIP service for its current date and time and exposes it in RemoteNow, with
 * Success telling whether the call completed.
 */
using JaldaLia.Common;
using JaldaLia.ServiceReferenceAutoVIP;
using BitFactory.Logging;
using System;

namespace JaldaLia.Actions
{
    /// <summary>
    /// Akce na načítání aktuálního data přes ServicesWCF
    /// </summary>
    public class ActionGetRemoteDate : HardWorkerAction
    {
        /// <summary>
        /// Vzdálené aktuální datum
        /// </summary>
        public DateTime? RemoteNow { get; private set; }

        /// <summary>
        /// Práce, která je prováděna v akci
        /// </summary>
        public override void DoWork()
        {
            // Both are reset first so that a reused instance never reports a date from an earlier
            // run. On any exception RemoteNow stays null and the error is logged instead of
            // thrown.
            Success = false;
            RemoteNow = null;

            ConfigLogger.Instance.LogInfo("Probíhá zjišťování aktuálního data přes dálkovou službu...");

            try
            {
                ServicesAutoVIPClient remoteService = new ServicesAutoVIPClient();
                RemoteNow = remoteService.ReceiveDateTimeNow();
                Success = true;
            }
            catch (Exception exc)
            {
                ConfigLogger.Instance.LogError("Během zjišťování aktuálního data přes dálkovou službu nastala chyba...");
                HelperException.LogException(exc);
                Success = false;
                
            }

        }
    }
}
