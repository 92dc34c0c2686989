/*
 * Immutable set of four strings used to check a VNP license, fixed at construction.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.VNP
{
    public class VnpLicenseContext
    {
        public string EvidencniCislo { get; private set; }
        public string RegistracniCislo { get; private set; }
        public string CisloSmlouvy { get; private set; }
        public string OverovaciKlic { get; private set; }

        /// <summary>
        /// No value is checked here, so an empty OverovaciKlic or CisloSmlouvy is kept exactly as
        /// passed.
        /// </summary>
        public VnpLicenseContext(string evidencniCislo, string registracniCislo, string cisloSmlouvy, string overovaciKlic)
        {
            EvidencniCislo = evidencniCislo;
            RegistracniCislo = registracniCislo;
            CisloSmlouvy = cisloSmlouvy;
            OverovaciKlic = overovaciKlic;
        }
    }
}
