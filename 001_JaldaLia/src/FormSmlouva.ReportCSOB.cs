/*
 * Fills a FastReport motor-insurance contract template by copying form inputs, wizard-computed
 * coefficients and the `_params` parameter set into named report parameters through
 * SetReportObjectParameterValue. The single method works in a fixed order: the policyholder, owner
 * and operator blocks; contract term and vehicle data; coverage sections, each gated by `_flags`
 * or by a nonzero annual premium; the annual total and payment frequency; discounts and
 * signatures; and finally the barcode text. It shares state with the rest of the form through
 * `_params`, `_flags`, `_rozhodneDobyPov`, `_rozhodneDobyHav`, `Entity` and the wizard returned by
 * GetFormPruvodce, whose spCSOB and ppCSOB members supply the calculated coefficients. The
 * coefficient tables and premiums captured in the coverage sections are reused later by the total
 * and discount steps, so those sections must run first.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi;
using JaldaLia.CarInsuranceApi.Helpers;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using FastReport;
using FastReport.Export.Pdf;
using info.lundin.math;
using Ionic.Zip;
using BitFactory.Logging;
using O2S.Components.PDFView4NET;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
        /// <summary>
        /// Writes every page of the contract into the report passed by reference. The parameter
        /// `now` is used only to supply the manufacture year when the trade-plate mode is active.
        /// </summary>
        private void SetReportParamsSmlouvaCSOB(ref Report report, DateTime now)
        {
            // The wizard form holds the calculation results. Its coefficient tables (spCSOB) and
            // its bonus/malus value (ppCSOB) are read only inside the coverage sections below.
            FormPruvodce pw = this.GetFormPruvodce(false);

            // The mode is on only when the key exists and its value is true, so a missing key
            // counts as a normal vehicle. When the mode is on, the vehicle fields get fixed
            // placeholder values instead of the Entity data.
            bool isManipulacni = _params.ContainsKey(JaldaLia.Common.Constants.ParamTrvaleManipulacni) && _params.AsBoolean(JaldaLia.Common.Constants.ParamTrvaleManipulacni);

            // The same contract number is written again later as the green card number.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_cislo_poj_smlouvy", this.GetCisloSmlouvy());
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_cislo_poj_TIS", "");
            // The first intermediary gets fixed literal values. All three slots for the second
            // intermediary are written as empty strings, so the template prints them blank.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_cislo_zprostretkovatele1", "5115654");
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_osobni_zprostretkovatele1", "1500");
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_podil_zprostretkovatele1", "100");
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_cislo_zprostretkovatele2", "");
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_osobni_zprostretkovatele2", "");
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_podil_zprostretkovatele2", "");

            // The policyholder block is always filled, whatever is chosen for the owner and the
            // operator.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_prislus", this.txtPojistnikStatniPrislusnost.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_rod_cislo", this.GetRodneCisloNeboDatumNarozeni(EnumPersonType.Pojistnik));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_prijmeni", this.txtPojistnikPrijmeni.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_jmeno", this.txtPojistnikJmeno.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_titul", this.txtPojistnikTitul.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_IC", this.txtPojistnikIC.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_nazev_osoby", this.txtPojistnikFirma.Text);
            // Both boxes of the VAT-payer pair come from the same combo value, one of them
            // negated, so exactly one of the two is marked.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_DPH_ano", this.GetSpotMark(this.GetComboBool(this.cmbPojistnikPlatceDPH)));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_DPH_ne", this.GetSpotMark(!this.GetComboBool(this.cmbPojistnikPlatceDPH)));
            // Street and house number are joined with a single space, so two empty fields still
            // produce " ".
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_adresa", this.txtPojistnikAdresaUlice.Text + " "+ this.txtPojistnikAdresaUliceCP.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_PSC", this.GetFormatPSC(this.txtPojistnikAdresaPSC.Text));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_obec", this.txtPojistnikAdresaMesto.Text);
            // The mobile number is first combined with its country code and then passed through
            // HelperContacts.GetPhone. The correspondence phone below is only combined and is not
            // passed through GetPhone.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_tel", HelperContacts.GetPhone(this.GetFormatPhoneNumberText(this.txtPojistnikMobilCC.Text, this.txtPojistnikMobil.Text)));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_korespon_adresa", this.txtPojistnikKorespAdresaUlice.Text + " " + this.txtPojistnikKorespAdresaUliceCP.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_korespon_PSC", this.GetFormatPSC(this.txtPojistnikKorespAdresaPSC.Text));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_korespon_obec", this.txtPojistnikKorespAdresaMesto.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_korespon_tel", this.GetFormatPhoneNumberText(this.txtPojistnikKorespAdresaTelefonCC.Text, this.txtPojistnikKorespAdresaTelefon.Text));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojistnik_korespon_email", HelperContacts.GetEmail(this.txtPojistnikEmail.Text));

            // The "same as policyholder" mark is always written. The owner details are filled only
            // when the new-owner option is checked; otherwise those parameters keep whatever the
            // template holds.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_shodny", this.GetSpotMark(this.rbVlastnikStejnyJakoPojistnik.Checked));
            if (this.rbVlastnikNovy.Checked)
            {
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_prislusnost", this.txtVlastnikStatniPrislusnost.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_rod_cislo", this.GetRodneCisloNeboDatumNarozeni(EnumPersonType.Vlastnik));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_prijmeni", this.txtVlastnikPrijmeni.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_jmeno", this.txtVlastnikJmeno.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_titul", this.txtVlastnikTitul.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_IC", this.txtVlastnikIC.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_nazev_osoby", this.txtVlastnikFirma.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_DPH_ano", this.GetSpotMark(this.GetComboBool(this.cmbVlastnikPlatceDPH)));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_DPH_ne", this.GetSpotMark(!this.GetComboBool(this.cmbVlastnikPlatceDPH)));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_adresa", this.txtVlastnikAdresaUlice.Text + " " + this.txtVlastnikAdresaUliceCP.Text);
                // Here the postcode goes through SafeConverter.ToInt32 with a default of 0, not
                // through GetFormatPSC as in the policyholder block.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_PSC", SafeConverter.ToInt32(this.txtVlastnikAdresaPSC.Text, 0));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_obec", this.txtVlastnikAdresaMesto.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vlastnik_tel", HelperContacts.GetPhone(this.GetFormatPhoneNumberText(this.txtVlastnikMobilCC.Text, this.txtVlastnikMobil.Text)));
            }
            // The operator can match either the owner or the policyholder, and each case has its
            // own mark written from its own radio button.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_prvozovatel_shodny_vlast", this.GetSpotMark(this.rbDrzitelStejnyJakoVlastnik.Checked));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_prvozovatel_shodny_poj", this.GetSpotMark(this.rbDrzitelStejnyJakoPojistnik.Checked));
            // Details are written only for a new operator. Unlike the policyholder and owner
            // blocks, this block has no VAT-payer pair.
            if (this.rbDrzitelNovy.Checked)
            {
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_prislusnost", this.txtDrzitelStatniPrislusnost.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_rod_cislo", this.GetRodneCisloNeboDatumNarozeni(EnumPersonType.Drzitel));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_prijmeni", this.txtDrzitelPrijmeni.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_jmeno", this.txtDrzitelJmeno.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_titul", this.txtDrzitelTitul.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_IC", this.txtDrzitelIC.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_nazev_osoby", this.txtDrzitelFirma.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_adresa", this.txtDrzitelAdresaUlice.Text + " " + this.txtDrzitelAdresaUliceCP.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_PSC", SafeConverter.ToInt32(this.txtDrzitelAdresaPSC.Text, 0));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_obec", this.txtDrzitelAdresaMesto.Text);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_provozovatel_tel", HelperContacts.GetPhone(this.GetFormatPhoneNumberText(this.txtDrzitelMobilCC.Text, this.txtDrzitelMobil.Text)));
            }
            // The dates are copied as entered text. The end-of-term field is always blank.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_doba_datum_uzavreni", this.txtDatumUzavreniSmlouvy.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_doba_pocatek", this.txtDatumPocatekPojisteni.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_doba_hodin", this.GetCasPocatkuPojisteniText());
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_doba_konec", "");
            // The vinculation yes/no pair is derived from one combo, so exactly one of the two
            // boxes is marked.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_doba_vinkulace_ano", this.GetSpotMark(this.GetComboBool(this.cmbVinkulace)));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_doba_vinkulace_ne", this.GetSpotMark(!this.GetComboBool(this.cmbVinkulace)));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_doba_cislo_LS", this.txtCisloLeaseUverSmlouvy.Text);

            // The helper derives the vehicle category code from the parameters, the flags and a
            // reference database connection. Perform must run before Result is read.
            HelperKodVozidlaPOV kodVozidlaPov =
                new HelperKodVozidlaPOV(_rozhodneDobyPov, EnumPojistovna.CSOB)
                {
                    Input = _params,
                    Flags = _flags,
                    Connection = GetReferenceDbConnection()
                };
            kodVozidlaPov.Perform();
            string kategorie = kodVozidlaPov.Result;
            // The vehicle-kind description is looked up from the vehicle group code in `_params`.
            string druh = this.GetPopisVozidloveSkupiny(_params.ParamDruhVozidlaKod);

            // The new-vehicle box is always marked.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_nove", "X");
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_SPZ", this.GetSpzNeboVIN());
            // In trade-plate mode the registration certificate field is blank. Otherwise the
            // series and the number are joined with a space.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_serie_TP", isManipulacni ? "" : Entity.VOZIDLO_TP_SERIE + " " + Entity.VOZIDLO_TP_CISLO);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_zpusob", isManipulacni ? "0" : _params.ParamUzitiVozidlaPopis);

            // The category and kind strings pass through IsNullString before they are written.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_kategorie", IsNullString(kategorie));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_druh", isManipulacni ? "Zvláštní SPZ" : IsNullString(druh));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_VIN", isManipulacni ? "ZvlastniSPZ" : Entity.VOZIDLO_VIN);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_znacka", isManipulacni ? "SPZ MANIP" : Entity.VOZIDLO_TOVARNI_ZNACKA);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_typ_model", isManipulacni ? "SPZ MANIP" : Entity.VOZIDLO_TYP_MODEL);
            // The (long?) cast on the next parameters gives the placeholder literal and the entity
            // value one type inside the conditional. Weight has no placeholder branch and always
            // comes from Entity.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_objem", isManipulacni ? "9999" : this.GetFormatNumber(Entity.VOZIDLO_ZDVIHOVY_OBJEM));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_vykon", isManipulacni ? (long?)9999 : Entity.VOZIDLO_VYKON_KW);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_hmotnost", this.GetFormatNumber(Entity.VOZIDLO_HMOTNOST_KG));

            // In trade-plate mode the manufacture year is the current year taken from `now`.
            // Otherwise it is read as a string from `_params`.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_rok_vyroby", isManipulacni ? now.Year.ToString() : _params.AsString(JaldaLia.Common.Constants.ParamRokVyrobyVozidla));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_mist", isManipulacni ? (long?)9999 : Entity.VOZIDLO_POCET_MIST);

            // The application id is written once for each page section: here for 01, and later for
            // 02 and 03.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_autovip_id", GlobalSettings.ApplicationId);

            // Fuel is skipped for the vehicle-kind codes NAV and PRI, which leaves that template
            // field untouched. The trade-plate mode writes a fixed placeholder code instead.
            if (Entity.KOD_DRUH_VOZIDLA != "NAV" && Entity.KOD_DRUH_VOZIDLA != "PRI")
            {
                this.SetReportObjectParameterValue(ref report, "smlCSOB_01_vozidlo_palivo", isManipulacni ? "NEUVED" : _params.AsString(JaldaLia.Common.Constants.ParamPalivoKod));
            }

            // Each insurable-interest checkbox maps to its own mark, so any combination, including
            // none, can be printed.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojZajem_vlastni_vozidlo", this.GetSpotMark(this.chckCsobPojZajemVlastniVozidlo.Checked));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojZajem_osoba_blizka", this.GetSpotMark(this.chckCsobPojZajemOsobaBlizka.Checked));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojZajem_jiny_smluvni", this.GetSpotMark(this.chckCsobPojZajemSmluvniVztah.Checked));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojZajem_zajistena_pohledavka", this.GetSpotMark(this.chckCsobPojZajemPohledavka.Checked));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_01_pojZajem_insolvencni_rizeni", this.GetSpotMark(this.chckCsobPojZajemInsolvence.Checked));

            #region Podminky platny pro HAV a zaroven POV HAV

            // The defaults of null and 0 let the annual total and the discount section run when no
            // comprehensive cover is selected.
            Hashtable koeficientyHav = null;
            int pojistneKaskoHav = 0;
            if (_flags.ContainsHavarijni)
            {
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_poj_hodnota_cena", "Obvyklá cena");

                // The usual-price box is marked only when the price code equals "CAS".
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_pojistna_hodnota_obv", this.GetSpotMark(_params.ParamPorizovaciCenaKodHAV == "CAS"));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_poj_castka_vc_vybavy", this.GetFormatNumberText(_params.ParamPorizovaciCenaHAV));

                // The bonus box is marked when the decisive period is positive. The period itself
                // is written with the invariant culture, so the digits do not depend on the
                // machine locale.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_kasko_bonus", this.GetSpotMark(_rozhodneDobyHav.GetFor(_pojistovna).Value > 0));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_kasko_malus", string.Empty);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_kasko_ve_vysi", _rozhodneDobyHav.GetFor(_pojistovna).Value.ToString(CultureInfo.InvariantCulture));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_kasko_mini", string.Empty);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_kasko_dominant", "X");
                // RemovePercentageSign is applied to the percentage deductible before it goes into
                // the template.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_kasko_proc", RemovePercentageSign(_params.ParamSpoluucastProcentHAV));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_kasko_KC", this.GetFormatNumberText(_params.ParamSpoluucastCastkaHAV));

                koeficientyHav = pw.spCSOB.HAV.Koeficienty;
                // The casco premium comes from the "kaskototal" coefficient and is converted to an
                // int. That int is also added into the annual total below.
                pojistneKaskoHav = SafeConverter.DoubleToInt(GetKoeficientValue("kaskototal", koeficientyHav));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_pojistne_kasko", this.GetFormatNumberText(pojistneKaskoHav));

                // Theft cover is always marked and repeats the casco deductibles.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_odcizeni_vozidla", "X");
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_odcizeni_spoluucast", RemovePercentageSign(_params.ParamSpoluucastProcentHAV));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_odcizeni_spoluucast_KC", this.GetFormatNumberText(_params.ParamSpoluucastCastkaHAV));

                // Security level A is always marked, and levels B and C are left empty.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zabezp_A", "X");
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zabezp_B", string.Empty);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zabezp_C", string.Empty);

                // The supplementary casco premium is always printed as a formatted zero.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_pojistne_dopln_kasko", this.GetFormatNumberText(0));
            }

            #endregion Podminky platny pro HAV a zaroven POV HAV

            #region Podminky platny pro POV

            Hashtable koeficinetyPov = null;
            double pojistneOdpovednostPov = 0;
            if (_flags.ContainsPovinne)
            {
                // The liability table is captured here. The discount section reads it again after
                // these sections.
                koeficinetyPov = pw.spCSOB.POV.Koeficienty;

                // The liability premium is the base amount multiplied by the four coefficients
                // read next. For example, 2000 × 1.0 × 1.1 × 0.9 × 1.0 = 1980. The result stays a
                // double and is not rounded here.
                pojistneOdpovednostPov = GetKoeficientValue("castka", koeficinetyPov);
                double pojistneOdpovednostPovKoef = GetKoeficientValue("castkakoef", koeficinetyPov);
                double pojistneOdpovednostPovKoef2 = GetKoeficientValue("uziti", koeficinetyPov);
                double pojistneOdpovednostPovKoef3 = GetKoeficientValue("starivozidla", koeficinetyPov);
                double pojistneOdpovednostPovKoef4 = GetKoeficientValue("vekpojistnika", koeficinetyPov);

                pojistneOdpovednostPov = pojistneOdpovednostPov * pojistneOdpovednostPovKoef * pojistneOdpovednostPovKoef2 * pojistneOdpovednostPovKoef3 * pojistneOdpovednostPovKoef4;

                // The bonus mark and the month count come from the decisive period for the current
                // insurer. The malus box is always left empty.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_odpovednost_bonus", this.GetSpotMark(_rozhodneDobyPov.GetFor(_pojistovna).Value > 0));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_odpovednost_malus", string.Empty);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_odpovednost_mesicu", _rozhodneDobyPov.GetFor(_pojistovna));
                
                // Math.Abs drops the sign, so a bonus/malus value of -20 and one of 20 both print
                // as 20.
                int bonusMalusProc = Math.Abs(pw.ppCSOB.BonusMalus);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_odpovednost_tj_proc", string.Format("{0}", bonusMalusProc));

                // The standard box follows the minimal limit and the dominant box follows the
                // maximal limit. Any other limit code marks neither.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_standart", this.GetSpotMark(_params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Minimalni));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_dominant", this.GetSpotMark(_params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Maximalni));

                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_pojistne_odpovednost", this.GetFormatNumberText(pojistneOdpovednostPov));
            }

            #endregion Podminky platny pro POV

            #region Podminky platny pro Celní sklo

            // The glass premium is read as an int from the "cs" coefficient and is added into the
            // annual total.
            int pojistneCejchSklo = 0;
            Hashtable koeficientyCs;
            if (_flags.ContainsCelniSklo)
            {
                koeficientyCs = pw.spCSOB.CS.Koeficienty;
                pojistneCejchSklo = GetKoeficientValueInt("cs", koeficientyCs);

                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_poj_celniho_skla", "X");
                // Only an exact match with one of the four limits marks a box, so any other limit
                // leaves all four unmarked. The deductible is a fixed text.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_sklo_limit_5000", this.GetSpotMark(_params.LimitPlneniCelniSklo == 5000));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_sklo_limit_10000", this.GetSpotMark(_params.LimitPlneniCelniSklo == 10000));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_sklo_limit_20000", this.GetSpotMark(_params.LimitPlneniCelniSklo == 20000));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_sklo_limit_30000", this.GetSpotMark(_params.LimitPlneniCelniSklo == 30000));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_sklo_limit_spoluucast", "500 Kč");
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_pojistne_sklo", this.GetFormatNumberText(pojistneCejchSklo));
            }


            #endregion Podminky platny pro celní sklo

            #region Podminky platny pro Uraz

            // The accident-cover marks are written only when its premium is positive, with option
            // 2 fixed. The premium line itself is always written, so 0 prints as a formatted zero.
            if (_params.PojistneRocniCastkaUraz > 0)
            {
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_poj_urazove", "X");
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_uraz_1", string.Empty);
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_uraz_2", "X");
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_uraz_3", string.Empty);
            }

            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_pojistne_uraz", this.GetFormatNumberText(_params.PojistneRocniCastkaUraz));

            #endregion Podminky platny pro Uraz

            #region Podminky platny pro Cestovni zavazadla

            // The luggage marks follow the same rule: they are written only for a positive
            // premium, with one limit box per exact amount. The premium line is always written.
            if (_params.PojistneRocniCastkaZavazadla > 0)
            {
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_poj_cestovnich_zavazadel", "X");
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zavazadla_10000", this.GetSpotMark(_params.LimitPlneniZavazadla == 10000));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zavazadla_20000", this.GetSpotMark(_params.LimitPlneniZavazadla == 20000));
                // The luggage deductible description is formatted as currency. The natural-event
                // and animal-collision deductibles below are written as plain text.
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zavazadla_spoluucast", this.GetFormatCurrencyText(_params.PopisSpoluucastZavazadla));
            }

            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_pojistne_zavazadla", this.GetFormatNumberText(_params.PojistneRocniCastkaZavazadla));

            #endregion Podminky platny pro Cestovni zavazadla

            #region Podminky platny pro zivelnou udalost

            // The natural-event section is marked only for a positive premium. A limit other than
            // 50000 or 100000 marks neither limit box.
            if (_params.PojistneRocniCastkaZivelnaUdalost > 0)
            {
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zivu", "X");
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zivu_limit50000", this.GetSpotMark(_params.LimitPlneniZivelnaUdalost == 50000));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zivu_limit100000", this.GetSpotMark(_params.LimitPlneniZivelnaUdalost == 100000));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zivu_spoluucast", _params.PopisSpoluucastZivelnaUdalost);
            }

            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zivu_pojistne", this.GetFormatNumberText(_params.PojistneRocniCastkaZivelnaUdalost));

            #endregion Podminky platny pro zivelnou udalost

            #region Podminky platny pro stret se zverini

            // The animal-collision section uses the same gating as the natural-event section:
            // marks only for a positive premium, with the premium line always written.
            if (_params.PojistneRocniCastkaStretSeZveri > 0)
            {
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zver", "X");
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zver_limit50000", this.GetSpotMark(_params.LimitPlneniStretSeZveri == 50000));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zver_limit100000", this.GetSpotMark(_params.LimitPlneniStretSeZveri == 100000));
                this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zver_spoluucast", _params.PopisSpoluucastStretSeZveri);
            }

            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_zver_pojistne", this.GetFormatNumberText(_params.PojistneRocniCastkaStretSeZveri));

            #endregion Podminky platny pro stret se zverini

            #region Podminky platny pro asistencni sluzby

            // The assistance box is marked when its premium is positive. The premium amount is
            // written into the smlCSOB_02_pojistne_sklo_celkem parameter.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_poj_asistent", this.GetSpotMark(_params.PojistneRocniCastkaAsistencniSluzba > 0));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_pojistne_sklo_celkem", this.GetFormatNumberText(_params.PojistneRocniCastkaAsistencniSluzba));

            #endregion Podminky platny pro asistencni sluzby

            #region Podminky vybraneho pojisteni a splatek

            // The int premiums are promoted to double and summed with the `_params` premiums. For
            // example, 5000 + 1980 + 0 + 0 + … = 6980. The replacement-vehicle premium is counted
            // here even though this method prints it nowhere on its own.
            double celkovyRocniVysledekPojisteni =
                pojistneKaskoHav +
                pojistneOdpovednostPov +
                pojistneCejchSklo +
                _params.PojistneRocniCastkaUraz +
                _params.PojistneRocniCastkaZavazadla +
                _params.PojistneRocniCastkaNahradniVozidlo +
                _params.PojistneRocniCastkaAsistencniSluzba +
                _params.PojistneRocniCastkaZivelnaUdalost +
                _params.PojistneRocniCastkaStretSeZveri;

            // Page 3 prints _params.PojistneRocniCastkaCelkova rather than this sum, so the two
            // totals come from different sources.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_celkove_rocni_pojistne", this.GetFormatNumberText(celkovyRocniVysledekPojisteni));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_bezne_pojistne", "X");
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_jednoraz_pojistne", string.Empty);

            // One box is marked for each frequency code SPL01, SPL02, SPL04 and SPL12. Any other
            // code leaves all four unmarked, while regular premium and payment by postal order are
            // always marked.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_rocni", this.GetSpotMark(_params.ParamSplatnostKod == "SPL01"));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_pololetni", this.GetSpotMark(_params.ParamSplatnostKod == "SPL02"));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_ctvrtletni", this.GetSpotMark(_params.ParamSplatnostKod == "SPL04"));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_mesicni", this.GetSpotMark(_params.ParamSplatnostKod == "SPL12"));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_slozenkou", "X");         

            this.SetReportObjectParameterValue(ref report, "smlCSOB_02_autovip_id", GlobalSettings.ApplicationId);

            #endregion Podminky vybraneho pojisteni a splatek

            #region Dulezite informace pro pojistnika

            // Both discounts stay 0 unless their condition below holds.
            int rocniPojisteniSleva = 0;
            int povhavSoubehSleva = 0;
            bool isRocni = _params.ParamSplatnostKod == "SPL01";
            if (isRocni)
            {
                // The annual-payment discount is read from the liability table when liability is
                // selected, and from the comprehensive table otherwise. It is then passed through
                // ConvertFractionToPercentage.
                double rocniPojisteniSlevadbl = _flags.ContainsPovinne ? GetKoeficientValue("splatka", koeficinetyPov) : GetKoeficientValue("splatka", koeficientyHav);
                rocniPojisteniSleva = ConvertFractionToPercentage(rocniPojisteniSlevadbl);
            }

            // The combined-cover discount is read only when both liability and comprehensive are
            // selected.
            if (_flags.ContainsPovinnePlusHavarijni)
            {
                double povhavSoubehSlevadbl = GetKoeficientValue("slevapovhav", koeficientyHav);
                povhavSoubehSleva = ConvertFractionToPercentage(povhavSoubehSlevadbl);
            }

            // The overall discount key differs by table: "slevacelkova1" for liability and
            // "slevacelkova" for comprehensive.
            double slevaCelkemdbl = _flags.ContainsPovinne ? GetKoeficientValue("slevacelkova1", koeficinetyPov) : GetKoeficientValue("slevacelkova", koeficientyHav);
            int slevaCelkem1 = ConvertFractionToPercentage(slevaCelkemdbl);

            // Each discount percentage is printed only when its box is marked; otherwise it is
            // written as an empty string.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_rocni_cetnost", this.GetSpotMark(isRocni));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_rocni_cetnost_proc", isRocni ? rocniPojisteniSleva.ToString(CultureInfo.InvariantCulture) : string.Empty);

            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_jiny_druh", this.GetSpotMark(_flags.ContainsPovinnePlusHavarijni));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_cislo_PS", _flags.ContainsPovinnePlusHavarijni ? "SLEVA ZA SOUBĚH POJIŠTĚNÍ" : string.Empty);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_jiny_druh_proc", _flags.ContainsPovinnePlusHavarijni ? povhavSoubehSleva.ToString(CultureInfo.InvariantCulture) : string.Empty);

            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_zamestnanec", string.Empty);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_zamestnanec_proc", string.Empty);

            // The other-discount box is always marked, with a fixed label and the overall discount
            // percentage.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_jina_sleva", "X");
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_popis", "Sleva ostatní");
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_slevy_jina_sleva_proc", slevaCelkem1.ToString(CultureInfo.InvariantCulture));

            // The total and the instalment amount are taken directly from `_params` and are not
            // recalculated here.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_celkem_pojisteni", this.GetFormatNumberText(_params.PojistneRocniCastkaCelkova));
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_vyse_splatky", this.GetFormatNumberText(_params.PojistneSplatkaCelkova));

            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_celkem_urcita", "");
            // The green card number reuses the contract number from GetCisloSmlouvy.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_cislo_zelene_karty", this.GetCisloSmlouvy());

            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_prilohy", "Čestné prohlášení");

            // The place and date of signing come from the form. The date is the same field used
            // for the contract conclusion date on page 1.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_v", this.txtMistoUzavreni.Text);
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_dne", this.txtDatumUzavreniSmlouvy.Text);
            // The signatory name is a fixed literal.
            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_jmeno_pojistitele", "Ing. Jan Dvořák");

            this.SetReportObjectParameterValue(ref report, "smlCSOB_03_autovip_id", GlobalSettings.ApplicationId);

            #endregion Dulezite informace pro pojistnika

            // The barcode text is "PS" plus the raw contract-number text box, so "12345" becomes
            // "PS12345". It does not go through GetCisloSmlouvy.
            this.SetReportObjectBarcodeText(ref report, "BarCode4", "PS" + this.txtCisloSmlouvy.Text);
        }
    }
}
