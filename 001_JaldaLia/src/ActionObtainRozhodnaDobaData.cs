using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
using JaldaLia.Bonuses;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using BitFactory.Logging;

namespace JaldaLia
{
    /// <summary>
    /// Akce na zjištění informací o rozhodné době přes dálkovou službu / Az API
    /// </summary>
    internal class ActionObtainRozhodnaDobaData : HardWorkerAction
    {
        /// <summary>
        /// Parametry vyhledávání bonusů pro daného kalkulačního klienta přes API
        /// </summary>
        private readonly ApiBonusSearchCriteria _searchCriteria;

        /// <summary>
        /// Kolekce obsahující rozhodné doby POV
        /// </summary>
        private readonly RozhodnaDobaCollection _rozhodneDobyPov;

        /// <summary>
        /// Kolekce obsahující rozhodné doby HAV
        /// </summary>
        private readonly RozhodnaDobaCollection _rozhodneDobyHav;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="bonusSearchCriteria"></param>
        /// <param name="rozhodneDobyPov">Kolekce obsahující rozhodné doby POV</param>
        /// <param name="rozhodneDobyHav">Kolekce obsahující rozhodné doby HAV</param>
        public ActionObtainRozhodnaDobaData(
            ApiBonusSearchCriteria bonusSearchCriteria,
            RozhodnaDobaCollection rozhodneDobyPov,
            RozhodnaDobaCollection rozhodneDobyHav)
        {
            // Success stays false until GetData returns; an exception from the service propagates
            // out of DoWork uncaught.
            Success = false;

            _rozhodneDobyPov = rozhodneDobyPov;
            _rozhodneDobyHav = rozhodneDobyHav;
            _searchCriteria = bonusSearchCriteria;
        }

        /// <summary>
        /// Příznak, zda je dokončeno dotazování na pojišťovny
        /// </summary>
        public bool QueryFinished { get; set; }

        /// <summary>
        /// Získání dat
        /// </summary>
        private void GetData()
        {
            RozhodnaDobaService service = new RozhodnaDobaService();
            // QueryFinished carries the service result separately, so Success = true only means
            // the call returned.
            QueryFinished = service.QueryRemoteServices(_rozhodneDobyPov, _rozhodneDobyHav, _searchCriteria);
            Success = true;
        }

        /// <summary>
        /// Práce, která je prováděna v akci
        /// </summary>
        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo("Získávám informace o rozhodné době přes dálhové služby...");
            HardWorker.OnProgressChanged("", "Probíhá dálkové získávání informací o rozhodné době...", 100);

            GetData();           
        }
    }
}
