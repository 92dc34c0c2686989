using System;
using JaldaLia.Common;
using JaldaLia.ServiceReferenceAutoVIP;

namespace JaldaLia
{
    /// <summary>
    /// Tops up the local pools of contract numbers from the numbers the service hands out to this
    /// registration.
    /// </summary>
    internal class HelperWsCislaSmluv
    {
        /// <summary>
        /// How many unused numbers each insurer's pool holds after a refill.
        /// </summary>
        private const int VelikostZasobniku = 10;

        public void RefillAllContractNumbers(string registracniCislo, string evidencniCislo)
        {
            foreach (EnumPojistovna pojistovna in Enum.GetValues(typeof(EnumPojistovna)))
            {
                RefillContractNumbers(registracniCislo, evidencniCislo, pojistovna.ToString());
            }
        }

        public void RefillContractNumbers(string registracniCislo, string evidencniCislo, string pojistovna)
        {
            var dbContext = GlobalSettings.GetEntitiesModelInstance();
            int pocet = VelikostZasobniku - HelperCislaSmluv.GetUnusedSlotCount(dbContext, pojistovna);
            if (pocet <= 0)
            {
                return;
            }

            var parameters = new PridelenaCislaSmluvParameters { RegistracniCislo = registracniCislo, EvidencniCislo = evidencniCislo, KodPojistovny = pojistovna, Pocet = pocet };
            PridelenaCislaSmluv cisla = new ServicesAutoVIPClient().PridelitCislaSmluv(parameters);
            if (cisla != null && !string.IsNullOrEmpty(cisla.CislaSmluv))
            {
                HelperCislaSmluv.StoreNewContractNumbers(dbContext, pojistovna, cisla.CislaSmluv);
            }
        }
    }
}
