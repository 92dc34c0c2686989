/*
 * Holds the behaviour flags and month count for one insurer's API. Values are fixed at
 * construction because every setter is private.
 */
namespace JaldaLia.CarInsuranceApi.Infrastructure.Capabilities
{
    public class PojistovnaApiCapabilities
    {
        public bool CalculatedThroughApi { get; private set; }

        public bool CanSetRozhodnaDoba { get; private set; }

        public bool RozhodnaDobaOnlyFromService { get; private set; }

        public bool AkceptacniSmlouva { get; private set; }

        public int MesicuPlatnostiNezaplaceneAkceptace { get; private set; }

        /// <summary>
        /// Leaves every other member at its default (false, 0) and turns on only
        /// CanSetRozhodnaDoba. This is the profile used for insurers without an API entry.
        /// </summary>
        public PojistovnaApiCapabilities()
        {
            CanSetRozhodnaDoba = true;
        }

        /// <summary>
        /// Copies each argument unchanged and does no validation, so a negative month count is
        /// stored as given.
        /// </summary>
        public PojistovnaApiCapabilities(
            bool calculatedThroughApi,
            bool canSetRozhodnaDoba,
            bool rozhodnaDobaOnlyFromService,
            bool akceptacniSmlouva,
            int mesicuPlatnostiNezaplaceneAkceptace)
        {
            CalculatedThroughApi = calculatedThroughApi;
            CanSetRozhodnaDoba = canSetRozhodnaDoba;
            RozhodnaDobaOnlyFromService = rozhodnaDobaOnlyFromService;
            AkceptacniSmlouva = akceptacniSmlouva;
            MesicuPlatnostiNezaplaceneAkceptace = mesicuPlatnostiNezaplaceneAkceptace;
        }
    }
}
