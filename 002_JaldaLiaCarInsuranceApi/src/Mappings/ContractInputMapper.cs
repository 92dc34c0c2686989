/*
 * Builds a client-model Contract from a filled-in car insurance record (mapParams.Entity), a
 * parameter bag (mapParams.Params), product flags and per-insurer lookup data carried by
 * ContractMapParams. Map checks its argument, creates the base contract, then attaches one section
 * at a time (POV, HAV, CS, DOP, summary, flags, the three parties and the vehicle), each produced
 * by a private builder that reads from mapParams and static CarListMapper helpers and returns a
 * fresh object. SetAdditionalParams runs last because it reads the insurer name, flags and HAV
 * section already placed on the contract. Nullable amounts stay null when absent, and date values
 * are converted with ToUniversalTime along the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.CarInsuranceApi.Lists;
using JaldaLia.Entities;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;

namespace JaldaLia.CarInsuranceApi.Mappings
{
    /// <summary>
    /// Stateless mapper with no fields, so one instance can serve any number of Map calls; each
    /// call builds its own object graph from the given parameters.
    /// </summary>
    public class ContractInputMapper
    {
        /// <summary>
        /// Returns a fully populated Contract. Throws ArgumentNullException for a null argument.
        /// Nested members such as Details, Flags, Params and Entity are dereferenced without
        /// checks, so they must be set by the caller.
        /// </summary>
        public Contract Map(ContractMapParams mapParams)
        {
            if (mapParams == null)
                throw new ArgumentNullException(nameof(mapParams));

            // Creates the base contract first, because the section builders below only return
            // objects and the contract is the single place where they are joined.
            var contract = GetContract(mapParams);

            // Each assignment calls an independent builder that reads only from mapParams, so the
            // order of these lines does not matter among themselves.
            contract.POVData = GetPOVData(mapParams);
            contract.HAVData = GetHAVData(mapParams);
            contract.CSData = GetCSData(mapParams);
            contract.DOPData = GetDOPData(mapParams);
            contract.SummaryData = GetSummaryData(mapParams);
            contract.Flags = GetFlags(mapParams);
            contract.Pojistnik = GetPojistnikData(mapParams);
            contract.Vlastnik = GetVlastnikData(mapParams);
            contract.Drzitel = GetDrzitelData(mapParams);
            contract.Vozidlo = GetVehicleData(mapParams);

            // Must stay after the section assignments: it reads contract.Pojistovna,
            // contract.Flags and contract.HAVData, which are only set by the steps above.
            SetAdditionalParams(contract, mapParams);

            return contract;
        }

        /// <summary>
        /// Fills the contract-level fields from Details, Flags and the entity, then normalises the
        /// date fields to UTC before returning.
        /// </summary>
        private Contract GetContract(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            // GuidRequestKalkulace becomes null for a null or empty string; any other text that is
            // not a valid GUID makes new Guid throw FormatException. PocatekPojisteniCas keeps
            // only the time of day from a strict "HH:mm" parse, for example "08:30" gives a
            // TimeSpan of 8 hours 30 minutes; a null or differently formatted value throws.
            // ZelenaKarta simply mirrors the POV product flag, and OdeslatFotografie is true only
            // when FOTOGRAFIE_STAV equals the constant text exactly, since string == is a
            // case-sensitive ordinal comparison.
            var contract = new Contract()
            {
                IsTestVersion = mapParams.Details.IsTestVersion,
                GuidRequestKalkulace = !string.IsNullOrEmpty(mapParams.Details.GuidRequestKalkulace) ? new Guid(mapParams.Details.GuidRequestKalkulace) : (Guid?)null,
                VerzeApiKalkulace = mapParams.Details.VerzeApiKalkulace,
                Pojistovna = mapParams.Pojistovna.ToString(),
                MistoUzavreni = entity.SMLOUVA_MISTO_UZAVRENI,
                PocatekPojisteni = entity.DATUM_POCATEK_POJISTENI,
                PocatekPojisteniCas = DateTime.ParseExact(entity.CAS_POCATEK_POJISTENI, "HH:mm", System.Globalization.CultureInfo.InvariantCulture).TimeOfDay,
                KonecPojisteni = entity.DATUM_KONEC_POJISTENI,
                DatumUzavreni = entity.DATUM_UZAVRENI_SMLOUVY,
                ZelenaKarta = mapParams.Flags.ContainsPovinne,
                OdeslatFotografie = entity.FOTOGRAFIE_STAV == Constants.TextFotografieMusiBytZaslany,
                Splatnost = entity.SPLATNOST_KOD,
                SplatnostPopis = entity.SPLATNOST,
                VozidloUziti = entity.UZITI_VOZIDLA_KOD,
                VozidloDruh = entity.KOD_DRUH_VOZIDLA,
                NajetoViceNez30000km = entity.VICE_NEZ_30_TIS_KM,
                ZpusobPlatby = CarListMapper.MapZpusobPlatby(entity.ZPUSOB_PLATBY),
                Vinkulace = entity.VINKULACE,
                VinkulaceVeProspechKod = CarListMapper.MapVinkulaceVeProspech(entity.VINKULACE_VE_PROSPECH),
                VinkulaceVeProspech = entity.VINKULACE_VE_PROSPECH,
                VinkulaceCisloLeasingoveSmlouvy = entity.LEASING_UVER_CISLO_SMLOUVY,
                VinkulaceDo = entity.VINKULACE_DO,
                VinkulaceUdaje = CarListMapper.MapVinkulaceUdaje(entity.VINKULACE_POUZIT_UDAJE),

                VlastnikOdlisnyOdPojistnika = entity.VLASTNIK_ODLISNY_OD_POJISTNIKA,
                DrzitelOdlisnyOdPojistnika = entity.DRZITEL_ODLISNY_OD_POJISTNIKA,
                DrzitelStejnyJakoVlastnik = entity.DRZITEL_STEJNY_JAKO_VLASTNIK,
                PojistnikVztahKVozidlu = entity.POJISTNIK_VZTAH_K_VOZUDLU
            };

            // ToUniversalTime treats a value of Unspecified kind as local time, so these dates are
            // shifted by the server's offset; a null nullable date is left null. DatumUzavreni is
            // first cut to its date part, so a signing time of 14:35 becomes local midnight of
            // that day before conversion.
            if (contract.PocatekPojisteni.HasValue) contract.PocatekPojisteni = contract.PocatekPojisteni.Value.ToUniversalTime();
            if (contract.KonecPojisteni.HasValue) contract.KonecPojisteni = contract.KonecPojisteni.Value.ToUniversalTime();
            if (contract.DatumUzavreni != null) contract.DatumUzavreni = contract.DatumUzavreni.Date.ToUniversalTime();
            if (contract.VinkulaceDo.HasValue) contract.VinkulaceDo = contract.VinkulaceDo.Value.ToUniversalTime();

            return contract;
        }

        /// <summary>
        /// Builds the POV section from entity columns and Params, then overlays bonus history from
        /// the RozhodneDobyPOV lookup for the selected insurer when one is available.
        /// </summary>
        private ContractPOV GetPOVData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            // Amounts follow the pattern used throughout this class: a missing value yields null,
            // otherwise the value as decimal. Bonus fields instead fall back to 0 or false.
            // BonusMalus is parsed from text with Convert.ToInt32, so "5" gives 5 and "-2" gives
            // -2, a null or empty string gives 0, and non-numeric text throws FormatException.
            var povData = new ContractPOV()
            {
                VozidloKategorie = entity.POV_VOZ_KAT,
                TypPojistneCastky = CarListMapper.MapPojistneCastkyPOV(mapParams.Params.ParamLimitKodPOV),
                NazevProduktu = entity.POV_PRODUKT_POPIS,
                POVVyvoz = entity.VYVOZNI_RZ,
                POVManipulacni = entity.TRVALE_MANIPULACNI,
                Splatka = entity.POV_SPLATKA.HasValue ? (decimal?)entity.POV_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = entity.POV_ROCNI_CASTKA.HasValue ? (decimal?)entity.POV_ROCNI_CASTKA.GetValueOrDefault() : null,
                Bonus = new ContractPolicyBonus()
                {
                    RozhodnaDoba = entity.POV_ROZHODNA_DOBA.HasValue ? (int)entity.POV_ROZHODNA_DOBA.GetValueOrDefault() : 0,
                    BonusMalus = String.IsNullOrEmpty(entity.POV_BONUS_MALUS) ? 0 : Convert.ToInt32(entity.POV_BONUS_MALUS),
                    DokladBonus = entity.POV_DOKLAD_BONUS.HasValue ? entity.POV_DOKLAD_BONUS.GetValueOrDefault() : false,
                    DokladBonusTyp = CarListMapper.MapTypBonusDokladu(mapParams.Params.AsString(Constants.ParamBonusMalusDokladTypPOV)),
                    DokladBonusText = entity.POV_DOKLAD_BONUS_TEXT,
                },
            };

            // Both a null lookup and a lookup without an entry for this insurer leave the bonus as
            // filled from the entity above.
            if (mapParams.RozhodneDobyPOV != null && mapParams.RozhodneDobyPOV.Contains(mapParams.Pojistovna))
            {
                // GetFor may still return null, hence the second check before copying.
                RozhodnaDoba rozhodnaDoba = mapParams.RozhodneDobyPOV.GetFor(mapParams.Pojistovna);

                if (rozhodnaDoba != null)
                {
                    // Only these history fields are overlaid; RozhodnaDoba itself keeps the value
                    // read from POV_ROZHODNA_DOBA, unlike the HAV builder below, which replaces it
                    // from the lookup.
                    povData.Bonus.RozhodnaDobaManualne = rozhodnaDoba.Manualne;
                    povData.Bonus.MesicuPojisteni = rozhodnaDoba.MesicuPojisteni;
                    povData.Bonus.PocetSkod = rozhodnaDoba.PocetSkod;
                    povData.Bonus.PocetSkodPosledni3Roky = rozhodnaDoba.PocetSkodPosledni3Roky;
                    povData.Bonus.WsRawOutput = rozhodnaDoba.RawOutput;
                    povData.Bonus.DatumPosledniSkody = rozhodnaDoba.DatumPosledniSkody;
                }
            }

            return povData;
        }

        /// <summary>
        /// Builds the HAV section; the amount type, deductible and rates come from CarListMapper
        /// reading the parameter bag, while product text and amounts come from the entity.
        /// </summary>
        private ContractHAV GetHAVData(ContractMapParams mapParams)
        {
            var parameters = mapParams.Params;
            var entity = mapParams.Entity;

            // PojistnaCastkaSDPH is derived from the ParamPlatceDphHAV parameter read as EnumDPH
            // and is true only when that value is EnumDPH.BezDPH. BonusMalus is not set here, so
            // it keeps whatever ContractPolicyBonus starts with.
            var havData = new ContractHAV()
            {
                TypPojistneCastky = CarListMapper.MapPojistnaCastkaHav(parameters),
                PojistnaCastka = entity.HAV_POJISTNA_CASTKA.HasValue ? (decimal?)entity.HAV_POJISTNA_CASTKA.GetValueOrDefault() : null,
                PojistnaCastkaSDPH = parameters.AsEnum<EnumDPH>(Constants.ParamPlatceDphHAV) == EnumDPH.BezDPH,
                Spoluucast = CarListMapper.MapSpoluucastHAV(parameters),
                SpoluucastPopis = entity.HAV_SPOLUUCAST_POPIS,
                Sazby = CarListMapper.MapSazbyHAV(parameters),
                Zabezpecni = parameters.ParamZabezpeceniVozidlaKodHAV,
                NazevProduktu = entity.HAV_PRODUKT_POPIS,
                Splatka = entity.HAV_SPLATKA.HasValue ? (decimal?)entity.HAV_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = entity.HAV_ROCNI_CASTKA.HasValue ? (decimal?)entity.HAV_ROCNI_CASTKA.GetValueOrDefault() : null,
                Bonus = new ContractPolicyBonus()
                {
                    RozhodnaDoba = entity.HAV_ROZHODNA_DOBA.HasValue ? (int)entity.HAV_ROZHODNA_DOBA.GetValueOrDefault() : 0,
                    DokladBonus = entity.HAV_DOKLAD_BONUS.HasValue ? entity.HAV_DOKLAD_BONUS.GetValueOrDefault() : false,
                    DokladBonusTyp = CarListMapper.MapTypBonusDokladu(mapParams.Params.AsString(Constants.ParamBonusMalusDokladTypHAV)),
                    DokladBonusText = entity.HAV_DOKLAD_BONUS_TEXT,
                },
            };

            // Same lookup pattern as for POV: nothing changes when the lookup is null, has no
            // entry for the insurer, or returns null.
            if (mapParams.RozhodneDobyHAV != null && mapParams.RozhodneDobyHAV.Contains(mapParams.Pojistovna))
            {
                RozhodnaDoba rozhodnaDoba = mapParams.RozhodneDobyHAV.GetFor(mapParams.Pojistovna);

                if (rozhodnaDoba != null)
                {
                    havData.Bonus.RozhodnaDobaManualne = rozhodnaDoba.Manualne;
                    havData.Bonus.MesicuPojisteni = rozhodnaDoba.MesicuPojisteni;
                    // Here the lookup's Value overrides the RozhodnaDoba taken from
                    // HAV_ROZHODNA_DOBA, so when a lookup entry exists the entity column has no
                    // effect on the result.
                    havData.Bonus.RozhodnaDoba = rozhodnaDoba.Value;
                    havData.Bonus.PocetSkodPosledni3Roky = rozhodnaDoba.PocetSkodPosledni3Roky;
                    havData.Bonus.PocetSkod = rozhodnaDoba.PocetSkod;
                    havData.Bonus.WsRawOutput = rozhodnaDoba.RawOutput;
                    havData.Bonus.DatumPosledniSkody = rozhodnaDoba.DatumPosledniSkody;
                }
            }

            return havData;
        }

        /// <summary>
        /// CS section: only entity columns, each amount kept null when the column is empty.
        /// </summary>
        private ContractCS GetCSData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            var csData = new ContractCS()
            {
                Limit = entity.CS_LIMIT.HasValue ? (decimal?)entity.CS_LIMIT.GetValueOrDefault() : null,
                Spoluucast = entity.CS_SPOLUUCAST_POPIS,
                Splatka = entity.CS_SPLATKA.HasValue ? (decimal?)entity.CS_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = entity.CS_ROCNI_CASTKA.HasValue ? (decimal?)entity.CS_ROCNI_CASTKA.GetValueOrDefault() : null
            };

            return csData;
        }

        /// <summary>
        /// Groups the eight DOP sub-sections; each is built unconditionally, whether or not its
        /// flag is set in GetFlags, so an unselected product still appears with its amounts, which
        /// are usually null.
        /// </summary>
        private ContractDOP GetDOPData(ContractMapParams mapParams)
        {
            return new ContractDOP()
            {
                Urazove = GetDOPUrazData(mapParams),
                AsistencniSluzba = GetDOPAsistencniSlizbaData(mapParams),
                Zavazadlove = GetDOPZavazadlaData(mapParams),
                NahraniVozidlo = GetDOPNahradniVozidloData(mapParams),
                ZivelniUdalost = GetDOPZivelniUdalostData(mapParams),
                StretSeZveri = GetDOPStretSeZveriData(mapParams),
                Odcizeni = GetDOPOdcizeniData(mapParams),
                Hlodavci = GetDOPHlodavciData(mapParams)
            };
        }

        /// <summary>
        /// PU columns feed the Urazove sub-section; only the instalment and annual amount are
        /// mapped.
        /// </summary>
        private ContractDOPUrazove GetDOPUrazData(ContractMapParams mapParams)
        {
            var up = new ContractDOPUrazove()
            {
                Splatka = mapParams.Entity.PU_SPLATKA.HasValue ? (decimal?)mapParams.Entity.PU_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = mapParams.Entity.PU_ROCNI_CASTKA.HasValue ? (decimal?)mapParams.Entity.PU_ROCNI_CASTKA.GetValueOrDefault() : null,
            };
            return up;
        }

        /// <summary>
        /// TypAsistence comes from the parameter bag as text rather than from the entity, while the
        /// amounts come from AS columns.
        /// </summary>
        private ContractDOPAsistencni GetDOPAsistencniSlizbaData(ContractMapParams mapParams)
        {
            var asistencni = new ContractDOPAsistencni()
            {
                TypAsistence = mapParams.Params.AsString(Constants.ParamTypPopisAsistencniSluzbaKod),
                Splatka = mapParams.Entity.AS_SPLATKA.HasValue ? (decimal?)mapParams.Entity.AS_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = mapParams.Entity.AS_ROCNI_CASTKA.HasValue ? (decimal?)mapParams.Entity.AS_ROCNI_CASTKA.GetValueOrDefault() : null,
            };
            return asistencni;
        }
        /// <summary>
        /// ZP columns feed the Zavazadlove sub-section; Spoluucast is copied as stored, without
        /// conversion.
        /// </summary>
        private ContractDOPZavazadlove GetDOPZavazadlaData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            var dopData = new ContractDOPZavazadlove()
            {
                PojistnaCastka = entity.ZP_POJISTNA_CASTKA.HasValue ? (decimal?)entity.ZP_POJISTNA_CASTKA.GetValueOrDefault() : null,
                Spoluucast = entity.ZP_SPOLUUCAST,
                Splatka = entity.ZP_SPLATKA.HasValue ? (decimal?)entity.ZP_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = entity.ZP_ROCNI_CASTKA.HasValue ? (decimal?)entity.ZP_ROCNI_CASTKA.GetValueOrDefault() : null
            };

            return dopData;
        }

        /// <summary>
        /// NV_POJISTNA_CASTKA is exposed as Limit in this sub-section, whereas similar columns
        /// elsewhere map to PojistnaCastka.
        /// </summary>
        private ContractDOPNahraniVozidlo GetDOPNahradniVozidloData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            var dopData = new ContractDOPNahraniVozidlo()
            {
                Limit = entity.NV_POJISTNA_CASTKA.HasValue ? (decimal?)entity.NV_POJISTNA_CASTKA.GetValueOrDefault() : null,
                Spoluucast = entity.NV_SPOLUUCAST,
                Splatka = entity.NV_SPLATKA.HasValue ? (decimal?)entity.NV_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = entity.NV_ROCNI_CASTKA.HasValue ? (decimal?)entity.NV_ROCNI_CASTKA.GetValueOrDefault() : null
            };

            return dopData;
        }

        /// <summary>
        /// ZIVU columns; the insured sum is exposed as Limit.
        /// </summary>
        private ContractDOPZivelni GetDOPZivelniUdalostData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            var dopData = new ContractDOPZivelni()
            {
                Limit = entity.ZIVU_POJISTNA_CASTKA.HasValue ? (decimal?)entity.ZIVU_POJISTNA_CASTKA.GetValueOrDefault() : null,
                Spoluucast = entity.ZIVU_SPOLUUCAST,
                Splatka = entity.ZIVU_SPLATKA.HasValue ? (decimal?)entity.ZIVU_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = entity.ZIVU_ROCNI_CASTKA.HasValue ? (decimal?)entity.ZIVU_ROCNI_CASTKA.GetValueOrDefault() : null
            };

            return dopData;
        }

        /// <summary>
        /// HLODAVEC columns; the insured sum is exposed as Limit.
        /// </summary>
        private ContractDOPHlodavci GetDOPHlodavciData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            var dopData = new ContractDOPHlodavci()
            {
                Limit = entity.HLODAVEC_POJISTNA_CASTKA.HasValue ? (decimal?)entity.HLODAVEC_POJISTNA_CASTKA.GetValueOrDefault() : null,
                Spoluucast = entity.HLODAVEC_SPOLUUCAST,
                Splatka = entity.HLODAVEC_SPLATKA.HasValue ? (decimal?)entity.HLODAVEC_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = entity.HLODAVEC_ROCNI_CASTKA.HasValue ? (decimal?)entity.HLODAVEC_ROCNI_CASTKA.GetValueOrDefault() : null
            };

            return dopData;
        }

        /// <summary>
        /// STZV columns; here the insured sum is exposed as PojistnaCastka, not Limit.
        /// </summary>
        private ContractDOPStretSeZveri GetDOPStretSeZveriData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            var dopData = new ContractDOPStretSeZveri()
            {
                PojistnaCastka = entity.STZV_POJISTNA_CASTKA.HasValue ? (decimal?)entity.STZV_POJISTNA_CASTKA.GetValueOrDefault() : null,
                Spoluucast = entity.STZV_SPOLUUCAST,
                Splatka = entity.STZV_SPLATKA.HasValue ? (decimal?)entity.STZV_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = entity.STZV_ROCNI_CASTKA.HasValue ? (decimal?)entity.STZV_ROCNI_CASTKA.GetValueOrDefault() : null
            };

            return dopData;
        }

        /// <summary>
        /// ODCIZ columns; the insured sum is exposed as Limit.
        /// </summary>
        private ContractDOPOdcizeni GetDOPOdcizeniData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            var dopData = new ContractDOPOdcizeni()
            {
                Limit = entity.ODCIZ_POJISTNA_CASTKA.HasValue ? (decimal?)entity.ODCIZ_POJISTNA_CASTKA.GetValueOrDefault() : null,
                Spoluucast = entity.ODCIZ_SPOLUUCAST,
                Splatka = entity.ODCIZ_SPLATKA.HasValue ? (decimal?)entity.ODCIZ_SPLATKA.GetValueOrDefault() : null,
                RocniPojistne = entity.ODCIZ_ROCNI_CASTKA.HasValue ? (decimal?)entity.ODCIZ_ROCNI_CASTKA.GetValueOrDefault() : null
            };

            return dopData;
        }

        /// <summary>
        /// Repeats the per-section annual and instalment amounts from the same entity columns the
        /// section builders read, plus the DOP and SUM totals, which only appear here. A change to
        /// a column mapping in one place must be mirrored here to keep the summary consistent with
        /// the sections.
        /// </summary>
        private ContractSummary GetSummaryData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;

            return new ContractSummary()
            {
                RocniPojistneHAV = entity.HAV_ROCNI_CASTKA.HasValue ? (decimal?)entity.HAV_ROCNI_CASTKA.GetValueOrDefault() : null,
                RocniPojistnePOV = entity.POV_ROCNI_CASTKA.HasValue ? (decimal?)entity.POV_ROCNI_CASTKA.GetValueOrDefault() : null,
                RocniPojistneCS = entity.CS_ROCNI_CASTKA.HasValue ? (decimal?)entity.CS_ROCNI_CASTKA.GetValueOrDefault() : null,
                RocniPojistneDOP = entity.DOP_ROCNI_CASTKA.HasValue ? (decimal?)entity.DOP_ROCNI_CASTKA.GetValueOrDefault() : null,
                RocniPojistneSuma = entity.SUM_ROCNI_CASTKA.HasValue ? (decimal?)entity.SUM_ROCNI_CASTKA.GetValueOrDefault() : null,
                SplatkaPOV = entity.POV_SPLATKA.HasValue ? (decimal?)entity.POV_SPLATKA.GetValueOrDefault() : null,
                SplatkaHAV = entity.HAV_SPLATKA.HasValue ? (decimal?)entity.HAV_SPLATKA.GetValueOrDefault() : null,
                SplatkaCS = entity.CS_SPLATKA.HasValue ? (decimal?)entity.CS_SPLATKA.GetValueOrDefault() : null,
                SplatkaDOP = entity.DOP_SPLATKA.HasValue ? (decimal?)entity.DOP_SPLATKA.GetValueOrDefault() : null,
                SplatkaSuma = entity.SUM_SPLATKA.HasValue ? (decimal?)entity.SUM_SPLATKA.GetValueOrDefault() : null,
                LimitCS = entity.CS_LIMIT.HasValue ? (decimal?)entity.CS_LIMIT.GetValueOrDefault() : null
            };
        }

        /// <summary>
        /// Copies the four main product flags; the DOP sub-flags are copied only when DOP is on.
        /// </summary>
        private ContractFlags GetFlags(ContractMapParams mapParams)
        {
            var flags = mapParams.Flags;

            var contractFlags = new ContractFlags()
            {
                POV = flags.ContainsPovinne,
                HAV = flags.ContainsHavarijni,
                CS = flags.ContainsCelniSklo,
                DOP = flags.ContainsDoplnkove
            };

            // When DOP is off, the sub-flags keep the defaults ContractFlags starts with, even if
            // mapParams.Flags has them set, so a sub-product cannot appear selected without its
            // parent.
            if (contractFlags.DOP)
            {
                contractFlags.UrazovePojisteni = flags.ContainsUraz;
                contractFlags.AsistencniSluzba = flags.ContainsAsistencniSluzba;
                contractFlags.ZavazadlovePojisteni = flags.ContainsZavazadla;
                contractFlags.NahradniVozidlo = flags.ContainsNahradniVozidlo;
                contractFlags.ZivelniUdalost = flags.ContainsZivelneUdalosti;
                contractFlags.StretSeZveri = flags.ContainsStretSeZveri;
                contractFlags.Odcizeni = flags.ContainsOdcizeniVozidla;
                contractFlags.Hlodavci = flags.ContainsHlodavci;
            }

            return contractFlags;
        }

        /// <summary>
        /// Builds the policyholder party. Unlike the owner and holder, its identification type and
        /// birth date come from the parameter bag, it gets a separate correspondence address, and
        /// it carries the related persons list.
        /// </summary>
        private ContractParty GetPojistnikData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;
            var parameters = mapParams.Params;

            var partyData = new ContractParty();
            var addressData = new ContractPartyAddress();
            var correspondenceData = new ContractPartyAddress();

            // The identification type is a text value; MapPojistnikId uses it together with the
            // parameters to pick the identifier, so these two lines must keep this order.
            partyData.IcRc = parameters.AsString(Constants.ParamTypPojistnika);
            partyData.Identifikace = CarListMapper.MapPojistnikId(partyData.IcRc, parameters);
            // Birth date is read from the foreigner parameter; when absent it stays null and the
            // UTC conversion further down is skipped.
            partyData.DatumNarozeni = parameters.AsNullableDateTime(Constants.ParamCizinecDatumNarozeni);
            partyData.Titul = entity.POJISTNIK_TITUL;
            partyData.Jmeno = entity.POJISTNIK_JMENO;
            partyData.Prijmeni = entity.POJISTNIK_PRIJMENI;
            partyData.FirmaNazev = entity.POJISTNIK_NAZEV_FIRMY;
            partyData.FirmaOpravnenaOsobaTitul = entity.POJISTNIK_OO_TITUL;
            partyData.FirmaOpravnenaOsobaJmeno = entity.POJISTNIK_OO_JMENO;
            partyData.FirmaOpravnenaOsobaPrijmeni = entity.POJISTNIK_OO_PRIJMENI;
            partyData.FirmaOpravnenaOsobaFunkce = entity.POJISTNIK_OO_FUNKCE;
            partyData.DIC = entity.POJISTNIK_DIC;
            partyData.PlatceDPH = entity.POJISTNIK_PLATCE_DPH;
            partyData.CisloOP = entity.POJISTNIK_CISLO_OP;
            partyData.BankaPredcisli = entity.POJISTNIK_BANKA_1;
            partyData.BankaCisloUctu = entity.POJISTNIK_BANKA_2;
            partyData.BankaKod = entity.POJISTNIK_BANKA_3;
            partyData.MobilPredvolba = entity.POJISTNIK_MOBIL_CC;
            partyData.MobilCislo = entity.POJISTNIK_MOBIL;
            partyData.Email = entity.POJISTNIK_EMAIL;
            partyData.StatniPrislusnost = entity.POJISTNIK_STATNI_PRISLUSNOST;
            partyData.RokRidicskehoOpravneni = entity.POJISTNIK_ROK_RIDICSKEHO_OPR;
            // A missing ZTP value is treated as false.
            partyData.ZTP = entity.POJISTNIK_ZTP.HasValue ? entity.POJISTNIK_ZTP.GetValueOrDefault() : false;

            // For the type values "RodneCislo" and "Cizinec" the party is always a natural person,
            // regardless of POJISTNIK_PRAVNICKA_OS; every other value, including null, uses the
            // entity column.
            if (partyData.IcRc == "RodneCislo" || partyData.IcRc == "Cizinec")
            {
                partyData.PravnickaOsoba = false;
            }
            else
            {
                partyData.PravnickaOsoba = entity.POJISTNIK_PRAVNICKA_OS;
            }

            addressData.Ulice = entity.POJISTNIK_ADRESA_ULICE;
            addressData.CisloPopisne = entity.POJISTNIK_ADRESA_ULICE_CP;
            addressData.Mesto = entity.POJISTNIK_ADRESA_MESTO;
            addressData.PSC = entity.POJISTNIK_ADRESA_PSC;
            addressData.CzechSector = entity.POJISTNIK_ADRESA_CZECH_SECTOR;

            correspondenceData.Titul = entity.KORESP_ADRESA_TITUL;
            correspondenceData.Jmeno = entity.KORESP_ADRESA_JMENO;
            correspondenceData.Prijmeni = entity.KORESP_ADRESA_PRIJMENI;
            correspondenceData.MobilPredvolba = entity.KORESP_ADRESA_TELEFON_CC;
            correspondenceData.MobilCislo = entity.KORESP_ADRESA_TELEFON;
            correspondenceData.Ulice = entity.KORESP_ADRESA_ULICE;
            correspondenceData.CisloPopisne = entity.KORESP_ADRESA_ULICE_CP;
            correspondenceData.Mesto = entity.KORESP_ADRESA_MESTO;
            correspondenceData.PSC = entity.KORESP_ADRESA_PSC;
            correspondenceData.CzechSector = entity.KORESP_ADRESA_CZECH_SECTOR;

            // The correspondence address is filled from the KORESP columns even when
            // KORESP_ADRESA_STEJNA says it matches the main address; the flag is passed on for the
            // consumer to decide.
            partyData.AdresaKorespondenceStejna = entity.KORESP_ADRESA_STEJNA;
            partyData.Adresa = addressData;
            partyData.AdresaKorespondence = correspondenceData;

            // Same local-to-UTC shift as the contract dates; done after all fields are set, only
            // when a birth date exists.
            if (partyData.DatumNarozeni != null) partyData.DatumNarozeni = partyData.DatumNarozeni.Value.ToUniversalTime();

            // A null or empty list leaves ZohledneneOsoby unassigned rather than setting an empty
            // sequence.
            if (mapParams.ZohledneneOsoby != null && mapParams.ZohledneneOsoby.Any())
            {
                // Select is deferred: the projection runs each time the result is enumerated and
                // reads the source list at that moment, so later changes to
                // mapParams.ZohledneneOsoby show through in the contract.
                partyData.ZohledneneOsoby = mapParams.ZohledneneOsoby.Select(o =>
                    new ContractRelatedParty()
                    {
                        Typ = o.Typ,
                        Identifikace = o.Identifikace,
                        Jmeno = o.Jmeno,
                        Prijmeni = o.Prijmeni,
                    }
                );
            }

            return partyData;
        }

        /// <summary>
        /// Builds the vehicle owner party from VLASTNIK columns; the identification type comes from
        /// Details.TypVlastnika as its ToString text.
        /// </summary>
        private ContractParty GetVlastnikData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;
            var parameters = mapParams.Params;

            var partyData = new ContractParty();
            var addressData = new ContractPartyAddress();

            // MapVlastnikId reads the entity, not Params, to find the identifier for this type.
            partyData.IcRc = mapParams.Details.TypVlastnika.ToString();
            partyData.Identifikace = CarListMapper.MapVlastnikId(partyData.IcRc, entity);
            // The birth date column is the foreigner one; it is null for other owner types and
            // then stays null.
            partyData.DatumNarozeni = entity.VLASTNIK_DATUM_NAROZENI_CIZINEC;
            partyData.PravnickaOsoba = entity.VLASTNIK_PRAVNICKA_OS;
            partyData.Titul = entity.VLASTNIK_TITUL;
            partyData.Jmeno = entity.VLASTNIK_JMENO;
            partyData.Prijmeni = entity.VLASTNIK_PRIJMENI;
            partyData.FirmaNazev = entity.VLASTNIK_NAZEV_FIRMY;
            partyData.FirmaOpravnenaOsobaTitul = entity.VLASTNIK_OO_TITUL;
            partyData.FirmaOpravnenaOsobaJmeno = entity.VLASTNIK_OO_JMENO;
            partyData.FirmaOpravnenaOsobaPrijmeni = entity.VLASTNIK_OO_PRIJMENI;
            partyData.FirmaOpravnenaOsobaFunkce = entity.VLASTNIK_OO_FUNKCE;
            partyData.DIC = entity.VLASTNIK_DIC;
            partyData.PlatceDPH = entity.VLASTNIK_PLATCE_DPH;
            partyData.MobilPredvolba = entity.VLASTNIK_MOBIL_CC;
            partyData.MobilCislo = entity.VLASTNIK_MOBIL;
            partyData.StatniPrislusnost = entity.VLASTNIK_STATNI_PRISLUSNOST;

            addressData.Ulice = entity.VLASTNIK_ADRESA_ULICE;
            addressData.CisloPopisne = entity.VLASTNIK_ADRESA_ULICE_CP;
            addressData.Mesto = entity.VLASTNIK_ADRESA_MESTO;
            addressData.PSC = entity.VLASTNIK_ADRESA_PSC;
            addressData.CzechSector = entity.VLASTNIK_ADRESA_CZECH_SECTOR;

            partyData.Adresa = addressData;
            // The owner has no separate correspondence data, so an empty address is set and marked
            // as the same as the main one, keeping AdresaKorespondence non-null.
            partyData.AdresaKorespondence = new ContractPartyAddress();
            partyData.AdresaKorespondenceStejna = true;

            // Converted to UTC only when present, as for the policyholder.
            if (partyData.DatumNarozeni != null) partyData.DatumNarozeni = partyData.DatumNarozeni.Value.ToUniversalTime();

            return partyData;
        }

        /// <summary>
        /// Mirrors GetVlastnikData field for field, reading the DRZITEL columns and
        /// Details.TypDrzitele instead.
        /// </summary>
        private ContractParty GetDrzitelData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;
            var parameters = mapParams.Params;

            var partyData = new ContractParty();
            var addressData = new ContractPartyAddress();

            // The type text drives MapDrzitelId, so it must be set before the identifier is
            // resolved.
            partyData.IcRc = mapParams.Details.TypDrzitele.ToString();
            partyData.Identifikace = CarListMapper.MapDrzitelId(partyData.IcRc, entity);
            partyData.DatumNarozeni = entity.DRZITEL_DATUM_NAROZENI_CIZINEC;
            partyData.PravnickaOsoba = entity.DRZITEL_PRAVNICKA_OS;
            partyData.Titul = entity.DRZITEL_TITUL;
            partyData.Jmeno = entity.DRZITEL_JMENO;
            partyData.Prijmeni = entity.DRZITEL_PRIJMENI;
            partyData.FirmaNazev = entity.DRZITEL_NAZEV_FIRMY;
            partyData.FirmaOpravnenaOsobaTitul = entity.DRZITEL_OO_TITUL;
            partyData.FirmaOpravnenaOsobaJmeno = entity.DRZITEL_OO_JMENO;
            partyData.FirmaOpravnenaOsobaPrijmeni = entity.DRZITEL_OO_PRIJMENI;
            partyData.FirmaOpravnenaOsobaFunkce = entity.DRZITEL_OO_FUNKCE;
            partyData.DIC = entity.DRZITEL_DIC;
            partyData.PlatceDPH = entity.DRZITEL_PLATCE_DPH;
            partyData.MobilPredvolba = entity.DRZITEL_MOBIL_CC;
            partyData.MobilCislo = entity.DRZITEL_MOBIL;
            partyData.StatniPrislusnost = entity.DRZITEL_STATNI_PRISLUSNOST;

            addressData.Ulice = entity.DRZITEL_ADRESA_ULICE;
            addressData.CisloPopisne = entity.DRZITEL_ADRESA_ULICE_CP;
            addressData.Mesto = entity.DRZITEL_ADRESA_MESTO;
            addressData.PSC = entity.DRZITEL_ADRESA_PSC;
            addressData.CzechSector = entity.DRZITEL_ADRESA_CZECH_SECTOR;

            partyData.Adresa = addressData;
            // As for the owner: an empty correspondence address marked as identical keeps the
            // shape uniform across parties.
            partyData.AdresaKorespondence = new ContractPartyAddress();
            partyData.AdresaKorespondenceStejna = true;

            if (partyData.DatumNarozeni != null) partyData.DatumNarozeni = partyData.DatumNarozeni.Value.ToUniversalTime();

            return partyData;
        }

        /// <summary>
        /// Builds the vehicle section; Model comes from the parameter bag while the other
        /// descriptive fields come from the entity. Numeric values keep null when the column is
        /// empty.
        /// </summary>
        private ContractVehicle GetVehicleData(ContractMapParams mapParams)
        {
            var parameters = mapParams.Params;
            var entity = mapParams.Entity;

            var vehicleData = new ContractVehicle()
            {
                Znacka = entity.VOZIDLO_TOVARNI_ZNACKA,
                Model = parameters.AsString(Constants.ParamModelVozidla),
                ModelPopis = entity.VOZIDLO_TYP_MODEL,
                SPZ = entity.VOZIDLO_SPZ,
                DatumDoProvozu = entity.VOZIDLO_DATUM_DO_PROVOZU,
                Palivo = entity.VOZIDLO_DRUH_PALIVA_KOD,
                TechnickyPrukazSerie = entity.VOZIDLO_TP_SERIE,
                TechnickyPrukazCislo = entity.VOZIDLO_TP_CISLO,
                VIN = entity.VOZIDLO_VIN,
                HmotnostKg = entity.VOZIDLO_HMOTNOST_KG.HasValue ? (int?)entity.VOZIDLO_HMOTNOST_KG.GetValueOrDefault() : null,
                PocetMist = entity.VOZIDLO_POCET_MIST.HasValue ? (int?)entity.VOZIDLO_POCET_MIST.GetValueOrDefault() : null,
                NajetoKm = entity.VOZIDLO_UJETO_KM.HasValue ? (int?)entity.VOZIDLO_UJETO_KM.GetValueOrDefault() : null,
                KodVozidla = entity.KOD_VOZIDLA,
                Objem = entity.VOZIDLO_ZDVIHOVY_OBJEM.HasValue ? (int?)entity.VOZIDLO_ZDVIHOVY_OBJEM.GetValueOrDefault() : null,
                Vykon = entity.VOZIDLO_VYKON_KW.HasValue ? (int?)entity.VOZIDLO_VYKON_KW.GetValueOrDefault() : null,
                VybavaVyplnena = entity.VYBAVA,
                KodZelenaKarta = mapParams.Details.KodVozidlaZelenaKarta,
                Karoserie = entity.VOZIDLO_PROVEDENI_KAROSERIE,
                Puvod = entity.VOZIDLO_PUVOD
            };

            // Only a value of true fills the equipment block; both null and false leave Vybava
            // unset.
            bool? vybavaVyplnena = vehicleData.VybavaVyplnena;
            if ((vybavaVyplnena.GetValueOrDefault() == true) && vybavaVyplnena.HasValue)
            {
                vehicleData.Vybava = GetVehicleEquipmentData(mapParams);
            }

            // Converted to UTC only when present; the null check avoids calling Value on an empty
            // date.
            if (vehicleData.DatumDoProvozu != null) vehicleData.DatumDoProvozu = vehicleData.DatumDoProvozu.Value.ToUniversalTime();

            return vehicleData;
        }

        /// <summary>
        /// Combines two sources: yes/no flags for airbag, CD changer, atypical tyres, radio and
        /// radio with CD come from mapParams.ZvlastniVybava, while their descriptions and every
        /// other item come from VYBAVA columns of the entity.
        /// </summary>
        private ContractVehicleEquipment GetVehicleEquipmentData(ContractMapParams mapParams)
        {
            var entity = mapParams.Entity;
            // ZvlastniVybava is dereferenced without a check, so it must be non-null whenever
            // VybavaVyplnena is true.
            var equipment = mapParams.ZvlastniVybava;

            var data = new ContractVehicleEquipment()
            {
                Airbag = equipment.Airbag,
                AirbagPopis = entity.VYBAVA_AIRBAG,
                CDMenic = equipment.CDMenic,
                CDMenicPopis = entity.VYBAVA_CD_MENIC,
                AtypickePneu = equipment.PneuAtypicke,
                AtypickePneuPopis = entity.VYBAVA_PNEU_ATYPICKE,
                Radio = equipment.Radio,
                RadioPopis = entity.VYBAVA_RADIO,
                RadioCD = equipment.RadioCD,
                RadioCDPopis = entity.VYBAVA_RADIO_CD,
                Alarm = entity.VYBAVA_ALARM,
                ABS = entity.VYBAVA_ABS,
                CentralniZamykani = entity.VYBAVA_CENTRAL_ZAMEK,
                CelniSkloVyhrivane = entity.VYBAVA_CS_VYHRIVANE,
                DiskyLehkeSlitiny = entity.VYBAVA_DISKY_LITINA,
                DVD = entity.VYBAVA_DVD,
                EDS = entity.VYBAVA_EDS,
                ElektrickeOvladaniOkenPredni = entity.VYBAVA_ELEKTRO_OKNA_PREDNI,
                ElektrickeOvladaniOkenZadni = entity.VYBAVA_ELEKTRO_OKNA_ZADNI,
                ElektrickeOvladaniSedadel = entity.VYBAVA_ELEKTRO_SEDADLA,
                ESP = entity.VYBAVA_ESP,
                HandsFree = entity.VYBAVA_HANDS_FREE,
                Imobilizer = entity.VYBAVA_IMMOBILIZER,
                KlimatizaceAutomaticka = entity.VYBAVA_KLIMA_AUTO,
                KlimatizaceManualni = entity.VYBAVA_KLIMA_MANUAL,
                LPG = entity.VYBAVA_LPG,
                MechanickeZabezpeceniRazeni = entity.VYBAVA_MECH_ZABEZP_RAD_PAKY,
                MlhovaSvetla = entity.VYBAVA_MLHOVKY,
                NavigacniSystem = entity.VYBAVA_NAVIGACE,
                NosicUPatychDveri = entity.VYBAVA_NOSIC_PATE_DVERE,
                ParkovaciAsistent = entity.VYBAVA_PARKOVACI_ASISTENT,
                PodelniStresniNosnik = entity.VYBAVA_PODEL_STRESNI_NOSIC,
                PohonVsechNaprav4WD = entity.VYBAVA_POHON_4WD,
                PotahyKuze = entity.VYBAVA_KOZENE_POTAHY,
                PrevodovkaAutomaticka = entity.VYBAVA_AUTOMAT,
                SatelitniElektronickeZabezpeceni = entity.VYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI,
                SedadlaPredniVyhrivana = entity.VYBAVA_SEDADLA_VYHRIVANA_PREDNI,
                Metaliza = entity.VYBAVA_METALIZA,
                StresniBox = entity.VYBAVA_STRESNI_BOX,
                StresniNosic = entity.VYBAVA_STRESNI_NOSIC,
                StresniOknoElektricke = entity.VYBAVA_STRESNI_OKNO_ELEKTRICKE,
                StresniOknoMechanicke = entity.VYBAVA_STRESNI_OKNO_MECHANICKE,
                TazneZarizeni = entity.VYBAVA_TAZNE_ZARIZENI,
                Tempomat = entity.VYBAVA_TEMPOMAT,
                XenonoveSvetlomety = entity.VYBAVA_XENON_SVETLOMETY,
                JinaVybava1 = entity.VYBAVA_JINA_1,
                JinaVybava2 = entity.VYBAVA_JINA_2,
                JinaVybava3 = entity.VYBAVA_JINA_3,
                JinaVybava4 = entity.VYBAVA_JINA_4,
                JinaVybava5 = entity.VYBAVA_JINA_5,
                JinaVybava6 = entity.VYBAVA_JINA_6,
                JinaVybava7 = entity.VYBAVA_JINA_7,
                JinaVybava8 = entity.VYBAVA_JINA_8,
                JinaVybava9 = entity.VYBAVA_JINA_9
            };

            return data;
        }

        /// <summary>
        /// Adds insurer-specific key/value pairs to contract.AdditionalParams, then copies pairs
        /// from the calculation result whose key starts with the insurer name. Entries added first
        /// win over later ones with the same key.
        /// </summary>
        private void SetAdditionalParams(Contract contract, ContractMapParams mapParams)
        {
            // Only ALLIANZ and KOOPERATIVA have a dedicated branch; other insurers go straight to
            // the calculation-result copy below.
            if (mapParams.Pojistovna == EnumPojistovna.ALLIANZ)
            {
                // The branch data is added only when the HAV flag is on and HAVData.JeVypocteno()
                // returns true.
                if (contract.Flags.HAV && contract.HAVData.JeVypocteno())
                {
                    // A direct cast: a stored object of another type throws InvalidCastException,
                    // while a missing value arrives as null and is filtered by the check below.
                    CebiaVinfotoPobocka pobocka = (CebiaVinfotoPobocka)mapParams.Params.Value(Constants.ParamAllianzCebiaPobocka);

                    // The four values are added under fixed "Cebia." keys.
                    if (pobocka != null)
                    {
                        contract.AdditionalParams.Add("Cebia.Mesto", pobocka.Mesto);
                        contract.AdditionalParams.Add("Cebia.Ulice", pobocka.Ulice);
                        contract.AdditionalParams.Add("Cebia.Firma", pobocka.Firma);
                        contract.AdditionalParams.Add("Cebia.Kontakt", pobocka.Kontakt);
                    }
                }
            }
            else if (mapParams.Pojistovna == EnumPojistovna.KOOPERATIVA)
            {
                // The six equipment values are added under Kooperativa parameter keys only when
                // the object is present; a null object adds none of them.
                VybavaKooperativa vybava = mapParams.VybavaKooperativa;

                if (vybava != null)
                {
                    contract.AdditionalParams.Add(Constants.ParamKooperativaVybavaKombi, vybava.Kombi);
                    contract.AdditionalParams.Add(Constants.ParamKooperativaVybavaAutomatickaPrevodovka, vybava.AutomatickaPrevodovka);
                    contract.AdditionalParams.Add(Constants.ParamKooperativaVybava4X4, vybava.Pohon4x4);
                    contract.AdditionalParams.Add(Constants.ParamKooperativaVybavaCalouneni, vybava.KozeneCalouneni);
                    contract.AdditionalParams.Add(Constants.ParamKooperativaVybavaPanoramatickaStrecha, vybava.PanoramatickaStrecha);
                    contract.AdditionalParams.Add(Constants.ParamKooperativaVybavaParkovaciAsistent, vybava.ParkovaciAsistent);
                }

                // The session id is added only when non-empty, so a null or "" value never reaches
                // the contract.
                string sessionId = mapParams.Params.AsString(Constants.ParamKooperativaSessionId);

                if (!string.IsNullOrEmpty(sessionId))
                {
                    contract.AdditionalParams.Add(Constants.ParamKooperativaSessionId, sessionId);
                }
            }

            // Either a missing result or a missing dictionary skips the copy.
            if (mapParams.CalculationResult != null && mapParams.CalculationResult.AdditionalParams != null)
            {
                // Get all additional params from Calculation result for selected pojistovna
                foreach (var param in mapParams.CalculationResult.AdditionalParams.Where(k => k.Key.StartsWith(contract.Pojistovna)))
                {
                    // The key check keeps pairs set by the branches above and prevents a second
                    // add of the same key. The prefix test uses contract.Pojistovna, the enum name
                    // set in GetContract, so with ALLIANZ a key such as "ALLIANZ.X" is copied
                    // while "KOOPERATIVA.X" is not.
                    if (!contract.AdditionalParams.ContainsKey(param.Key))
                    {
                        ((ICollection<KeyValuePair<string, object>>)contract.AdditionalParams).Add(param);
                    }
                }
            }
        }
    }
}
