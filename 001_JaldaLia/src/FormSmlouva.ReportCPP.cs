/*
 * Fills a FastReport contract template with parameter values taken from the form's text boxes and
 * combos, the shared `_params` input set and `_flags`, which say which covers were chosen. A
 * single method runs from top to bottom. It writes the parties and the vehicle, then the
 * compulsory liability (povinne) section when that cover is chosen, then the accident (havarijni)
 * section, then the windscreen and add-on covers, then the totals for the payment frequency, and
 * last the footer, visibility switches and barcodes. Koeficient tables come from the guide form's
 * `spCPP` sets. Helper objects are each given `Input`/`Flags`/`Connection`, then `Perform`, then
 * their result is read. The liability base is recalculated while the shared `_rozhodneDobyPov` is
 * held at zero, and it is restored in finally blocks.
 */
using FastReport;
using System;
using System.Collections;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.Entities;
using JaldaLia.Helpers;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {

        #region CPP

        /// <summary>
        /// Writes every template field through `SetReportObjectParameterValue` on the report passed
        /// by ref. `now` is used only to decide whether the seasonal discount applies. Amounts are
        /// tracked as ints after each `SafeConverter.DoubleToInt`, so each step works on an already
        /// converted value, not on the raw double product.
        /// </summary>
        private void SetReportParamsSmlouvaCPP(ref Report report, DateTime now)
        {
            // The guide form supplies the koeficient hashtables (`spCPP.POV`, `HAV`, `CS`) and the
            // insurer object. The povinne, havarijni and windscreen blocks dereference it
            // directly, so they rely on it being available whenever their flag is set.
            FormPruvodce frmPruvodce = GetFormPruvodce(false);

            // Each flag needs the key to be present and its value to be true, so a missing
            // parameter counts as false and `AsBoolean` is never asked for an absent key. The same
            // pattern is used for the manipulační plate flag below.
            bool isVyvozniRZ = _params.ContainsKey(Constants.ParamVyvozniRZ) && _params.AsBoolean(Constants.ParamVyvozniRZ);
            bool isManipulacni = _params.ContainsKey(Constants.ParamTrvaleManipulacni) && _params.AsBoolean(Constants.ParamTrvaleManipulacni);

            string identifikator;
            // The chosen suffix is not printed as text. It is only appended to the trimmed
            // contract number in `BarCode2` at the end. Having havarijni cover selects the first
            // value whether or not povinne is also present.
            if (_flags.ContainsHavarijni)
            {
                identifikator = "510002";
            }
            else
            {
                identifikator = "610002";
            }

            string uzemi = string.Empty;
            // Three outcomes: both covers give `"5"`, exactly one of them gives `"6"`, and neither
            // leaves the empty string. The value goes into the `_01_identifikator` field, while
            // the barcode suffix above is chosen separately.
            if (_flags.ContainsPovinne && _flags.ContainsHavarijni)
            {
                uzemi = "5";
            }
            else if (_flags.ContainsPovinne || _flags.ContainsHavarijni)
            {
                uzemi = "6";
            }

            SetReportObjectParameterValue(ref report, "smlCPP_cislo_smlouvy", GetCisloSmlouvy());
            SetReportObjectParameterValue(ref report, "smlCPP_avip_reg_evid_cislo", GlobalSettings.ApplicationId);
            SetReportObjectParameterValue(ref report, "mlCPP_01_nahrada", "NE");
            SetReportObjectParameterValue(ref report, "smlCPP_01_identifikator", uzemi);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pocatek_datum", txtDatumPocatekPojisteni.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pocatek_cas", GetCasPocatkuPojisteniText());

            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_jmeno", txtPojistnikJmeno.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_prijmeni", txtPojistnikPrijmeni.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_titul", txtPojistnikTitul.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_obch_jmeno", txtPojistnikFirma.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_dph", GetSpotMark(GetComboBool(cmbPojistnikPlatceDPH)));
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_email", HelperContacts.GetEmail(txtPojistnikEmail.Text));
            // The country code box and the number box are joined first, and the joined text then
            // goes through `HelperContacts.GetPhone`. The holder's phone below is built the same
            // way from the mobile boxes.
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_telefon", HelperContacts.GetPhone(GetFormatPhoneNumberText(txtPojistnikKorespAdresaTelefonCC.Text, txtPojistnikKorespAdresaTelefon.Text)));
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_rc_ic", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_ulice", txtPojistnikAdresaUlice.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_cislo", txtPojistnikAdresaUliceCP.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_pobyt", txtPojistnikAdresaMesto.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_psc", GetFormatPSC(txtPojistnikAdresaPSC.Text));
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_korespondencni", GetAdresaPojistnikKontakt());
            // ANO/NE pairs are marked by putting `"X"` into one field and an empty string into the
            // other. Here electronic communication is always marked NE. The extrabenefit and
            // extrabonus pairs in both sections follow the same scheme.
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_elektronicka_ANO", string.Empty);
            SetReportObjectParameterValue(ref report, "smlCPP_01_pojistnik_elektronicka_NE", "X");

            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_jmeno", txtDrzitelJmeno.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_prijmeni", txtDrzitelPrijmeni.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_titul", txtDrzitelTitul.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_obch_jmeno", txtDrzitelFirma.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_dph", GetSpotMark(GetComboBool(cmbDrzitelPlatceDPH)));
            // The holder's email always goes through `GetEmail` with an empty string, so no form
            // field feeds it.
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_email", HelperContacts.GetEmail(string.Empty));
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_telefon", HelperContacts.GetPhone(GetFormatPhoneNumberText(txtDrzitelMobilCC.Text, txtDrzitelMobil.Text)));
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_rc_ic", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Drzitel));
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_ulice", txtDrzitelAdresaUlice.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_cislo", txtDrzitelAdresaUliceCP.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_pobyt", txtDrzitelAdresaMesto.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_01_provozovatel_psc", GetFormatPSC(txtDrzitelAdresaPSC.Text));

            // Works out the vehicle kind code for the liability cover from the current
            // `_rozhodneDobyPov`, the params and the reference database. `Result` is read straight
            // after `Perform` without checking `Success`, and it is combined with the group
            // description on the `druh_vozidla` line.
            HelperKodVozidlaPOV helperKodVozidlaPov = new HelperKodVozidlaPOV(_rozhodneDobyPov, EnumPojistovna.CPP) { Input = _params, Flags = _flags, Connection = GetReferenceDbConnection() };
            helperKodVozidlaPov.Perform();
            string strPovDruhVozidlaKod = helperKodVozidlaPov.Result;

            string strDruhVozidlaKod = GetPopisVozidloveSkupiny(_params.ParamDruhVozidlaKod);

            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_tovarni_znacka", Entity.VOZIDLO_TOVARNI_ZNACKA);
            // For permanent manipulační plates the VIN, the technical certificate series and
            // number, and the tech_prukaz answer are printed empty, and the plate type reads
            // manipulační instead of stálá.
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_vin", isManipulacni ? string.Empty : Entity.VOZIDLO_VIN);
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_obch_oznaceni", Entity.VOZIDLO_TYP_MODEL);
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_serie_tp", isManipulacni ? string.Empty : string.Format("{0} {1}", Entity.VOZIDLO_TP_SERIE, Entity.VOZIDLO_TP_CISLO));
            // Both descriptions pass through `IsNullString` before they are joined with a comma,
            // so a missing part does not break the `"x, y"` layout.
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_druh_vozidla", string.Format("{0}, {1}", IsNullString(strDruhVozidlaKod), IsNullString(strPovDruhVozidlaKod)));
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_typ_spz", (isManipulacni ? "manipulační" : "stálá"));
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_vykon", Entity.VOZIDLO_VYKON_KW);
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_hmotnost", GetFormatNumber(Entity.VOZIDLO_HMOTNOST_KG));
            // Month and year of first registration come from two separate reads of the same
            // parameter. `Month` is an int, so it is not zero-padded: March prints as `"3/"`
            // followed by the four-digit year.
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_vyrobeno", string.Format("{0}/{1}", _params.AsDateTime(Constants.ParamVozidloDatumUvedeniDoProvozu).Month, _params.AsDateTime(Constants.ParamVozidloDatumUvedeniDoProvozu).Year));
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_spz", GetSpzNeboVIN());
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_objem", GetFormatNumber(Entity.VOZIDLO_ZDVIHOVY_OBJEM));
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_k_sezeni", Entity.VOZIDLO_POCET_MIST);
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_leasing", GetComboText(cmbVinkulace).Trim());
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_tech_prukaz", isManipulacni ? string.Empty : "NE");
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_individualni_dovoz", "NE");
            SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_registrace_kde", "vozidlo je registrováno v ČR");

            // Fuel is written only for vehicle kinds other than `NAV` and `PRI`. For those two the
            // parameter is not set at all here, so the field keeps whatever the template already
            // holds.
            if (Entity.KOD_DRUH_VOZIDLA != "NAV" && Entity.KOD_DRUH_VOZIDLA != "PRI")
            {
                SetReportObjectParameterValue(ref report, "smlCPP_01_predmet_palivo", _params.AsString(Constants.ParamPalivoKod));
            }

            // Installment koeficient shared by both sections. It is set by the povinne block and
            // overwritten by the havarijni block when both run, so the frequency label shows the
            // accident value in that case. With neither cover it stays 0 and the label shows zero.
            double dKoeficientSplatky = 0;
            // Final annual liability premium. It stays 0 without povinne cover and is added into
            // the overall total in either case.
            int iNocniPojistnePoRocnichSlevach = 0;
            if (_flags.ContainsPovinne)
            {
                Hashtable povKoeficienty = frmPruvodce.spCPP.POV.Koeficienty;

                double dCista_psc = GetKoeficientValue("psc", povKoeficienty);
                double dCista_veku = GetKoeficientValue("starivozidla", povKoeficienty);
                double dCista_vpi = GetKoeficientValue("vekpojistnika", povKoeficienty);

                // The three table factors (region, vehicle age, policyholder age) are multiplied
                // into one VSPI factor, for example 1.10 × 1.05 × 0.90 = 1.0395. It is printed as
                // `koeficient_plus` and applied to the base below.
                double dCista_VSPI_sazby = dCista_psc * dCista_veku * dCista_vpi;
                int iCista_zaklad = GetKoeficientValueInt("zaklad", povKoeficienty);
                int iCista_vysledek = GetKoeficientValueInt("vysledek", povKoeficienty);
                dKoeficientSplatky = GetKoeficientValue("splatka", povKoeficienty);
                // The annual result from the table is divided by the installment koeficient to get
                // the annual amount before the frequency surcharge, for example 3000 / 1.05 ≈
                // 2857.14, which is then converted to an int.
                iNocniPojistnePoRocnichSlevach = SafeConverter.DoubleToInt(iCista_vysledek / dKoeficientSplatky);

				// Minimum payment check: the amount is raised only when the helper succeeded, its
				// result is positive and it is larger than the current amount. For example, 2857
				// with a minimum of 3000 becomes 3000, while a minimum of 0 leaves it unchanged.
				var helperMinimalniSplatka = new HelperMinimalniSplatkaPOV(_rozhodneDobyPov, EnumPojistovna.CPP) { Input = _params, Flags = _flags, Connection = GetReferenceDbConnection() };
				helperMinimalniSplatka.Perform();
				if (helperMinimalniSplatka.Success)
				{
					double calc = helperMinimalniSplatka.ResultAsDouble();
					if (iNocniPojistnePoRocnichSlevach < calc && calc > 0)
						iNocniPojistnePoRocnichSlevach = SafeConverter.DoubleToInt(calc);
				}

				//důležitá úprava: zaklad v PDF musí být záklaný bez vlivu jízd, protože obsahuje být záklaň i o bonus, který se cena jízd odečítá (je větší než bonus)
				//abychom tedy zajistili správný výpoče v PDF, musial by se musí vypočítat před aplikováním vlivu ze všech vozidel

				var currentRozhodnaDobaPov = _rozhodneDobyPov.GetFor(_pojistovna).Value;
				// When the current decision period is already zero, no recalculation happens and
				// `iCista_zaklad` keeps the value read from the koeficient table.
				if (currentRozhodnaDobaPov > 0) // pokud již není nulová, apiky ještě počítat budou (hodnotu přesto nezobrazují, ale počítat budou)
				{
					try
					{
						// Events are suspended so that the temporary set to zero and the restore
						// do not notify listeners. The outer finally resumes them even if the base
						// calculation throws.
						_rozhodneDobyPov.SuspendAllEvents();
						// Keeps the real period so that the inner finally can write it back. The
						// third argument of both `SetFor` calls is the same API check, so the
						// restore mirrors the change.
						var cached = currentRozhodnaDobaPov;
						//aby i zde apiky vycházeli vajsoudost z nuly jako bez apiek, posunemě rozhodnou dobu do 0, pouze pokud se použivají
						_rozhodneDobyPov.SetFor(_pojistovna, 0, !HelperApiCapabilities.IsCalculatedThroughApi(_pojistovna));

						try
						{
							// The base is recalculated while the period is zero, and its result
							// replaces the table's `zaklad`. The value printed as `zakladni_sazba`
							// and used for `pojistne_plus` is therefore the base without the bonus
							// period.
							var koeficientCppPovZaklad = new KoeficientCppPovZaklad(_rozhodneDobyPov) { Input = _params, Flags = _flags, Connection = GetReferenceDbConnection() };
							koeficientCppPovZaklad.Perform();
							iCista_zaklad = koeficientCppPovZaklad.ResultAsInteger();
						}
						finally
						{
							//vyresetujemee rozhoodnou dobu zpet, aby pri spravnem vypoctu bonustu se nepocitalo znova s nulou
							_rozhodneDobyPov.SetFor(_pojistovna, cached, !HelperApiCapabilities.IsCalculatedThroughApi(_pojistovna));
						}
					}
					finally
					{
						// Runs after the inner finally has restored the cached period, so
						// listeners are resumed only once the real value is back in place.
						_rozhodneDobyPov.ResumeAllEvetns();
					}
				}

				// The insurer object gives the health and property limits for the chosen liability
				// limit code. They are printed as `"{0} mil. Kč / {1} mil. Kč"`, so the values are
				// used as millions.
				Pojistovna pojistovnaObject = frmPruvodce.GetPojistovnaObject(EnumPojistovna.CPP);

                int iPojisteneCastkaZdravi = pojistovnaObject.LimitZdravi(_params.ParamLimitKodPOV);
                int iPojisteneCastkaMajetek = pojistovnaObject.LimitMajetek(_params.ParamLimitKodPOV);

                //regionalni koeficient ma tvar 1,00, 1,10, 1,20, 1,30, my to ale sem chceme dostat jako A,B,C,D pro ulozeni do smlouvy
                string regionKoeficientForProjekt = string.Empty;
                // The match is on the formatted text with a comma decimal separator, so it depends
                // on `GetFormatTwoDecimalPoints` producing exactly that form. For example, 1.2
                // formats as `"1,20"` and maps to `"B"`. Any region factor not in the list prints
                // `"-"`.
                switch (GetFormatTwoDecimalPoints(dCista_psc))
                {
                    case "1,30":
                        regionKoeficientForProjekt = "A";
                        break;
                    case "1,20":
                        regionKoeficientForProjekt = "B";
                        break;
                    case "1,10":
                        regionKoeficientForProjekt = "C";
                        break;
                    case "1,00":
                        regionKoeficientForProjekt = "D";
                        break;
                    default:
                        regionKoeficientForProjekt = "-";
                        break;
                }

                // The base premium is multiplied by the VSPI factor, for example 2500 × 1.0395 =
                // 2598.75, converted to an int. It is printed as `pojistne_plus` and is the amount
                // the bonus koeficient is applied to.
                int iPojistneRocniCppZakladPlus = SafeConverter.DoubleToInt(dCista_VSPI_sazby * iCista_zaklad);

                // The bonus koeficient for liability is calculated from both sets of decision
                // periods. At this point `_rozhodneDobyPov` has already been restored to its real
                // value.
                HelperBonusKoeficient helperBonus = new HelperBonusKoeficient(_rozhodneDobyPov, _rozhodneDobyHav, EnumPojistovna.CPP, EnumPojisteni.Povinne) { Flags = _flags, Input = _params, Connection = GetReferenceDbConnection() };
                helperBonus.Perform();
                double bonusKoeficient = helperBonus.ResultAsDouble();

                //iPojistneRocniCppZakladPlus je pojistne prenasobelo VSPI koeficienty, nad tim uz bonus
                int iBonus = SafeConverter.DoubleToInt(iPojistneRocniCppZakladPlus * bonusKoeficient);

                string strPrvniPojistne = "V ceně pojistného je zahrnut dvojnásobek PČ úrazového pojištění řidiče ve vozidle dle příslušných DPPHAV a VPPUPC, rozšířené asistenční služby při poruše i nehodě (údaje o limitech a rozsahu služeb jsou uvedeny na obale pojistných podmínek (tzv. KAPSA)) a neuplatnění 1. pojistné události na bonus).";
                string strSpeciaPojistne = "V ceně pojistného je bezplatně zahrnuto úrazové pojištění řidiče se základními limity dle příslušných VPPPOV a asistenční služby při poruše i nehodě.";
                // The Minimalni limit selects the shorter text and the `SPECIÁLPOV` name. Every
                // other limit code selects the longer text and `SUPERPOV`.
                string strTextPov = _params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Minimalni ? strSpeciaPojistne : strPrvniPojistne;

                int vyrobenoVRoce = _params.ParamRokVyrobyVozidla;

                const string speciaName = "SPECIÁLPOV";
                const string superName = "SUPERPOV";

                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_limit_text", strTextPov);
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_typ", _params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Minimalni ? speciaName : superName);
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_zakladni_sazba", GetFormatNumberText(iCista_zaklad));
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_limit", string.Format("{0} mil. Kč / {1} mil. Kč", iPojisteneCastkaZdravi, iPojisteneCastkaMajetek));
                // Usage priority: manipulační plates first, then a vehicle made in 1980 or earlier
                // gets the older vehicle label, and only otherwise the usage description from
                // params is printed.
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_druh_pouziti", isManipulacni ? "Manipulační provoz" : (vyrobenoVRoce <= 1980 ? "Starší vozidlo" : _params.ParamUzitiVozidlaPopis));
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_region", regionKoeficientForProjekt);
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_vek_pojistnika", _params.ParamVekPojistnika);
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_stari_vozidla", _params.ParamStariVozidla);
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_rozdilny_vlastnik", "NE");
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_koeficient_plus", GetFormatTwoDecimalPoints(dCista_VSPI_sazby));
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_pojistne_plus", GetFormatNumberText(iPojistneRocniCppZakladPlus));
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_doba_trvani", "-");
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_pocet_udalosti", "-");
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_potvrzeni_predlozeno", GetComboText(cmbDokladBonusPOV) == "ANO" ? "ANO" : "NE");
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_predchozi_pojistitel", txtDokladBonusPOV.Text);
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_ps_bonus", "neuvedeno");
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_extrabenefit_ano", string.Empty);
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_extrabenefit_ne", "X");
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_extrabonus_ano", string.Empty);
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_extrabonus_ne", "X");
                // The decision period is read again after the restore, so it shows the real months
                // and not the temporary zero. It is printed with the invariant culture, together
                // with the bonus koeficient as a percentage.
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_rozhodna_doba", string.Format("{0} měs. ({1}%)", _rozhodneDobyPov.GetFor(_pojistovna).Value.ToString(System.Globalization.CultureInfo.InvariantCulture), ConvertFractionToPercentage(bonusKoeficient)));
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_koeficient", GetFormatTwoDecimalPoints(bonusKoeficient));
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_kc", GetFormatNumberText(iBonus));
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_stala_sleva_typ", "Obchodní sleva RŘ");
                // The difference can be negative when the minimum payment check raised the final
                // premium above the bonus amount, for example a bonus of 1299 and a final premium
                // of 3000 give -1701.
                SetReportObjectParameterValue(ref report, "smlCPP_01_pov_stala_sleva", GetFormatNumberText(iBonus - iNocniPojistnePoRocnichSlevach));
                // For an export plate only the discount type text is replaced, by setting the same
                // field a second time. The discount amount written above stays as it is.
                if (isVyvozniRZ)
                    SetReportObjectParameterValue(ref report, "smlCPP_01_pov_stala_sleva_typ", "Cysarex vývozní značka");

            }
            // Written outside the block so the field is always filled: the final premium with
            // povinne cover, otherwise the short "not negotiated" text.
            SetReportObjectParameterValue(ref report, "smlCPP_01_pov_rocni_pojistne", _flags.ContainsPovinne ? GetFormatNumberText(iNocniPojistnePoRocnichSlevach) : Constants.TextNesjednanoShort);

            // Final annual accident premium. It stays 0 without havarijni cover and is added into
            // the overall total.
            int iNocniPojistneHavZaSledovnaObdobiBezSlev = 0;
            if (_flags.ContainsHavarijni)
            {
                Hashtable havKoeficienty = frmPruvodce.spCPP.HAV.Koeficienty;
                double dRizika_stari_vozidla = GetKoeficientValue("starivozidla", havKoeficienty);
                double dRizika_psc = GetKoeficientValue("psc", havKoeficienty);
                double dRizika_vek_pojistnika = GetKoeficientValue("vekpojistnika", havKoeficienty);
                double dRizika_druh_vozidla = GetKoeficientValue("uziti", havKoeficienty);
                double dRizika_propojistenost = GetKoeficientValue("slevapovhav", havKoeficienty);
                double dRizika_asistencni_sluzba = GetKoeficientValue("slevahav", havKoeficienty);
                double dRizika_bezpecnost = GetKoeficientValue("zabezpeceni", havKoeficienty);
                double dRizika_bonus = GetKoeficientValue("bonus", havKoeficienty);
                double dSazba = GetKoeficientValue("sazba", havKoeficienty);
                dKoeficientSplatky = GetKoeficientValue("splatka", havKoeficienty);

                // The insured amount entered by the policyholder is multiplied by the rate in
                // percent. The float literal is widened to double, so for example 400000 × 3.5 /
                // 100 = 14000.
                int iPojistnaCastkaVypocet = SafeConverter.DoubleToInt(_params.ParamPorizovaciCenaHAV * dSazba / 100.0F);
                // Annual base: the rate amount is multiplied by the age, region, policyholder age
                // and usage factors. It is printed as `hav_pojistne_plus`, while the rate amount
                // itself is printed as `rocni_zaklad`.
                int iHav_rocni_zaklad = SafeConverter.DoubleToInt(iPojistnaCastkaVypocet * dRizika_stari_vozidla * dRizika_psc * dRizika_vek_pojistnika * dRizika_druh_vozidla);

                // This helper's koeficient is used only for the percentage in the
                // `bonus_malus_doba` text. The bonus factor actually applied to the premium and
                // printed as the koeficient is `dRizika_bonus` from the table.
                HelperBonusKoeficient helperBonus = new HelperBonusKoeficient(_rozhodneDobyPov, _rozhodneDobyHav, EnumPojistovna.CPP, EnumPojisteni.Havarijni) { Input = _params, Flags = _flags, Connection = GetReferenceDbConnection() };
                helperBonus.Perform();
                double bonusKoeficient = helperBonus.ResultAsDouble();

                // The base is multiplied by the combined-insurance discount, the security factor
                // and the table bonus, for example 14000 × 0.95 × 0.90 × 0.80 = 9576.
                int iHavarijniPojistneRocniCastkaPlus = SafeConverter.DoubleToInt(iHav_rocni_zaklad * dRizika_propojistenost * dRizika_bezpecnost * dRizika_bonus);

                // The `slevahav` factor is applied last to get the final annual accident premium
                // before the minimum check, for example 9576 × 0.95 = 9097.2, converted to an int.
                iNocniPojistneHavZaSledovnaObdobiBezSlev = SafeConverter.DoubleToInt(iHavarijniPojistneRocniCastkaPlus * dRizika_asistencni_sluzba);


				// Minimum annual amount for accident cover. The rule is the same as for liability:
				// it only raises the premium when the helper succeeded and the result is positive
				// and larger. `Result` is converted with `Convert.ToInt32`.
				var helperMinimalniSplatka = new KoeficientHavMinRocniCastkaHelper(EnumPojistovna.CPP) { Input = _params, Flags = _flags, Connection = GetReferenceDbConnection() };
				helperMinimalniSplatka.Perform();
				if (helperMinimalniSplatka.Success)
				{
					int calc = Convert.ToInt32(helperMinimalniSplatka.Result);
					if (iNocniPojistneHavZaSledovnaObdobiBezSlev < calc && calc > 0)
						iNocniPojistneHavZaSledovnaObdobiBezSlev = calc;
				}

                //regionalni koeficient ma tvar 1,00, 1,05, 1,15, my to ale sem chceme dostat jako I,II,III pro ulozeni do smlouvy
                string regionHav = string.Empty;
                // Like the liability region, this matches comma-formatted text. The accident table
                // uses a three-step scale mapped to Roman numerals, and any other factor prints
                // `"-"`.
                switch (GetFormatTwoDecimalPoints(dRizika_psc))
                {
                    case "1,15":
                        regionHav = "I.";
                        break;
                    case "1,05":
                        regionHav = "II.";
                        break;
                    case "1,00":
                        regionHav = "III.";
                        break;
                    default:
                        regionHav = "-";
                        break;
                }

                // Only the accident box is ticked. The zivel box is left empty, because zivelni
                // cover has its own section further on.
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_havarie_ano", "X");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_zivel_ano", string.Empty);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_spoluucast", _params.ParamSpoluucastPopisHAV);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_sazba", GetFormatTwoDecimalPoints(dSazba));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_dph", HelperStringEnum.GetStringValue(_params.ParamPlatceDphHAV));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_pojistna_castka_pojistnikem", GetFormatNumberText(_params.ParamPorizovaciCenaHAV));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_rocni_zaklad", GetFormatNumberText(iPojistnaCastkaVypocet));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_stari_vozidla", _params.ParamStariVozidla);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_vek_pojistnika", _params.ParamVekPojistnika);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_region", regionHav);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_druh_pouziti", _params.ParamUzitiVozidlaPopis);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_stari_vozidla_koeficient", GetFormatTwoDecimalPoints(dRizika_stari_vozidla));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_vek_pojistnika_koeficient", GetFormatTwoDecimalPoints(dRizika_vek_pojistnika));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_region_koeficient", GetFormatTwoDecimalPoints(dRizika_psc));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_druh_pouziti_koeficient", GetFormatTwoDecimalPoints(dRizika_druh_vozidla));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_pojistne_plus", GetFormatNumberText(iHav_rocni_zaklad));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_propojistenost_pov", string.Empty);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_propojistenost_koeficient", GetFormatTwoDecimalPoints(dRizika_propojistenost));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_zabezpeceni", string.Empty);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_zabezpeceni_koeficient", GetFormatTwoDecimalPoints(dRizika_bezpecnost));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_doba_trvani", "-");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_pocet_udalosti", "-");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_potvrzeni_predlozeno", GetComboText(cmbDokladBonusHAV) == "ANO" ? "ANO" : "NE");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_predchozi_pojistitel", txtDokladBonusHAV.Text);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_ps_bonus", "neuvedeno");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_extrabenefit_ano", string.Empty);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_extrabenefit_ne", "X");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_extrabonus_ano", string.Empty);
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_extrabonus_ne", "X");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_bonus_malus_doba", string.Format("{0} měs. ({1}%)", _rozhodneDobyHav.GetFor(_pojistovna).Value.ToString(System.Globalization.CultureInfo.InvariantCulture), ConvertFractionToPercentage(bonusKoeficient)));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_bonus_malus_koeficient", GetFormatTwoDecimalPoints(dRizika_bonus));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_bonus_malus_kc", GetFormatNumberText(iHavarijniPojistneRocniCastkaPlus));
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_prvni_majitel", "-");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_zpusob_porizeni", "-");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_drive_poskozeno", "NE");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_vinkulace", "NE");
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_najeto", GetFormatNumber(Entity.VOZIDLO_UJETO_KM));
                // Discount shown as the plus amount minus the final premium. It can be negative
                // when the minimum amount raised the final premium, for example 9576 − 10000 =
                // −424.
                SetReportObjectParameterValue(ref report, "smlCPP_02_hav_stala_sleva", GetFormatNumberText(iHavarijniPojistneRocniCastkaPlus - iNocniPojistneHavZaSledovnaObdobiBezSlev));
            }
            SetReportObjectParameterValue(ref report, "smlCPP_02_hav_rocni_pojistne", _flags.ContainsHavarijni ? GetFormatNumberText(iNocniPojistneHavZaSledovnaObdobiBezSlev) : Constants.TextNesjednanoShort);

            int iRocniPojistneCelniSkla = 0;
            // The windscreen premium is the `"cs"` table value itself, converted to an int. The
            // limit is printed only when the flag is set, and the premium only when the result is
            // also above zero.
            if (_flags.ContainsCelniSklo)
            {
                Hashtable celniSkloKoeficienty = frmPruvodce.spCPP.CS.Koeficienty;
                iRocniPojistneCelniSkla = SafeConverter.DoubleToInt(GetKoeficientValue("cs", celniSkloKoeficienty));
                SetReportObjectParameterValue(ref report, "smlCPP_02_skla_limit", GetFormatCurrencyText(_params.LimitPlneniCelniSklo));
            }
            SetReportObjectParameterValue(ref report, "smlCPP_02_skla_rocni_pojistne", _flags.ContainsCelniSklo && iRocniPojistneCelniSkla > 0 ? GetFormatNumberText(iRocniPojistneCelniSkla) : Constants.TextNesjednanoShort);

            // The assistance limit text is fixed and is written whether or not assistance was
            // priced.
            SetReportObjectParameterValue(ref report, "smlCPP_02_asistence_limit", "Asistence PLUS - Základní limit");

            //nově odeslat i za nulový asitstence služba
            SetReportObjectParameterValue(ref report, "smlCPP_02_asistence_rocni_pojistne", _params.PojistneRocniCastkaAsistencniSluzba > 0 && _params.PojistneRocniCastkaBezSlevyAsistencniSluzba > 0 ? GetFormatNumberText(_params.PojistneRocniCastkaBezSlevyAsistencniSluzba) : Constants.TextNesjednanoShort);

            //nově pouze pokud se vybral úrazákg
            if (_params.PojistneRocniCastkaUraz > 0)
            {
                // Premium per seat. It stays 0 if the helper fails, and the multiplier field is
                // fixed at `"1"`.
                int iCastkaUraz = 0;
				var helperCastkaUraz = new HelperCastkaUraz(EnumPojistovna.CPP, 1) { Input = _params, Flags = _flags, Connection = GetReferenceDbConnection() };
				helperCastkaUraz.Perform();
				if (helperCastkaUraz.Success)
				{
					iCastkaUraz = helperCastkaUraz.ResultAsInteger();
				}

                SetReportObjectParameterValue(ref report, "smlCPP_02_urazove_nasobek", "1");
                SetReportObjectParameterValue(ref report, "smlCPP_02_urazove_sedadel", _params.ParamVozidloPocetMist);
                SetReportObjectParameterValue(ref report, "smlCPP_02_urazove_pojistne_na_misto", GetFormatCurrencyText(iCastkaUraz));
            }

            //nově pouze pokud se vybral úrazákg
            SetReportObjectParameterValue(ref report, "smlCPP_02_urazove_rocni_pojistne", _params.PojistneRocniCastkaUraz > 0 && _params.RocniPojistneBezSlevyUraz(EnumPojistovna.CPP) > 0 ? GetFormatNumberText(_params.RocniPojistneBezSlevyUraz(EnumPojistovna.CPP)) : Constants.TextNesjednanoShort);

            //nově odeslat i za nulový nahradák
            SetReportObjectParameterValue(ref report, "smlCPP_02_nahradni_limit", _params.PojistneRocniCastkaNahradniVozidlo > 0 ? GetFormatCurrencyText(_params.LimitPlneniNahradniVozidlo) : string.Empty);
            // Like the other add-ons, the premium field needs both the discounted and the
            // pre-discount annual amounts to be positive. The limit field above only checks the
            // discounted amount and leaves the limit empty otherwise.
            SetReportObjectParameterValue(ref report, "smlCPP_02_nahradni_rocni_pojistne", _params.PojistneRocniCastkaNahradniVozidlo > 0 && _params.PojistneRocniCastkaBezSlevyNahradniVozidlo > 0 ? GetFormatNumberText(_params.PojistneRocniCastkaBezSlevyNahradniVozidlo) : Constants.TextNesjednanoShort);

            //nově odeslat i za nulové zavazadla
            SetReportObjectParameterValue(ref report, "smlCPP_02_zavazadla_limit", (_params.PojistneRocniCastkaZavazadla > 0 ? GetFormatNumberText(_params.LimitPlneniZavazadla) + " Kč" : string.Empty));
            // The luggage limit is written only for a positive premium, with `" Kč"` appended to
            // the formatted number, and the premium follows the same two-amount rule as the
            // replacement vehicle.
            SetReportObjectParameterValue(ref report, "smlCPP_02_zavazadla_rocni_pojistne", _params.PojistneRocniCastkaZavazadla > 0 && _params.PojistneRocniCastkaBezSlevyZavazadla > 0 ? GetFormatNumberText(_params.PojistneRocniCastkaBezSlevyZavazadla) : Constants.TextNesjednanoShort);

            //nově odeslat i za nulové zivel
            if (_flags.ContainsZivelneUdalosti && _params.PojistneRocniCastkaZivelnaUdalost > 0)
            {
                // Zivel cover needs both the flag and a positive premium. Otherwise both fields
                // fall back to the "not negotiated" text and `"-"`.
                SetReportObjectParameterValue(ref report, "smlCPP_02_zivelni_rocni_pojistne", GetFormatNumberText(_params.PojistneRocniCastkaZivelnaUdalost));
                SetReportObjectParameterValue(ref report, "smlCPP_02_zivelni_limit", string.Format("{0} Kč, plnění je současně omezeno výší obvyklé ceny vozidla", GetFormatNumberText(_params.LimitPlneniZivelnaUdalost)));
            }
            else
            {
                SetReportObjectParameterValue(ref report, "smlCPP_02_zivelni_rocni_pojistne", Constants.TextNesjednanoShort);
                SetReportObjectParameterValue(ref report, "smlCPP_02_zivelni_limit", "-");
            }

            //nově odeslat i za nulové stret se zverí
            if (_flags.ContainsStretSeZveri && _params.PojistneRocniCastkaStretSeZveri > 0)
            {
                // Animal collision follows the same rule as zivel: the flag and a positive premium
                // are both needed, otherwise the fallbacks are written.
                SetReportObjectParameterValue(ref report, "smlCPP_02_stret_zver_rocni_pojistne", GetFormatNumberText(_params.PojistneRocniCastkaStretSeZveri));
                SetReportObjectParameterValue(ref report, "smlCPP_02_stret_zver_limit", string.Format("{0} Kč, plnění je současně omezeno výší obvyklé ceny vozidla", GetFormatNumberText(_params.LimitPlneniStretSeZveri)));
            }
            else
            {
                SetReportObjectParameterValue(ref report, "smlCPP_02_stret_zver_rocni_pojistne", Constants.TextNesjednanoShort);
                SetReportObjectParameterValue(ref report, "smlCPP_02_stret_zver_limit", "-");
            }

            // Overall total before discounts: the three computed premiums (liability, accident,
            // windscreen) plus the pre-discount amounts for luggage, injury, replacement vehicle
            // and assistance. Covers that were not chosen add 0.
            int iRocniPojistneCelkem = iNocniPojistnePoRocnichSlevach + iNocniPojistneHavZaSledovnaObdobiBezSlev + iRocniPojistneCelniSkla + _params.PojistneRocniCastkaBezSlevyZavazadla + _params.RocniPojistneBezSlevyUraz(EnumPojistovna.CPP) + _params.PojistneRocniCastkaBezSlevyNahradniVozidlo + _params.PojistneRocniCastkaBezSlevyAsistencniSluzba;

            string frequency = string.Empty;
            string discount_frequency = string.Empty;

            int iPojistneZaObdobi = 0;
            // Premium per period scaled to a year: annual uses the total installment as it is,
            // half-year doubles it, and quarterly uses the undiscounted total so the frequency
            // discount comes out as 0. An unknown code leaves the period amount at 0 and both
            // texts empty.
            switch (GetSplatnost(_params.ParamSplatnostKod))
            {
                case EnumSplatnost.Rocne:
                    discount_frequency = "sleva za roční platbu";
                    frequency = "roční";
                    iPojistneZaObdobi = _params.PojistneSplatkaCelkova;
                    break;
                case EnumSplatnost.Pololetne:
                    discount_frequency = "sleva za pololetní platbu";
                    frequency = "pololetní";
                    iPojistneZaObdobi = _params.PojistneSplatkaCelkova * 2;
                    break;
                case EnumSplatnost.Ctvrtletne:
                    discount_frequency = "žádná";
                    frequency = "čtvrtletní";
                    iPojistneZaObdobi = iRocniPojistneCelkem;
                    break;
                default:
                    frequency = string.Empty;
                    break;
            }

            // The frequency name comes first in the output, for example `"pololetní (x 1,05)"`.
            // With an unknown code it becomes just `" (x …)"`.
            frequency = string.Format("{1} (x {0})", GetFormatTwoDecimalPoints(dKoeficientSplatky), frequency);

            int iSlevaHarmonogram = 0;
            // The seasonal discount applies only to `OSO` vehicles, only up to a fixed cutoff
            // against `now`, and only for the `SPL01` and `SPL02` codes. `SPL02` adds it twice to
            // the period amount, matching the half-year doubling above.
            if (_params.ParamDruhVozidlaKod == "OSO" && DateTime.Compare(now, new DateTime(2016, 9, 30)) <= 0 && (_params.ParamSplatnostKod == "SPL01" || _params.ParamSplatnostKod == "SPL02"))
            {
                iSlevaHarmonogram = _params.ParamSlevaPodzimCPP;
                if (_params.ParamSplatnostKod == "SPL02")
                    iPojistneZaObdobi += iSlevaHarmonogram * 2;
                else
                    iPojistneZaObdobi += iSlevaHarmonogram;
            }

            SetReportObjectParameterValue(ref report, "smlCPP_02_rocni_pojistne_celkem", GetFormatNumberText(iRocniPojistneCelkem));
            // With an export plate the full total is shown as the discounted amount. Otherwise the
            // field shows the discounted annual amount with the seasonal discount added back.
            SetReportObjectParameterValue(ref report, "smlCPP_02_rocni_pojistne_po_sleve", GetFormatNumberText(isVyvozniRZ ? iRocniPojistneCelkem : _params.PojistneRocniCastkaCelkova + iSlevaHarmonogram));
            SetReportObjectParameterValue(ref report, "smlCPP_02_pojistne_za_obdobi", GetFormatNumberText(_params.PojistneRocniCastkaCelkova));
            SetReportObjectParameterValue(ref report, "smlCPP_02_platba_prvniho_pojistneho_typ", isVyvozniRZ ? "platba v hotovosti" : "SLOŽENKOU");
            // The first payment is always the total installment from params, and only the payment
            // type text changes for export plates.
            SetReportObjectParameterValue(ref report, "smlCPP_02_platba_prvniho_pojistneho", GetFormatNumberText(_params.PojistneSplatkaCelkova));
            SetReportObjectParameterValue(ref report, "smlCPP_02_pojistne_obdobi", isVyvozniRZ ? "jednorázově" : frequency);
            SetReportObjectParameterValue(ref report, "smlCPP_02_pojistne_stala_sleva", isVyvozniRZ ? string.Empty : discount_frequency);
            // Frequency discount is the total minus the annualised period amount. For example, a
            // total of 10000 with half-year installments of 4800 gives 10000 − 9600 = 400. The
            // field is left empty for export plates.
            SetReportObjectParameterValue(ref report, "smlCPP_02_pojistne_stala_sleva_vyse", isVyvozniRZ ? string.Empty : GetFormatCurrencyText(iRocniPojistneCelkem - iPojistneZaObdobi));
            // The seasonal discount text and amount are always written, even when the discount is
            // 0.
            SetReportObjectParameterValue(ref report, "smlCPP_02_pojistne_sleva_podzim", string.Format("Akce LÉTO 2016 {0} .- Kč", iSlevaHarmonogram));
            SetReportObjectParameterValue(ref report, "smlCPP_02_pojistne_sleva_podzim_vyse", GetFormatCurrencyText(iSlevaHarmonogram));

            SetReportObjectParameterValue(ref report, "smlCPP_03_poznamka", string.Empty);
            // The coupon text is printed only when `IsKuponCppAllowed` allows it. Otherwise the
            // field is emptied.
            SetReportObjectParameterValue(ref report, "smlCPP_03_kupon", IsKuponCppAllowed() ? "Pojistník má nárok na sjednání cestovního pojištění v podobě léčebných výloh pro rodinu zdarma na 20 dní." : string.Empty);

            #region zišťování statu, jestli se vyplňují kontaktní údaje pojistníka

            // The second negotiator's name, number and phone are always blanked.
            SetReportObjectParameterValue(ref report, "smlCPP_03_sjednatel_2", string.Empty);
            SetReportObjectParameterValue(ref report, "smlCPP_03_sjednatel_2_cislo", string.Empty);
            SetReportObjectParameterValue(ref report, "smlCPP_03_sjednatel_2_telefon", string.Empty);

            #endregion

            SetReportObjectParameterValue(ref report, "smlCPP_03_PP_ACP", "1/15");
            SetReportObjectParameterValue(ref report, "smlCPP_03_misto_sjednani", txtMistoUzavreni.Text);
            SetReportObjectParameterValue(ref report, "smlCPP_03_datum_uzavreni", txtDatumUzavreniSmlouvy.Text);
            // The end date is printed only for export plates, using the date picker and the simple
            // date format. Other contracts get an empty field.
            SetReportObjectParameterValue(ref report, "smlCPP_02_konec_pojisteni", isVyvozniRZ ? dtpKonecPojisteni.Value.ToString(Constants.DateFormatSimple) : string.Empty);

            //dalsi informace z vyvozni RZ
            if (!isVyvozniRZ)
            {
                // Without an export plate the three extra text objects and the checkbox are
                // hidden. The checkbox is looked up with an `as` cast and a null check, so a
                // template without `CheckBox1` is skipped quietly.
                SetReportObjectTextVisibility(ref report, "Text19", false);
                SetReportObjectTextVisibility(ref report, "Text20", false);
                SetReportObjectTextVisibility(ref report, "Text21", false);

                CheckBoxObject cbx = (report.FindObject("CheckBox1") as CheckBoxObject);
                if (cbx != null) cbx.Visible = false;
            }

            // `Barcode1` uses the untrimmed contract number with a `"PS"` prefix, while `BarCode2`
            // uses the trimmed number followed by the cover suffix. The two object names differ in
            // letter case and must match the template as written.
            SetReportObjectBarcodeText(ref report, "Barcode1", "PS" + txtCisloSmlouvy.Text);
            SetReportObjectBarcodeText(ref report, "BarCode2", txtCisloSmlouvy.Text.Trim() + identifikator);
        }
        #endregion

    }
}
