/*
 * Copies the wizard's collected values into a contract entity before it is stored. The entity, the
 * insurer, the shared parameter dictionary and an error string are passed by reference, and the
 * method returns false only when no contract number can be obtained. Whether the insurer is
 * calculated through the API is decided first, and it settles two things: where the decisive
 * periods for compulsory and accident cover come from, and whether a real contract number is
 * resolved. Form controls, the _flags product switches, _params and an optional
 * _detachedEntitySMLOUVY feed the entity alongside the dictionary. Party data is filled according
 * to the policyholder type, and then each product group is either filled from the dictionary or
 * nulled.
 */
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using System;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Controls;
using JaldaLia.Entities;
namespace JaldaLia
{
    public partial class FormPruvodce : FormBase
    {
        /// <summary>
        /// Nastavuje hodnoty entity smlouvy, do entity se ukládají v databázi, dle proměnných typu Param*
        /// </summary>
        private bool SetEntityData( ref EntitySMLOUVY entity, EnumPojistovna pojistovna, ref ObjectDictionary data, ref string error )
        {
            // The dictionary's model-edit restriction is lifted before anything else is read or
            // written. It stays false after the method returns, and also after the early failure
            // exit.
            data.RestrictModelEdit = false;

            // When true, the insurer takes the API path: decisive periods are read from its POV
            // and HAV panels, and the contract number becomes a placeholder instead of a newly
            // resolved one.
            var delegovatVypocet = HelperApiCapabilities.IsCalculatedThroughApi(pojistovna);

            // The insurer's trade name comes from its configuration object's data, while the code
            // column stores the enum member name, so both columns identify the same insurer in two
            // forms.
            var pojistovnaObj = _pojistovny.GetPojistovnaObject(pojistovna);

            entity.POJISTOVNA = pojistovnaObj.Data.AsString(Constants.PolickoPojistovnaObchodniOznaceni);
            entity.KOD_POJISTOVNY = pojistovna.ToString();
            // The registration number is read from the protected configuration and converted to an
            // integer, with 0 passed as the fallback value for the conversion.
            var cfg = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
            entity.EVIDENCNI_CISLO = SafeConverter.ToInt32(cfg.EvidencniCislo, 0);

            // Each period is used twice: it decides below whether the bonus-document fields are
            // cleared, and it is stored in POV_ROZHODNA_DOBA or HAV_ROZHODNA_DOBA when that
            // product is included.
            int rozhodnaDobaPov, rozhodnaDobaHav;
            if (delegovatVypocet)
            {
                rozhodnaDobaPov = FindPanelPOV(pojistovna).GetRozhodnaDobaApi();
                rozhodnaDobaHav = FindPanelHAV(pojistovna).GetRozhodnaDobaApi();
            }
            else
            {
                // Outside the API path, the periods come from the per-insurer fields
                // _rozhodneDobyPov and _rozhodneDobyHav, and .Value expects an entry to exist for
                // this insurer.
                rozhodnaDobaPov = _rozhodneDobyPov.GetFor(pojistovna).Value;
                rozhodnaDobaHav = _rozhodneDobyHav.GetFor(pojistovna).Value;
            }

            // The bonus-document fields are only ever cleared here, never set. With compulsory
            // cover absent or a decisive period of 0, the flag becomes false and the text empty;
            // otherwise the entity keeps whatever it already holds. For example, compulsory cover
            // included with a period of 0 still clears them.
            if (_flags.ContainsPovinne == false || rozhodnaDobaPov == 0)
            {
                entity.POV_DOKLAD_BONUS = false;
                entity.POV_DOKLAD_BONUS_TEXT = "";
            }

            if (_flags.ContainsHavarijni == false || rozhodnaDobaHav == 0)
            {
                entity.HAV_DOKLAD_BONUS = false;
                entity.HAV_DOKLAD_BONUS_TEXT = "";
            }

            string contractNumber;
            if (delegovatVypocet)
            {
                // The API path stores a dash as the contract number; a dash is not empty, so it
                // passes the check below and the method continues.
                contractNumber = "-";
            }
            else
            {
                // A test birth number is turned into the contract number itself, so test contracts
                // take their number from the birth number rather than from HelperCislaSmluv; any
                // other policyholder gets a new number resolved from the entities model for this
                // insurer's code.
                contractNumber = RodneCisloValidator.IsTestRodneCislo(data.ParamRodneCislo)
                    ? RodneCisloValidator.GetRodneCisloBezLomitka(data.ParamRodneCislo)
                    : HelperCislaSmluv.ResolveNewContractNumber(GlobalSettings.GetEntitiesModelInstance(), pojistovna.ToString());
            }

            // Null or empty means no number could be obtained, so the method sets the error text
            // and returns false. The insurer, registration number and bonus fields written above
            // remain on the entity, so a caller should not treat the entity as complete after
            // false.
            if (string.IsNullOrEmpty(contractNumber))
            {
                error = Constants.ErrorMessageGettingContractNumber;
                return false;
            }

            entity.SMLOUVA_CISLO = contractNumber;

            // ostatní nastavení do entity
            entity.VERZE_PROGRAMU = GlobalSettings.ApplicationId;
            // The start date comes from the date picker, while the conclusion date is whatever
            // today is when this method runs.
            entity.DATUM_POCATEK_POJISTENI = dtpDatumPocatekPojisteni.Value;
            entity.DATUM_UZAVRENI_SMLOUVY = DateTime.Today;
            entity.VOZIDLO_DATUM_DO_PROVOZU = txtDatumDoProvozu.SelectedDate;
            // The year comes from the same selected date; with no date selected, both vehicle date
            // columns become null through the null-conditional access.
            entity.VOZIDLO_ROK_DO_PROVOZU = txtDatumDoProvozu.SelectedDate?.Year;
            // The payment frequency is stored twice: as the displayed combo text and as the code
            // kept in _params.
            entity.SPLATNOST = GetComboText(cmbSplatnost);

            entity.SPLATNOST_KOD = _params.ParamSplatnostKod;
            // The product flags are copied as they are, so the stored entity records which product
            // groups the blocks below filled and which they nulled.
            entity.FLAG_CS = _flags.ContainsCelniSklo;
            entity.FLAG_HAV = _flags.ContainsHavarijni;
            entity.FLAG_POV = _flags.ContainsPovinne;

            entity.VOZIDLO_DRUH_PALIVA_KOD = data.AsString(Constants.ParamPalivoKod);
            entity.VOZIDLO_DRUH_PALIVA_POPIS = data.AsString(Constants.ParamPalivoPopis);
            // Vehicle usage is stored as the combo's display text together with the code from the
            // dictionary.
            entity.UZITI_VOZIDLA = GetComboText(cmbUzitiVozidla);
            entity.UZITI_VOZIDLA_KOD = data.ParamUzitiVozidlaKod;
            entity.VOZIDLO_POCET_MIST = data.ParamVozidloPocetMist;
            entity.KOD_VOZIDLA = data.AsString(Constants.ParamKodVozidlaPOV);
            entity.POJISTNIK_PLATCE_DPH = (EnumDPH)data.AsEnum(Constants.ParamPlatceDphHAV) == EnumDPH.BezDPH;
            entity.VOZIDLO_DRUH_POPIS = data.AsString(Constants.ParamDruhVozidlaPopis);
            entity.VOZIDLO_DRUH_POPIS_SINGULAR = data.AsString(Constants.ParamDruhVozidlaSingularPopis);
            // The POV and HAV vehicle descriptions are built by form methods rather than read from
            // the dictionary.
            entity.VOZIDLO_POPIS_POV = this.GetVozidloPopisPOV();
            entity.VOZIDLO_POPIS_HAV = this.GetVozidloPopisHAV();
            entity.VICE_NEZ_30_TIS_KM = data.AsBoolean(Constants.ParamNajeto30TisKmRocne);

            if (entity.VOZIDLO_TOVARNI_ZNACKA == "Vyberte...") entity.VOZIDLO_TOVARNI_ZNACKA = null;

            // Party fields depend on the policyholder type. The switch has no default, so any
            // other type leaves all policyholder, holder and owner identity fields as the entity
            // already had them. In every handled branch, holder and owner mirror the
            // policyholder's identifier.
            switch (data.ParamTypPojistnika)
            {
                case EnumPojistnik.RodneCislo:

                    // A person identified by birth number: all company and representative fields
                    // are cleared, and the licence year is read as a nullable integer, so a
                    // missing entry stores null.
                    entity.POJISTNIK_IC = null;
                    entity.POJISTNIK_DIC = null;
                    entity.POJISTNIK_RODNE_CISLO = data.AsString(Constants.ParamRodneCislo);
                    entity.POJISTNIK_NAZEV_FIRMY = null;
                    entity.POJISTNIK_OO_FUNKCE = null;
                    entity.POJISTNIK_OO_JMENO = null;
                    entity.POJISTNIK_OO_PRIJMENI = null;
                    entity.POJISTNIK_OO_TITUL = null;
                    entity.POJISTNIK_ROK_RIDICSKEHO_OPR = data.AsNullableInteger(Constants.ParamRokRidicskehoOpravneni);

                    // Holder and owner reuse the value just assigned to the policyholder, so all
                    // three carry the same birth number.
                    entity.DRZITEL_RODNE_CISLO = entity.POJISTNIK_RODNE_CISLO;
                    entity.DRZITEL_IC = null;
                    entity.DRZITEL_DIC = null;
                    entity.DRZITEL_NAZEV_FIRMY = null;

                    entity.VLASTNIK_RODNE_CISLO = entity.POJISTNIK_RODNE_CISLO;
                    entity.VLASTNIK_IC = null;
                    entity.VLASTNIK_DIC = null;
                    entity.VLASTNIK_NAZEV_FIRMY = null;

                    break;

                // Domestic and foreign holders of a company ID share one branch; they are identified
                // by company ID, and holder and owner copy the policyholder's IDs.
                case EnumPojistnik.IC:
                case EnumPojistnik.CizinecIC:

                    entity.POJISTNIK_IC = data.AsString(Constants.ParamIC);
                    // The legal-person flag is read from the same parameter for each party, giving
                    // policyholder, holder and owner the same value; the licence year is cleared
                    // on this branch.
                    entity.POJISTNIK_PRAVNICKA_OS = data.AsBoolean(Constants.ParamPojistnikPravnickaOsoba);
                    entity.POJISTNIK_ROK_RIDICSKEHO_OPR = null;

                    // The tax ID is derived from the company ID only for a domestic one. Example:
                    // company ID 12345678 gives tax ID CZ12345678. For a foreign company ID the
                    // tax ID is not assigned in this branch.
                    if (data.ParamTypPojistnika != EnumPojistnik.CizinecIC)
                    {
                        entity.POJISTNIK_DIC = "CZ" + entity.POJISTNIK_IC;
                    }

                    // Holder and owner copy both IDs after the tax ID step, so they receive
                    // whatever POJISTNIK_DIC holds at that point.
                    entity.DRZITEL_IC = entity.POJISTNIK_IC;
                    entity.DRZITEL_DIC = entity.POJISTNIK_DIC;
                    entity.DRZITEL_PRAVNICKA_OS = data.AsBoolean(Constants.ParamPojistnikPravnickaOsoba);
                    // Personal name, title and birth-number fields are cleared for holder and
                    // owner, since on this branch they are identified by company ID.
                    entity.DRZITEL_JMENO = null;
                    entity.DRZITEL_PRIJMENI = null;
                    entity.DRZITEL_RODNE_CISLO = null;
                    entity.DRZITEL_TITUL = null;

                    entity.VLASTNIK_IC = entity.POJISTNIK_IC;
                    entity.VLASTNIK_PRAVNICKA_OS = data.AsBoolean(Constants.ParamPojistnikPravnickaOsoba);
                    entity.VLASTNIK_DIC = entity.POJISTNIK_DIC;
                    entity.VLASTNIK_JMENO = null;
                    entity.VLASTNIK_PRIJMENI = null;
                    entity.VLASTNIK_RODNE_CISLO = null;
                    entity.VLASTNIK_TITUL = null;

                    // Correspondence name fields are handled only in this branch: with a detached
                    // entity present they are carried over from it, otherwise they are cleared;
                    // the other branches leave them untouched.
                    if (_detachedEntitySMLOUVY == null)
                    {
                        entity.KORESP_ADRESA_JMENO = null;
                        entity.KORESP_ADRESA_PRIJMENI = null;
                        entity.KORESP_ADRESA_TITUL = null;
                    }
                    else
                    {
                        entity.KORESP_ADRESA_JMENO = _detachedEntitySMLOUVY.KORESP_ADRESA_JMENO;
                        entity.KORESP_ADRESA_PRIJMENI = _detachedEntitySMLOUVY.KORESP_ADRESA_PRIJMENI;
                        entity.KORESP_ADRESA_TITUL = _detachedEntitySMLOUVY.KORESP_ADRESA_TITUL;
                    }

                    break;
                case EnumPojistnik.Cizinec:
                    // A foreigner without a company ID is identified by birth date. It is read as
                    // a date and copied to holder and owner, while company, tax and birth-number
                    // fields are cleared.
                    entity.POJISTNIK_DATUM_NAROZENI_CIZINEC = data.AsDateTime(Constants.ParamCizinecDatumNarozeni);
                    entity.POJISTNIK_IC = null;
                    entity.POJISTNIK_DIC = null;
                    entity.POJISTNIK_NAZEV_FIRMY = null;
                    entity.POJISTNIK_OO_FUNKCE = null;
                    entity.POJISTNIK_OO_JMENO = null;
                    entity.POJISTNIK_OO_PRIJMENI = null;
                    entity.POJISTNIK_OO_TITUL = null;
                    entity.POJISTNIK_ROK_RIDICSKEHO_OPR = data.AsNullableInteger(Constants.ParamRokRidicskehoOpravneni);

                    entity.DRZITEL_DATUM_NAROZENI_CIZINEC = entity.POJISTNIK_DATUM_NAROZENI_CIZINEC;
                    entity.DRZITEL_RODNE_CISLO = null;
                    entity.DRZITEL_NAZEV_FIRMY = null;
                    entity.DRZITEL_IC = null;
                    entity.DRZITEL_DIC = null;
                    entity.DRZITEL_NAZEV_FIRMY = null;

                    entity.VLASTNIK_DATUM_NAROZENI_CIZINEC = entity.POJISTNIK_DATUM_NAROZENI_CIZINEC;
                    entity.VLASTNIK_RODNE_CISLO = null;
                    entity.VLASTNIK_NAZEV_FIRMY = null;
                    entity.VLASTNIK_IC = null;
                    entity.VLASTNIK_DIC = null;
                    entity.VLASTNIK_NAZEV_FIRMY = null;
                    break;
            }
            // The correspondence address follows the same rule as the correspondence name: values
            // from a detached entity win over the dictionary and bring their phone country code
            // with them. Without a detached entity, the address is the policyholder's address from
            // the dictionary and the code is the constant.
            if (_detachedEntitySMLOUVY == null)
            {
                entity.KORESP_PSC_ROW_ID = data.AsInteger(Constants.ParamCzechSectorRowId);
                entity.KORESP_ADRESA_MESTO = data.AsString(Constants.ParamMesto);
                entity.KORESP_ADRESA_PSC = data.AsString(Constants.ParamPsc);
                entity.KORESP_ADRESA_CZECH_SECTOR = data.AsString(Constants.ParamCzechSector);
                entity.KORESP_ADRESA_TELEFON_CC = Constants.TelefonCc;
            }
            else
            {
                entity.KORESP_PSC_ROW_ID = _detachedEntitySMLOUVY.KORESP_PSC_ROW_ID;
                entity.KORESP_ADRESA_MESTO = _detachedEntitySMLOUVY.KORESP_ADRESA_MESTO;
                entity.KORESP_ADRESA_PSC = _detachedEntitySMLOUVY.KORESP_ADRESA_PSC;
                entity.KORESP_ADRESA_CZECH_SECTOR = _detachedEntitySMLOUVY.KORESP_ADRESA_CZECH_SECTOR;
                entity.KORESP_ADRESA_TELEFON_CC = _detachedEntitySMLOUVY.KORESP_ADRESA_TELEFON_CC;
            }

            // Policyholder, holder and owner always get the same address from the same four
            // dictionary entries and the same citizenship constant, whatever the policyholder
            // type.
            entity.POJISTNIK_ADRESA_PSC_ROW_ID = data.AsInteger(Constants.ParamCzechSectorRowId);
            entity.POJISTNIK_ADRESA_MESTO = data.AsString(Constants.ParamMesto);
            entity.POJISTNIK_ADRESA_PSC = data.AsString(Constants.ParamPsc);
            entity.POJISTNIK_ADRESA_CZECH_SECTOR = data.AsString(Constants.ParamCzechSector);
            entity.POJISTNIK_STATNI_PRISLUSNOST = Constants.StatniPrislusnostCr;
            // The disability flag is stored for the policyholder only.
            entity.POJISTNIK_ZTP = data.AsBoolean(Constants.ParamPojistnikZTP);

            entity.DRZITEL_ADRESA_PSC_ROW_ID = data.AsInteger(Constants.ParamCzechSectorRowId);
            entity.DRZITEL_ADRESA_MESTO = data.AsString(Constants.ParamMesto);
            entity.DRZITEL_ADRESA_PSC = data.AsString(Constants.ParamPsc);
            entity.DRZITEL_ADRESA_CZECH_SECTOR = data.AsString(Constants.ParamCzechSector);
            entity.DRZITEL_STATNI_PRISLUSNOST = Constants.StatniPrislusnostCr;

            entity.VLASTNIK_ADRESA_PSC_ROW_ID = data.AsInteger(Constants.ParamCzechSectorRowId);
            entity.VLASTNIK_ADRESA_MESTO = data.AsString(Constants.ParamMesto);
            entity.VLASTNIK_ADRESA_PSC = data.AsString(Constants.ParamPsc);
            entity.VLASTNIK_ADRESA_CZECH_SECTOR = data.AsString(Constants.ParamCzechSector);
            entity.VLASTNIK_STATNI_PRISLUSNOST = Constants.StatniPrislusnostCr;

            // The start time is the clock time when this method runs, formatted with the simple
            // time format, while the start date comes from the picker, so the two come from
            // different sources.
            entity.CAS_POCATEK_POJISTENI = DateTime.Now.ToString(Constants.TimeFormatSimple);

            entity.POJISTNIK_MOBIL_CC = Constants.TelefonCc;
            entity.VLASTNIK_MOBIL_CC = Constants.TelefonCc;
            entity.DRZITEL_MOBIL_CC = Constants.TelefonCc;
            // The vehicle kind code, power and engine volume come from typed dictionary
            // properties; export plates and permanent handling plates come from boolean entries.
            entity.KOD_DRUH_VOZIDLA = data.ParamDruhVozidlaKod;
            entity.VOZIDLO_VYKON_KW = data.ParamVykonMotoru;
            entity.VOZIDLO_ZDVIHOVY_OBJEM = data.ParamObjemMotoru;
            entity.VYVOZNI_RZ = data.AsBoolean(Constants.ParamVyvozniRZ);
            entity.TRVALE_MANIPULACNI = data.AsBoolean(Constants.ParamTrvaleManipulacni);

            UpdateParamPojistnikJmeno(false);
            UpdateParamPojistnikPrijmeni(false);

            // povinné ručení
            if (_flags.ContainsPovinne)
            {
                // Every product block below follows one pattern: when its flag is set, premiums
                // and descriptions are copied from the dictionary; otherwise every column of that
                // block is set to null, so values from an earlier product choice cannot remain on
                // the entity.
                entity.POV_ROCNI_CASTKA = data.PojistneRocniCastkaPOV;
                entity.POV_SPLATKA = data.PojistneSplatkaPOV;
                entity.POV_BONUS_MALUS = data.AsString(Constants.ParamBonusMalusPOV);
                // The decisive period stored here is the one computed at the top, either from the
                // API panel or from the per-insurer store.
                entity.POV_ROZHODNA_DOBA = rozhodnaDobaPov;
                // The liability limit is stored as the selected combo text, not as a number.
                entity.POV_POJISTNY_LIMIT = GetComboText(cmbPojistnaCastkaPOV);
                entity.POV_PRODUKT_POPIS = data.AsString(Constants.ParamProduktPopisPOV);
            }
            else
            {
                entity.POV_ROCNI_CASTKA = null;
                entity.POV_SPLATKA = null;
                entity.POV_BONUS_MALUS = null;
                entity.POV_ROZHODNA_DOBA = null;
                entity.POV_POJISTNY_LIMIT = null;
                entity.POV_PRODUKT_POPIS = null;
            }

            // havarijní pojištění
            if (_flags.ContainsHavarijni)
            {
                entity.HAV_ROCNI_CASTKA = data.PojistneRocniCastkaHAV;
                entity.HAV_SPLATKA = data.PojistneSplatkaHAV;
                entity.HAV_VOZ_POPIS = data.ParamVozidlovaSkupinaPopisHAV;
                entity.HAV_ROZHODNA_DOBA = rozhodnaDobaHav;
                entity.HAV_POJISTNA_CASTKA = data.ParamPorizovaciCenaHAV;
                entity.HAV_POJISTNA_CASTKA_POPIS = data.ParamPorizovaciCenaPopisHAV;
                // POJISTNIK_PLATCE_DPH belongs to the accident block: it ends up true or false
                // only with accident cover, and null without it.
                entity.POJISTNIK_PLATCE_DPH = (EnumDPH)data.AsEnum(Constants.ParamPlatceDphHAV) == EnumDPH.BezDPH;
                entity.HAV_SPOLUUCAST_POPIS = data.ParamSpoluucastPopisHAV;
                entity.HAV_PRODUKT_POPIS = data.ParamProduktPopisHAV;
            }
            else
            {
                entity.HAV_ROCNI_CASTKA = null;
                entity.HAV_SPLATKA = null;
                entity.HAV_VOZ_POPIS = null;
                entity.HAV_ROZHODNA_DOBA = null;
                entity.HAV_POJISTNA_CASTKA = null;
                entity.HAV_POJISTNA_CASTKA_POPIS = null;
                entity.POJISTNIK_PLATCE_DPH = null;
                entity.HAV_SPOLUUCAST_POPIS = null;
                entity.HAV_PRODUKT_POPIS = null;
            }

            // pojištění CELNÍ SKLO
            if (_flags.ContainsCelniSklo)
            {
                // Windscreen cover stores its limit, annual premium, instalment and deductible
                // description, or nulls all four.
                entity.CS_LIMIT = data.LimitPlneniCelniSklo;
                entity.CS_ROCNI_CASTKA = data.PojistneRocniCastkaCelniSklo;
                entity.CS_SPLATKA = data.PojistneSplatkaCelniSklo;
                entity.CS_SPOLUUCAST_POPIS = data.PopisSpoluucastCelniSklo;
            }
            else
            {
                entity.CS_LIMIT = null;
                entity.CS_ROCNI_CASTKA = null;
                entity.CS_SPLATKA = null;
                entity.CS_SPOLUUCAST_POPIS = null;
            }

            // doplňkové pojištění
            if (_flags.ContainsDoplnkove)
            {
                // The supplementary group has two levels: the outer flag stores the group total,
                // and each inner flag decides its own sub-product. When the outer flag is off, the
                // else branch nulls the group total and every sub-product column at once, whatever
                // the inner flags say.
                entity.DOP_ROCNI_CASTKA = data.PojistneRocniCastkaDOP;
                entity.DOP_SPLATKA = data.PojistneSplatkaDOP;

                // pojištěný-osoba
                if (_flags.ContainsUraz)
                {
                    // Injury cover stores only its annual premium and instalment, with no limit or
                    // deductible.
                    entity.PU_ROCNI_CASTKA = data.PojistneRocniCastkaUraz;
                    entity.PU_SPLATKA = data.PojistneSplatkaUraz;
                }
                else
                {
                    entity.PU_ROCNI_CASTKA = null;
                    entity.PU_SPLATKA = null;

                }

                // asistenční služba
                if (_flags.ContainsAsistencniSluzba)
                {
                    // Assistance stores the type description in addition to its premiums.
                    entity.AS_ROCNI_CASTKA = data.PojistneRocniCastkaAsistencniSluzba;
                    entity.AS_SPLATKA = data.PojistneSplatkaAsistencniSluzba;
                    entity.AS_TYP = data.ParamTypPopisAsistencniSluzba;
                }
                else
                {
                    entity.AS_ROCNI_CASTKA = null;
                    entity.AS_SPLATKA = null;
                    entity.AS_TYP = null;
                }

                // zavazadla
                if (_flags.ContainsZavazadla)
                {
                    // Luggage, replacement vehicle, natural events, collision with game, theft and
                    // rodents each store an annual premium, an instalment, an insured amount or
                    // limit, and a deductible description.
                    entity.ZP_ROCNI_CASTKA = data.PojistneRocniCastkaZavazadla;
                    entity.ZP_SPLATKA = data.PojistneSplatkaZavazadla;
                    entity.ZP_POJISTNA_CASTKA = data.LimitPlneniZavazadla;
                    entity.ZP_SPOLUUCAST = data.PopisSpoluucastZavazadla;
                }
                else
                {
                    entity.ZP_ROCNI_CASTKA = null;
                    entity.ZP_SPLATKA = null;
                    entity.ZP_POJISTNA_CASTKA = null;
                    entity.ZP_SPOLUUCAST = null;
                }

                // náhradní vozidlo
                if (_flags.ContainsNahradniVozidlo)
                {
                    entity.NV_ROCNI_CASTKA = data.PojistneRocniCastkaNahradniVozidlo;
                    entity.NV_POJISTNA_CASTKA = data.LimitPlneniNahradniVozidlo;
                    entity.NV_SPLATKA = data.PojistneSplatkaNahradniVozidlo;
                    entity.NV_SPOLUUCAST = data.PopisSpoluucastNahradniVozidlo;
                }
                else
                {
                    entity.NV_ROCNI_CASTKA = null;
                    entity.NV_POJISTNA_CASTKA = null;
                    entity.NV_SPLATKA = null;
                    entity.NV_SPOLUUCAST = null;
                }

                // Živelné události
                if (_flags.ContainsZivelneUdalosti)
                {
                    entity.ZIVU_ROCNI_CASTKA = data.PojistneRocniCastkaZivelnaUdalost;
                    entity.ZIVU_SPLATKA = data.PojistneSplatkaZivelnaUdalost;
                    entity.ZIVU_POJISTNA_CASTKA = data.LimitPlneniZivelnaUdalost;
                    entity.ZIVU_SPOLUUCAST = data.PopisSpoluucastZivelnaUdalost;
                }
                else
                {
                    entity.ZIVU_ROCNI_CASTKA = null;
                    entity.ZIVU_SPLATKA = null;
                    entity.ZIVU_POJISTNA_CASTKA = null;
                    entity.ZIVU_SPOLUUCAST = null;
                }

                // Střet se zvěří
                if (_flags.ContainsStretSeZveri)
                {
                    entity.STZV_ROCNI_CASTKA = data.PojistneRocniCastkaStretSeZveri;
                    entity.STZV_SPLATKA = data.PojistneSplatkaStretSeZveri;
                    entity.STZV_POJISTNA_CASTKA = data.LimitPlneniStretSeZveri;
                    entity.STZV_SPOLUUCAST = data.PopisSpoluucastStretSeZveri;
                }
                else
                {
                    entity.STZV_ROCNI_CASTKA = null;
                    entity.STZV_SPLATKA = null;
                    entity.STZV_POJISTNA_CASTKA = null;
                    entity.STZV_SPOLUUCAST = null;
                }

                // Odcizení
                if (_flags.ContainsOdcizeniVozidla)
                {
                    entity.ODCIZ_ROCNI_CASTKA = data.PojistneRocniCastkaOdcizeniVozidla;
                    entity.ODCIZ_SPLATKA = data.PojistneSplatkaOdcizeniVozidla;
                    entity.ODCIZ_POJISTNA_CASTKA = data.LimitPlneniOdcizeniVozidla;
                    entity.ODCIZ_SPOLUUCAST = data.PopisSpoluucastOdcizeniVozidla;
                }
                else
                {
                    entity.ODCIZ_ROCNI_CASTKA = null;
                    entity.ODCIZ_SPLATKA = null;
                    entity.ODCIZ_POJISTNA_CASTKA = null;
                    entity.ODCIZ_SPOLUUCAST = null;
                }

                // Hlodavci
                if(_flags.ContainsHlodavci)
                {
                    entity.HLODAVEC_ROCNI_CASTKA = data.PojistneRocniCastkaHlodavci;
                    entity.HLODAVEC_SPLATKA = data.PojistneSplatkaHlodavci;
                    entity.HLODAVEC_POJISTNA_CASTKA = data.LimitPlneniHlodavci;
                    entity.HLODAVEC_SPOLUUCAST = data.PopisSpoluucastHlodavci;
                }
                else
                {
                    entity.HLODAVEC_ROCNI_CASTKA = null;
                    entity.HLODAVEC_SPLATKA = null;
                    entity.HLODAVEC_POJISTNA_CASTKA = null;
                    entity.HLODAVEC_SPOLUUCAST = null;
                }
            }
            else
            {
                // This list matches every column written by the sub-product blocks above, so a new
                // sub-product needs its columns added here as well.
                entity.DOP_ROCNI_CASTKA = null;
                entity.DOP_SPLATKA = null;
                entity.PU_ROCNI_CASTKA = null;
                entity.PU_SPLATKA = null;
                entity.AS_ROCNI_CASTKA = null;
                entity.AS_SPLATKA = null;
                entity.AS_TYP = null;
                entity.ZP_ROCNI_CASTKA = null;
                entity.ZP_SPLATKA = null;
                entity.ZP_POJISTNA_CASTKA = null;
                entity.ZP_SPOLUUCAST = null;
                entity.NV_ROCNI_CASTKA = null;
                entity.NV_POJISTNA_CASTKA = null;
                entity.NV_SPLATKA = null;
                entity.NV_SPOLUUCAST = null;
                entity.ZIVU_ROCNI_CASTKA = null;
                entity.ZIVU_SPLATKA = null;
                entity.ZIVU_POJISTNA_CASTKA = null;
                entity.ZIVU_SPOLUUCAST = null;
                entity.HLODAVEC_ROCNI_CASTKA = null;
                entity.HLODAVEC_SPLATKA = null;
                entity.HLODAVEC_POJISTNA_CASTKA = null;
                entity.HLODAVEC_SPOLUUCAST = null;
                entity.STZV_ROCNI_CASTKA = null;
                entity.STZV_SPLATKA = null;
                entity.STZV_POJISTNA_CASTKA = null;
                entity.STZV_SPOLUUCAST = null;
                entity.ODCIZ_ROCNI_CASTKA = null;
                entity.ODCIZ_SPLATKA = null;
                entity.ODCIZ_POJISTNA_CASTKA = null;
                entity.ODCIZ_SPOLUUCAST = null;
            }

            // celkové pojištění
            entity.VOZIDLO_POCET_MIST = SafeConverter.ToInt32(GetComboText(cmbPocetSedadelUraz), 0);
            // Totals are stored regardless of the flags; they are taken from the dictionary's
            // overall premium and instalment rather than summed here.
            entity.SUM_ROCNI_CASTKA = data.PojistneRocniCastkaCelkova;
            entity.SUM_SPLATKA = data.PojistneSplatkaCelkova;
            entity.VOZIDLO_VIN = data.AsString(Constants.ParamVin);
            // The security description and the vehicle identification fields below are written
            // whatever the product flags are, so they are kept even without accident cover.
            entity.HAV_ZABEZPECENI = data.ParamZabezpeceniVozidlaPopisHAV;
            // Weight and mileage are read as nullable integers, so a missing entry stores null
            // rather than 0.
            entity.VOZIDLO_HMOTNOST_KG = data.AsNullableInteger(Constants.ParamVahaVozidla);
            entity.VOZIDLO_SPZ = data.AsString(Constants.ParamVozidloSPZ);
            entity.VOZIDLO_TP_SERIE = data.AsString(Constants.ParamVozidloTPSerie);
            entity.VOZIDLO_TP_CISLO = data.AsString(Constants.ParamVozidloTPCislo);
            entity.VOZIDLO_UJETO_KM = data.AsNullableInteger(Constants.ParamVozidloNajetoKm);
            entity.VOZIDLO_PROVEDENI_KAROSERIE = data.AsString(Constants.ParamProvedeniKaroserie);
            entity.VOZIDLO_PUVOD = data.AsString(Constants.ParamPuvodVozidla);
            entity.POV_VOZ_KAT = data.AsString(Constants.ParamVozidlovaPodskupinaKodPOV);
            // The manufacturer column is filled from the accident vehicle-group description entry.
            entity.VOZIDLO_TOVARNI_ZNACKA = data.AsString(Constants.ParamVozidlovaSkupinaPopisHAV);
            entity.VOZIDLO_TYP_MODEL = data.AsString(Constants.ParamModelVozidla);

            // Reaching this point means a contract number was assigned; the entity is filled here
            // but not saved.
            return true;
        }
    }
}
