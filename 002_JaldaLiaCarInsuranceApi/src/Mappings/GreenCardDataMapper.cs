/*
 * Builds the GreenCardData payload from one of two sources: a stored contract entity, or a VNP API
 * record together with its policy holder. The contract path copies the DRZITEL name and address
 * and the vehicle fields. It also adds a separate policy-holder party built by GetPojistnikData,
 * which relies on CarListMapper to choose the identifier. The VNP path fixes the flags to false
 * and derives the validity period from the start month and day relative to the current local date,
 * so its output depends on the day it runs.
 */
using System;
using JaldaLia.CarInsuranceApi.Lists;
using JaldaLia.Common;
using JaldaLia.Entities;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
using Cysarex.CarInsuranceApi.Client.Models.VNP;

namespace JaldaLia.CarInsuranceApi.Mappings
{
    public class GreenCardDataMapper
    {
        /// <summary>
        /// Získá výstupní objekt pro službu Zelená karta z SMLOUVA
        /// </summary>
        /// <param name="entity">Entity smlouvy z databáze</param>
        /// <param name="kodVozidlaZk">Kód vozidla ZK</param>
        /// <param name="ulozitDoCis">Uložit do CIS?</param>
        public GreenCardData Map(EntitySMLOUVY entity, string kodVozidlaZk = null, bool ulozitDoCis = false)
        {
            // Only the entity is required. kodVozidlaZk may stay null and ulozitDoCis defaults to
            // false; both are copied unchanged.
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            var result = new GreenCardData();
            // True only when the stored policy-holder birth number equals
            // Constants.ParamRodneCisloTest.
            result.IsTestBirthNumber = entity.POJISTNIK_RODNE_CISLO == Constants.ParamRodneCisloTest;
            result.PlatnostOd = entity.DATUM_POCATEK_POJISTENI;
            result.PlatnostDo = entity.DATUM_KONEC_POJISTENI;
            result.CisloSmlouvy = entity.SMLOUVA_CISLO;
            result.Pojistovna = entity.KOD_POJISTOVNY;
            // The person and address printed on the card come from the DRZITEL fields, not from
            // the policy holder.
            result.Titul = entity.DRZITEL_TITUL;
            result.Jmeno = entity.DRZITEL_JMENO;
            result.Prijmeni = entity.DRZITEL_PRIJMENI;
            result.Firma = entity.DRZITEL_NAZEV_FIRMY;
            result.Ulice = entity.DRZITEL_ADRESA_ULICE;
            result.CisloPopisne = entity.DRZITEL_ADRESA_ULICE_CP;
            result.Mesto = entity.DRZITEL_ADRESA_MESTO;
            result.PSC = entity.DRZITEL_ADRESA_PSC;
            result.SPZ = entity.VOZIDLO_SPZ;
            result.VIN = entity.VOZIDLO_VIN;
            result.Znacka = entity.VOZIDLO_TOVARNI_ZNACKA;
            result.Model = entity.VOZIDLO_TYP_MODEL;
            result.Objem = (int?)entity.VOZIDLO_ZDVIHOVY_OBJEM;
            result.Vykon = (int?)entity.VOZIDLO_VYKON_KW;
            result.DatumDoProvozu = entity.VOZIDLO_DATUM_DO_PROVOZU;
            result.DruhVozidla = entity.KOD_DRUH_VOZIDLA;
            result.KodVozidlaZk = kodVozidlaZk;
            // Nullable flags are compared with true, so null maps to false.
            result.POVTrvaleManipulacni = entity.TRVALE_MANIPULACNI == true;
            result.POVVyvozniRZ = entity.VYVOZNI_RZ == true;
            result.UlozitDoCIS = ulozitDoCis;
            result.GuidSmlouvy = entity.GUID;
            result.SplatkaPojistneho = (decimal?)entity.SUM_SPLATKA ?? null;

            // Pojistník je volitelný
            if (!string.IsNullOrEmpty(entity.POJISTNIK_ADRESA_ULICE))
            {
                // An empty street is the only test used. A policy holder with other data but no
                // street is left out, and Pojistnik stays null.
                result.Pojistnik = GetPojistnikData(entity);
            }

            return result;
        }

        private static ContractParty GetPojistnikData(EntitySMLOUVY entity)
        {
            var contractParty = new ContractParty();
            var pojistnikAdresa = new ContractPartyAddress();
            var adresaKorespondenceStejna = new ContractPartyAddress();

            // The party type is computed first because MapPojistnikId selects the identifier from
            // it, so these two lines must keep this order.
            contractParty.IcRc = CarListMapper.GetPojistnikIcRc(entity);
            contractParty.Identifikace = CarListMapper.MapPojistnikId(contractParty.IcRc, entity);
            contractParty.DatumNarozeni = entity.POJISTNIK_DATUM_NAROZENI_CIZINEC;
            contractParty.PravnickaOsoba = entity.POJISTNIK_PRAVNICKA_OS;
            contractParty.Titul = entity.POJISTNIK_TITUL;
            contractParty.Jmeno = entity.POJISTNIK_JMENO;
            contractParty.Prijmeni = entity.POJISTNIK_PRIJMENI;
            contractParty.FirmaNazev = entity.POJISTNIK_NAZEV_FIRMY;
            contractParty.FirmaOpravnenaOsobaTitul = entity.POJISTNIK_OO_TITUL;
            contractParty.FirmaOpravnenaOsobaJmeno = entity.POJISTNIK_OO_JMENO;
            contractParty.FirmaOpravnenaOsobaPrijmeni = entity.POJISTNIK_OO_PRIJMENI;
            contractParty.FirmaOpravnenaOsobaFunkce = entity.POJISTNIK_OO_FUNKCE;
            contractParty.DIC = entity.POJISTNIK_DIC;
            contractParty.PlatceDPH = entity.POJISTNIK_PLATCE_DPH;
            contractParty.CisloOP = entity.POJISTNIK_CISLO_OP;
            contractParty.BankaPredcisli = entity.POJISTNIK_BANKA_1;
            contractParty.BankaCisloUctu = entity.POJISTNIK_BANKA_2;
            contractParty.BankaKod = entity.POJISTNIK_BANKA_3;
            contractParty.MobilPredvolba = entity.POJISTNIK_MOBIL_CC;
            contractParty.MobilCislo = entity.POJISTNIK_MOBIL;
            contractParty.Email = entity.POJISTNIK_EMAIL;
            contractParty.StatniPrislusnost = entity.POJISTNIK_STATNI_PRISLUSNOST;

            // Adresy
            pojistnikAdresa.Ulice = entity.POJISTNIK_ADRESA_ULICE;
            pojistnikAdresa.CisloPopisne = entity.POJISTNIK_ADRESA_ULICE_CP;
            pojistnikAdresa.Mesto = entity.POJISTNIK_ADRESA_MESTO;
            pojistnikAdresa.PSC = entity.POJISTNIK_ADRESA_PSC;
            // The correspondence address is filled regardless of KORESP_ADRESA_STEJNA. That flag
            // is only copied into AdresaKorespondenceStejna.
            adresaKorespondenceStejna.Titul = entity.KORESP_ADRESA_TITUL;
            adresaKorespondenceStejna.Jmeno = entity.KORESP_ADRESA_JMENO;
            adresaKorespondenceStejna.Prijmeni = entity.KORESP_ADRESA_PRIJMENI;
            adresaKorespondenceStejna.MobilPredvolba = entity.KORESP_ADRESA_TELEFON_CC;
            adresaKorespondenceStejna.MobilCislo = entity.KORESP_ADRESA_TELEFON;
            adresaKorespondenceStejna.Ulice = entity.KORESP_ADRESA_ULICE;
            adresaKorespondenceStejna.CisloPopisne = entity.KORESP_ADRESA_ULICE_CP;
            adresaKorespondenceStejna.Mesto = entity.KORESP_ADRESA_MESTO;
            adresaKorespondenceStejna.PSC = entity.KORESP_ADRESA_PSC;

            contractParty.AdresaKorespondenceStejna = entity.KORESP_ADRESA_STEJNA;
            contractParty.Adresa = pojistnikAdresa;
            contractParty.AdresaKorespondence = adresaKorespondenceStejna;

            // Korekce času 0:00 v datetime fieldu
            if (contractParty.DatumNarozeni != null)
            {
                // ToUniversalTime treats an Unspecified or Local value as local time. For example,
                // midnight at a UTC+1 offset becomes 23:00 of the previous day.
                contractParty.DatumNarozeni = contractParty.DatumNarozeni.Value.ToUniversalTime();
            }

            return contractParty;
        }

        /// <summary>
        /// Získá výstupní objekt pro službu Zelená karta z API_VNP
        /// </summary>
        /// <param name="vnpEntity">Entity z tabulky API_VNP</param>
        /// <param name="vnpPolicyHolder">Pojištěný dle API VNP</param>
        public GreenCardData Map(EntityVNPAPI vnpEntity, VnpPolicyHolder vnpPolicyHolder)
        {
            // Both arguments are required. The holder supplies name and address, and the record
            // supplies the contract number and vehicle data.
            if (vnpEntity == null)
            {
                throw new ArgumentNullException("vnpEntity");
            }

            if (vnpPolicyHolder == null)
            {
                throw new ArgumentNullException("vnpPolicyHolder");
            }

            var result = new GreenCardData();
            // This path has no test birth number, no CIS storage and no POV flags, so these are
            // always false.
            result.IsTestBirthNumber = false;
            result.UlozitDoCIS = false;
            result.POVTrvaleManipulacni = false;
            result.POVVyvozniRZ = false;

            // The end date is derived from the start, so the start must be computed first.
            var platnostOd = GetVNPPlatnostOd(vnpEntity);
            var platnostDo = GetVNPPlatnostDo(platnostOd);

            result.PlatnostOd = platnostOd;
            result.PlatnostDo = platnostDo;
            result.CisloSmlouvy = vnpEntity.CisloPodsmlouvy;
            result.Pojistovna = Constants.PojistovnaVNP;
            result.Titul = vnpPolicyHolder.Titul;
            result.Jmeno = vnpPolicyHolder.Jmeno;
            result.Prijmeni = vnpPolicyHolder.Prijmeni;
            result.Firma = vnpPolicyHolder.ObchodniNazev;
            result.Ulice = vnpPolicyHolder.Ulice;
            result.CisloPopisne = string.Empty; // v API VNP není cp a zárověl cp neni součástí stringu ulice
            result.Mesto = vnpPolicyHolder.Mesto;
            result.PSC = vnpPolicyHolder.PSC;
            result.SPZ = vnpEntity.SPZ;
            result.VIN = vnpEntity.VIN;
            result.Znacka = vnpEntity.ZnackaRealna;
            result.Model = vnpEntity.ModelRealny;
            result.Objem = vnpEntity.ObjemCcm;
            result.Vykon = vnpEntity.VykonKw;
            // DatumDoProvozu keeps its default value when the record has none.
            if (vnpEntity.DatumDoProvozu != null)
            {
                result.DatumDoProvozu = vnpEntity.DatumDoProvozu.Value;
            }

            // The VNP kind code CTY is sent as TRI. Every other code passes through unchanged.
            result.DruhVozidla = (vnpEntity.VozidloDruh == "CTY") ? "TRI" : vnpEntity.VozidloDruh;

            return result;
        }

        private static DateTime GetVNPPlatnostOd(EntityVNPAPI vnpEntity)
        {
            var now = DateTime.Now;
            var today = now.Date;
            // Clamps the day to the month's length in the current year, so a 29 February start
            // becomes 28 February in a non-leap year.
            var day = Math.Min(vnpEntity.PocatekPojisteni.Day, DateTime.DaysInMonth(today.Year, vnpEntity.PocatekPojisteni.Month));
            var candidate = new DateTime(today.Year, vnpEntity.PocatekPojisteni.Month, day);
            // Picks the latest anniversary that is not after today. If today is 10 March and the
            // start is 15 June, this year's 15 June is still ahead, so last year's 15 June is
            // returned. A start on today's month and day returns today.
            if (candidate <= today) return candidate;
            return candidate.AddYears(-1);
        }

        private static DateTime GetVNPPlatnostDo(DateTime pocatekPojisteni)
        {
            // One year minus one day: a 15 June start ends on 14 June of the next year.
            return pocatekPojisteni.AddYears(1).AddDays(-1);
        }
    }
}
