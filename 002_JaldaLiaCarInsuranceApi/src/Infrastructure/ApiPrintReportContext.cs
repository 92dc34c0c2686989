/*
 * Carries everything needed to locate and download a contract report. The constructor sets every
 * property once, and the private setters keep them fixed. FromEntitySmlouvy builds one from a
 * contract entity by parsing the insurer code, detecting the test birth number and deciding the
 * green-card flag.
 */
using JaldaLia.Common;
using JaldaLia.Entities;
using System;

namespace JaldaLia.CarInsuranceApi.Infrastructure
{
    /// <summary>
    /// Kontext pro kompletní informace o tisku reportu z API
    /// </summary>
    public class ApiPrintReportContext
    {
        /// <summary>
        /// Pojišťovna
        /// </summary>
        public EnumPojistovna Pojistovna { get; private set; }

        /// <summary>
        /// Číslo smlouvy
        /// </summary>
        public string CisloSmlouvy { get; private set; }

        /// <summary>
        /// GUID smlouvy
        /// </summary>
        public Guid? GuidSmlouvy { get; private set; }

        /// <summary>
        /// Datum sjednání smlouvy
        /// </summary>
        public DateTime DatumSjednani { get; private set; }

        /// <summary>
        /// Je smlouva se zelenou kartou?
        /// </summary>
        public bool ZelenaKarta { get; private set; }

        /// <summary>
        /// Příznak testovacího kontextu stažení smlouvy
        /// </summary>
        public bool IsTestBirthNumber { get; private set; }

        /// <summary>
        /// The constructor assigns the values without any validation, so a null contract number is
        /// accepted here.
        /// </summary>
        public ApiPrintReportContext(EnumPojistovna pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, DateTime datumSjednani, 
            bool zelenaKarta, bool isTestBirthNumber)
        {
            Pojistovna = pojistovna;
            CisloSmlouvy = cisloSmlouvy;
            GuidSmlouvy = guidSmlouvy;
            DatumSjednani = datumSjednani;
            ZelenaKarta = zelenaKarta;
            IsTestBirthNumber = isTestBirthNumber;
        }

        public static ApiPrintReportContext FromEntitySmlouvy(EntitySMLOUVY entity)
        {
            if (entity == null) throw new ArgumentNullException("entity");

            // Enum.Parse needs KOD_POJISTOVNY to match a member name exactly (case-sensitive) or
            // to be a number; otherwise it throws.
            EnumPojistovna pojistovna = (EnumPojistovna)Enum.Parse(typeof(EnumPojistovna), entity.KOD_POJISTOVNY);
            // A null birth number is treated as empty, and slashes are removed before comparing,
            // so the number matches with or without its slash.
            bool isTestBirthNumber = (entity.POJISTNIK_RODNE_CISLO ?? String.Empty).Replace("/", string.Empty) == Constants.ParamRodneCisloBezLomitkaTest;

            // The green-card flag is true only when POV_ROCNI_CASTKA is greater than zero; a null
            // amount compares as false.
            ApiPrintReportContext context =
                new ApiPrintReportContext(pojistovna, entity.SMLOUVA_CISLO, entity.GUID, entity.DATUM_UZAVRENI_SMLOUVY, ((entity.POV_ROCNI_CASTKA > 0) && (entity.POV_ROCNI_CASTKA != null)), isTestBirthNumber);

            return context;
        }
    }
}
