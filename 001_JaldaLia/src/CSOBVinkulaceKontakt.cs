/*
 * Holds five string contact fields for an insurer and is created only through the static GetFor,
 * because both constructors are private. Four fields are read-only after construction, while
 * Zastoupeni can be reassigned by callers. GetFor maps each listed EnumPojistovna value to either
 * a fixed filled record or an all-empty one, and throws for any other value.
 */
using System;
using JaldaLia.Common;

namespace JaldaLia
{
    public class CSOBVinkulaceKontakt
    {
        public string Nazev { get; private set; }
        public string Sidlo { get; private set; }
        public string IC { get; private set; }
        public string TelFax { get; private set; }
        /// <summary>
        /// The only property with a public setter, so callers can replace it on the instance they
        /// received.
        /// </summary>
        public string Zastoupeni { get; set; }

        /// <summary>
        /// Every field becomes an empty string rather than null, so callers can print them without
        /// null checks.
        /// </summary>
        private CSOBVinkulaceKontakt()
        {
            Nazev = string.Empty;
            Sidlo = string.Empty;
            IC = string.Empty;
            TelFax = string.Empty;
            Zastoupeni = string.Empty;
        }

        /// <summary>
        /// Parameters run nazev, sidlo, ic, telFax, zastoupeni; the calls in GetFor pass the IC
        /// value third and the phone value fourth.
        /// </summary>
        private CSOBVinkulaceKontakt(string nazev, string sidlo, string ic, string telFax, string zastoupeni)
        {
            Nazev = nazev;
            Sidlo = sidlo;
            TelFax = telFax;
            IC = ic;
            Zastoupeni = zastoupeni;
        }

        /// <summary>
        /// A new instance is built on every call, so a caller changing Zastoupeni affects only its
        /// own copy.
        /// </summary>
        public static CSOBVinkulaceKontakt GetFor(EnumPojistovna pojistovna)
        {
            switch (pojistovna)
            {
                // CP, ALLIANZ and KOOPERATIVA get empty contact details rather than an
                // exception.
                case EnumPojistovna.CP:
                    return new CSOBVinkulaceKontakt();
                case EnumPojistovna.ALLIANZ:
                    return new CSOBVinkulaceKontakt();
                case EnumPojistovna.CPP:
                    // The UNIQA and GENERALI cases return contacts of companies with other names;
                    // callers get these as written.
                    return new CSOBVinkulaceKontakt("Česká podnikatelská pojišťovna, a.s., Vienna Insurance Group", 
                                                    "Pobřežní 665/23, 186 00, Praha 8",
                                                    "63998530",
                                                    "555 000 001",
                                                    "Jan Vzorový");
                case EnumPojistovna.CSOB:
                    return new CSOBVinkulaceKontakt("ČSOB Pojišťovna, a.s., člen holdingu ČSOB", 
                                                    "Masarykovo nám. 1458, 532 18 Pardubice",
                                                    "45534306",
                                                    "555 000 002",
                                                    "Ing. Karel Ukázka");
                case EnumPojistovna.KOOPERATIVA:
                    return new CSOBVinkulaceKontakt();
                case EnumPojistovna.UNIQA:
                    return new CSOBVinkulaceKontakt("DIRECT pojišťovna, a.s.", 
                                                    "Nové sady 996/25, 602 00 Brno",
                                                    "25073958",
                                                    "555 000 003",
                                                    "Eva Příkladová");
                case EnumPojistovna.GENERALI:
                    return new CSOBVinkulaceKontakt("AXA pojišťovna a.s.", 
                                                    "Lazarská 13/8, 120 00, Praha 2 - Nové Město",
                                                    "61859524",
                                                    "555 000 004",
                                                    "Pavel Testovací");
                // Any EnumPojistovna value not listed above throws ArgumentOutOfRangeException
                // naming the parameter.
                default:
                    throw new ArgumentOutOfRangeException("pojistovna");
            }
        }
    }
}
