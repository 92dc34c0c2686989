using JaldaLia.Common;
using JaldaLia.ServiceReferenceAutoVIP;
using BitFactory.Logging;
using System;

namespace JaldaLia
{
    /// <summary>
    /// Akce na zjištění informací o pojistníkovi přes dálkovou službu
    /// </summary>
    internal class ActionGetPojistnikData : HardWorkerAction
    {
        private readonly string _icRc;
        private readonly EnumPojistnik _typ;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="icRc">Identifikační číslo osoby</param>
        /// <param name="typ">Typ pojistníka</param>
        public ActionGetPojistnikData(string icRc, EnumPojistnik typ)
        {
            _icRc = icRc;
            _typ = typ;
        }

        /// <summary>
        /// Získání data pojistníka
        /// </summary>
        public AvipPojisteny PojistnikData { get; private set; }

        /// <summary>
        /// Práce, která je prováděna v akci
        /// </summary>
        public override void DoWork()
        {
            Success = false;

            ConfigLogger.Instance.LogInfo("Získávám informace o pojistníkovi přes dálkovou službu...");
            HardWorker.OnProgressChanged("", "Probíhá dálkové získávání informací o pojistníkovi...", 100);

            
            HelperWsPojistnik pojistnikService = new HelperWsPojistnik();

            try
            {
                PojistnikData = pojistnikService.GetPojistnikData(_icRc, _typ);
                // A null result from the service counts as failure even though no exception was
                // thrown.
                Success = PojistnikData != null;
            }
            catch(Exception exc)
            {
                ConfigLogger.Instance.LogError("Během získávání informací o pojistníkovi přes dálkovou službu nastala chyba");
                HelperException.LogException(exc);
                Success = false;
            }
        }
    }
}
