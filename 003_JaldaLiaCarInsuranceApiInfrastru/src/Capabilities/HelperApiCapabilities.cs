/*
 * Maps each insurer enum value to a fixed, shared set of capability flags and offers one-flag
 * shortcuts over that mapping. GetCapabilitiesFor picks one of the static instances through a
 * switch, and any value not named in the switch gets LocalCalculation. Every shortcut calls
 * GetCapabilitiesFor and reads a single property, so editing a table entry changes all shortcut
 * answers for that insurer. The instances are shared by all callers, and their private setters
 * keep callers from altering them.
 */
namespace JaldaLia.CarInsuranceApi.Infrastructure.Capabilities
{
    using JaldaLia.Common;

    public static class HelperApiCapabilities
    {
        /// <summary>
        /// Built with the parameterless constructor: CalculatedThroughApi false, CanSetRozhodnaDoba
        /// true, RozhodnaDobaOnlyFromService and AkceptacniSmlouva false, zero months.
        /// </summary>
        private static readonly PojistovnaApiCapabilities LocalCalculation = new PojistovnaApiCapabilities();
        /// <summary>
        /// Arguments follow the constructor order. In this table only DIRECT sets
        /// rozhodnaDobaOnlyFromService, and AXA, CSOB and DIRECT set akceptacniSmlouva. AXA,
        /// DIRECT, GENERALI and UNIQA give two months.
        /// </summary>
        private static readonly PojistovnaApiCapabilities AllianzCapabilities = new PojistovnaApiCapabilities(calculatedThroughApi: true, canSetRozhodnaDoba: true, rozhodnaDobaOnlyFromService: false, akceptacniSmlouva: false, mesicuPlatnostiNezaplaceneAkceptace: 0);
        private static readonly PojistovnaApiCapabilities AxaCapabilities = new PojistovnaApiCapabilities(calculatedThroughApi: true, canSetRozhodnaDoba: false, rozhodnaDobaOnlyFromService: false, akceptacniSmlouva: true, mesicuPlatnostiNezaplaceneAkceptace: 2);
        private static readonly PojistovnaApiCapabilities CpCapabilities = new PojistovnaApiCapabilities(calculatedThroughApi: true, canSetRozhodnaDoba: false, rozhodnaDobaOnlyFromService: false, akceptacniSmlouva: false, mesicuPlatnostiNezaplaceneAkceptace: 0);
        private static readonly PojistovnaApiCapabilities CppCapabilities = new PojistovnaApiCapabilities(calculatedThroughApi: true, canSetRozhodnaDoba: true, rozhodnaDobaOnlyFromService: false, akceptacniSmlouva: false, mesicuPlatnostiNezaplaceneAkceptace: 0);
        private static readonly PojistovnaApiCapabilities CsobCapabilities = new PojistovnaApiCapabilities(calculatedThroughApi: true, canSetRozhodnaDoba: false, rozhodnaDobaOnlyFromService: false, akceptacniSmlouva: true, mesicuPlatnostiNezaplaceneAkceptace: 0);
        private static readonly PojistovnaApiCapabilities DirectCapabilities = new PojistovnaApiCapabilities(calculatedThroughApi: true, canSetRozhodnaDoba: false, rozhodnaDobaOnlyFromService: true, akceptacniSmlouva: true, mesicuPlatnostiNezaplaceneAkceptace: 2);
        private static readonly PojistovnaApiCapabilities GeneraliCapabilities = new PojistovnaApiCapabilities(calculatedThroughApi: true, canSetRozhodnaDoba: false, rozhodnaDobaOnlyFromService: false, akceptacniSmlouva: false, mesicuPlatnostiNezaplaceneAkceptace: 2);
        private static readonly PojistovnaApiCapabilities KooperativaCapabilities = new PojistovnaApiCapabilities(calculatedThroughApi: true, canSetRozhodnaDoba: false, rozhodnaDobaOnlyFromService: false, akceptacniSmlouva: false, mesicuPlatnostiNezaplaceneAkceptace: 0);
        private static readonly PojistovnaApiCapabilities UniqaCapabilities = new PojistovnaApiCapabilities(calculatedThroughApi: true, canSetRozhodnaDoba: false, rozhodnaDobaOnlyFromService: false, akceptacniSmlouva: false, mesicuPlatnostiNezaplaceneAkceptace: 2);

        /// <summary>
        /// Returns the shared static instance itself rather than a new object, so repeated calls
        /// for the same insurer give the same reference.
        /// </summary>
        public static PojistovnaApiCapabilities GetCapabilitiesFor(EnumPojistovna pojistovna)
        {
            switch (pojistovna)
            {
                case EnumPojistovna.ALLIANZ:
                    return AllianzCapabilities;
                case EnumPojistovna.AXA:
                    return AxaCapabilities;
                case EnumPojistovna.KOOPERATIVA:
                    return KooperativaCapabilities;
                case EnumPojistovna.DIRECT:
                    return DirectCapabilities;
                case EnumPojistovna.GENERALI:
                    return GeneraliCapabilities;
                case EnumPojistovna.UNIQA:
                    return UniqaCapabilities;
                case EnumPojistovna.CSOB:
                    return CsobCapabilities;
                case EnumPojistovna.CP:
                    return CpCapabilities;
                case EnumPojistovna.CPP:
                    return CppCapabilities;
                // Every enum value not listed above falls here. It is the only path that yields
                // CalculatedThroughApi false.
                default:
                    return LocalCalculation;
            }
        }

        /// <summary>
        /// False only for insurers that reach the default case, since every listed entry passes
        /// calculatedThroughApi: true.
        /// </summary>
        public static bool IsCalculatedThroughApi(EnumPojistovna pojistovna)
        {
            return GetCapabilitiesFor(pojistovna).CalculatedThroughApi;
        }

        /// <summary>
        /// True for ALLIANZ, CPP and the default LocalCalculation, and false for every other listed
        /// insurer.
        /// </summary>
        public static bool CanSetRozhodnaDoba(EnumPojistovna pojistovna)
        {
            return GetCapabilitiesFor(pojistovna).CanSetRozhodnaDoba;
        }

        public static bool IsRozhodnaDobaOnlyFromService(EnumPojistovna pojistovna)
        {
            return GetCapabilitiesFor(pojistovna).RozhodnaDobaOnlyFromService;
        }

        public static bool HasAkceptacniSmlouva(EnumPojistovna pojistovna)
        {
            return GetCapabilitiesFor(pojistovna).AkceptacniSmlouva;
        }

        /// <summary>
        /// Reads the same AkceptacniSmlouva flag as HasAkceptacniSmlouva, so the two methods always
        /// return the same value for the same insurer.
        /// </summary>
        public static bool ZmenyNaSmlouvePoAkceptaci(EnumPojistovna pojistovna)
        {
            return GetCapabilitiesFor(pojistovna).AkceptacniSmlouva;
        }

        /// <summary>
        /// The month count is independent of the acceptance flag. For example, CSOB has
        /// akceptacniSmlouva true with 0 months, while GENERALI has it false with 2.
        /// </summary>
        public static int MesicuPlatnostiNezaplaceneAkceptace(EnumPojistovna pojistovna)
        {
            return GetCapabilitiesFor(pojistovna).MesicuPlatnostiNezaplaceneAkceptace;
        }
    }
}
