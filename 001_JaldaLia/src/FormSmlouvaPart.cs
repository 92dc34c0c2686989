/*
 * Fills the named parameters of a FastReport contract report for AXA car insurance. It draws on
 * form controls, the `_params` and `_flags` state, the vehicle `Entity` and coefficient tables
 * held by the guide form. It runs top to bottom in one method: parties, vehicle, the compulsory
 * liability (POV) premium, the accident (HAV) premium, riders, windscreen, totals, start date,
 * payment, attachments, signature and barcodes. The POV and HAV sections both write the shared
 * locals `koefSplatka` and `e`, and HAV runs second, so its values are the ones printed when both
 * covers are present. Sections guarded by a flag or a checkbox set no parameters at all when
 * skipped.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi;
using JaldaLia.Common;
using JaldaLia.Entities;
using FastReport;
using JaldaLia.Controls;
using JaldaLia.Helpers;
using O2S.Components.PDFView4NET;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
        /// <summary>
        /// Each call passes a parameter name and value to the report. Names with the `smlAXA01_`
        /// prefix carry parties, vehicle and POV; names with `smlAXA02_` carry HAV, riders, totals
        /// and signature. The report is passed by reference through every helper. An unexpected
        /// vehicle usage value or an unparsable start date throws part-way, and the parameters
        /// already set are left in the report.
        /// </summary>
        private void SetReportParamsSmlouvaAxa(ref Report report, DateTime now)
        {
            // Uživatel a idetifikace
            SetReportObjectParameterValue(ref report, "smlAXA01_cislo_smlouvy", GetCisloSmlouvy());

            // tvorba AXA sml
            double koefSplatka = 1;
            var e = 1d; //Individualni Koeficient
            // The payment frequency code is read as a string and mapped to `EnumSplatnost`; only
            // the yearly, half-yearly and quarterly values get a box further down.
            var splatnost = _params.AsString(Constants.ParamSplatnostKod);
            var typSplatnosti = GetSplatnost(splatnost);
            var uziti = GetUzitiVozidla(_params.ParamUzitiVozidlaKod);
            // Months counted for the POV bonus, looked up for the currently selected insurer
            // `_pojistovna`; the value is passed to the report unformatted.
            var mesicuBonusPov = _rozhodneDobyPov.GetFor(_pojistovna).Value;
            Hashtable koefPov = null;
            Hashtable koefHav = null;
            // The guide form is the source of the `spAXA` coefficient tables (POV, HAV, CS). They
            // are read only inside the flag-guarded branches, so absent covers never touch their
            // tables.
            var form = GetFormPruvodce(false);

            // Identifikace pojistnika
            var opravnenaOsobaText = GetOpravnenaOsobaText();
            // A fixed "X" marks the section as filled whatever the data; the same pattern is used
            // for the correspondence, vehicle, bonus and assistance headers.
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik", "X");
            // The person type is decided from which keys exist in `_params`, not from the text
            // boxes. A birth number or a foreigner's birth date marks a natural person and an IC
            // key marks a legal person, and the two tests are independent.
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_fyz_osoba", GetSpotMark(_params.ContainsKey(Constants.ParamRodneCislo) || _params.ContainsKey(Constants.ParamCizinecDatumNarozeni)));
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_prav_osoba", GetSpotMark(_params.ContainsKey(Constants.ParamIC)));
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_platce_DPH", GetSpotMark(GetComboBool(cmbPojistnikPlatceDPH)));
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_titul_pred", txtPojistnikTitul.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_prijmeni", GetPrijmeniNeboFirma(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_titul_za", string.Empty);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_jmeno", txtPojistnikJmeno.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_rc_ic", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Pojistnik));
            // Only the exact text "ČR" is rewritten to "CZ"; any other value, including an empty
            // one, passes through unchanged. The owner and holder nationalities below are not
            // rewritten.
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_stat", txtPojistnikStatniPrislusnost.Text == "ČR" ? "CZ" : txtPojistnikStatniPrislusnost.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_ulice", txtPojistnikAdresaUlice.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_ulice_cp", txtPojistnikAdresaUliceCP.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_psc", GetFormatPSC(txtPojistnikAdresaPSC.Text));
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_obec", txtPojistnikAdresaMesto.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_mobil", HelperContacts.GetPhone(GetFormatPhoneNumberText(txtPojistnikMobilCC.Text, txtPojistnikMobil.Text)));
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_email", HelperContacts.GetEmail(txtPojistnikEmail.Text));
            // The representation box is ticked exactly when `GetOpravnenaOsobaText` returns a
            // non-empty string, and that same text fills the detail field.
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_zastupuje", GetSpotMark(!string.IsNullOrEmpty(opravnenaOsobaText)));
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_zastupuje_text", opravnenaOsobaText);

            // Korespondencni adresa
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_kontaktni", "X");
            // Correspondence fields are copied straight from the text boxes with no check for
            // emptiness, so an unused correspondence address prints as blanks; the state is always
            // empty.
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_kontaktni_prijmeni", txtPojistnikKorespAdresaPrijmeni.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_kontaktni_jmeno", txtPojistnikKorespAdresaJmeno.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_kontaktni_ulice", txtPojistnikKorespAdresaUlice.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_kontaktni_ulice_cp", txtPojistnikKorespAdresaUliceCP.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_kontaktni_psc", GetFormatPSC(txtPojistnikKorespAdresaPSC.Text));
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_kontaktni_obec", txtPojistnikKorespAdresaMesto.Text);
            SetReportObjectParameterValue(ref report, "smlAXA01_pojistnik_kontaktni_stat", string.Empty);

            // Vlastnik
            SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik", GetSpotMark(rbVlastnikNovy.Checked));
            // The owner block is filled only for a new owner. Otherwise only the owner mark
            // (false) is set, and the owner fields keep whatever the report template holds.
            if (rbVlastnikNovy.Checked)
            {
                // Unlike the policyholder, the owner's natural or legal person type comes from
                // whether the IC text box is empty, so exactly one of the two boxes is ticked.
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_fyz_osoba", GetSpotMark(string.IsNullOrEmpty(txtVlastnikIC.Text)));
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_prav_osoba", GetSpotMark(!string.IsNullOrEmpty(txtVlastnikIC.Text)));
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_platce_DPH", GetSpotMark(GetComboBool(cmbVlastnikPlatceDPH)));
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_titul_pred", txtVlastnikTitul.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_prijmeni", GetPrijmeniNeboFirma(EnumPersonType.Vlastnik));
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_titul_za", string.Empty);
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_jmeno", txtVlastnikJmeno.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_rc_ic", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Vlastnik));
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_stat", txtVlastnikStatniPrislusnost.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_ulice", txtVlastnikAdresaUlice.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_ulice_cp", txtVlastnikAdresaUliceCP.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_psc", GetFormatPSC(txtVlastnikAdresaPSC.Text));
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_obec", txtVlastnikAdresaMesto.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_vlastnik_mobil", HelperContacts.GetPhone(GetFormatPhoneNumberText(txtVlastnikMobilCC.Text, txtVlastnikMobil.Text)));
            }

            // Drzitel
            SetReportObjectParameterValue(ref report, "smlAXA01_drzitel", GetSpotMark(!rbDrzitelStejnyJakoPojistnik.Checked));
            // The holder block is filled only when the holder differs from the policyholder; it
            // uses the same empty-IC test to pick the person type.
            if (!rbDrzitelStejnyJakoPojistnik.Checked)
            {
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_fyz_osoba", GetSpotMark(string.IsNullOrEmpty(txtDrzitelIC.Text)));
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_prav_osoba", GetSpotMark(!string.IsNullOrEmpty(txtDrzitelIC.Text)));
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_titul_pred", txtDrzitelTitul.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_prijmeni", GetPrijmeniNeboFirma(EnumPersonType.Drzitel));
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_titul_za", string.Empty);
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_jmeno", txtDrzitelJmeno.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_rc_ic", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Drzitel));
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_stat", txtDrzitelStatniPrislusnost.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_ulice", txtDrzitelAdresaUlice.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_ulice_cp", txtDrzitelAdresaUliceCP.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_psc", GetFormatPSC(txtDrzitelAdresaPSC.Text));
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_obec", txtDrzitelAdresaMesto.Text);
                SetReportObjectParameterValue(ref report, "smlAXA01_drzitel_mobil", HelperContacts.GetPhone(GetFormatPhoneNumberText(txtDrzitelMobilCC.Text, txtDrzitelMobil.Text)));
            }

            // Vozidlo a pouziti vozidla
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo", "X");
            // Vehicle details come from `Entity`, apart from the year of manufacture, which comes
            // from `_params`.
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_znacka", Entity.VOZIDLO_TOVARNI_ZNACKA);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_typ", Entity.VOZIDLO_TYP_MODEL);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_rok", _params.AsString(Constants.ParamRokVyrobyVozidla));
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_spz", GetSpzNeboVIN());
            // Series and number are joined with a space, so with both empty the field holds a
            // single space.
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_tp", Entity.VOZIDLO_TP_SERIE + " " + Entity.VOZIDLO_TP_CISLO);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_vin", Entity.VOZIDLO_VIN);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_sedadel", Entity.VOZIDLO_POCET_MIST);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_objem", Entity.VOZIDLO_ZDVIHOVY_OBJEM);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_vykon", Entity.VOZIDLO_VYKON_KW);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_hmotnost", Entity.VOZIDLO_HMOTNOST_KG);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_tachometr", Entity.VOZIDLO_UJETO_KM);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_poskozeno", string.Empty);
            SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_leasing", string.Empty);
            // For the two vehicle kind codes "NAV" and "PRI" the fuel parameter is not set at all.
            if (Entity.KOD_DRUH_VOZIDLA != "NAV" && Entity.KOD_DRUH_VOZIDLA != "PRI")
            {
                SetReportObjectParameterValue(ref report, "smlAXA01_vozidlo_palivo", _params.AsString(Constants.ParamPalivoKod));
            }

            // Sjednane pojisteni
            SetReportObjectParameterValue(ref report, "smlAXA01_pov", GetSpotMark(_flags.ContainsPovinne));

            var povCelkem = 0d;// Povinne rocni bez slev

            // POV section: the premium shown is derived backwards from the final annual POV amount
            // by dividing out coefficients taken from the AXA POV table.
            if (_flags.ContainsPovinne)
            {
                // POV
                if (_params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Maximalni)
                {
                    // Only the `Maximalni` limit ticks the "standard plus" box; every other limit
                    // value ticks "standard".
                    SetReportObjectParameterValue(ref report, "smlAXA01_pov_standard_plus", GetSpotMark(true));
                }
                else
                {
                    SetReportObjectParameterValue(ref report, "smlAXA01_pov_standard", GetSpotMark(true));
                }

                koefPov = form.spAXA.POV.Koeficienty;
                var koefSplatkaPov = GetKoeficientValue("splatka", koefPov);
                // This instalment coefficient is overwritten by the HAV one when HAV is also
                // present, and it stays 1 when neither cover is present.
                koefSplatka = koefSplatkaPov;
                var koefUziti = GetKoeficientValue("uziti", koefPov);
                var koefRiziko = GetKoeficientValue("riziko", koefPov);
                var koefNajeto = GetKoeficientValue("najeto", koefPov);
                // The total discount coefficient becomes `e`, and the final annual premium is
                // `ban_celkem * e`. HAV replaces it with its own "slevy" coefficient.
                e = GetKoeficientValue("slevacelkova", koefPov);

                // Example: 6300 / 1.05 / 1.0 = 6000, whatever the number of instalments. These
                // are doubles, so a zero coefficient yields Infinity or NaN rather than an
                // exception.
                povCelkem = _params.PojistneRocniCastkaPOV / koefSplatkaPov / e;
                // The usage and risk loadings are divided out, but the mileage coefficient is not.
                // Example: 6000 / 1.2 / 1.0 = 5000, shown as the bonus-line premium.
                var prirazkleZaUziti = povCelkem / koefUziti / koefRiziko;
                // The bonus coefficient is computed by `GetBonusKoef` for KOOPERATIVA and
                // compulsory cover, from `_params` and both sets of decisive periods; it is only
                // displayed and is not used in any sum here.
                var koeficientBonus = GetBonusKoef(EnumPojistovna.KOOPERATIVA, EnumPojisteni.Povinne, _params, _rozhodneDobyPov, _rozhodneDobyHav);
                SetReportObjectParameterValue(ref report, "smlAXA01_pov_bonus_malus", "X");
                SetReportObjectParameterValue(ref report, "smlAXA01_pov_mesice", mesicuBonusPov);
                SetReportObjectParameterValue(ref report, "smlAXA01_pov_mesice_koef", GetFormatTwoDecimalPoints(koeficientBonus));
                SetReportObjectParameterValue(ref report, "smlAXA01_pov_mesice_pojistne", GetFormatNumberText(SafeConverter.DoubleToInt(prirazkleZaUziti)));
                // At most one of the three special-usage boxes is ticked. The other listed usages
                // tick none, and any enum value not listed throws `ArgumentOutOfRangeException`,
                // which ends the whole fill.
                switch (uziti)
                {
                    case EnumUzitiVozidla.PravoSPrednostiVJizde:
                        SetReportObjectParameterValue(ref report, "smlAXA01_pov_pravo_prednosti", GetSpotMark(true));
                        break;
                    case EnumUzitiVozidla.NebezpecnyNaklad:
                        SetReportObjectParameterValue(ref report, "smlAXA01_pov_nebezp_naklad", GetSpotMark(true));
                        break;
                    case EnumUzitiVozidla.Taxi:
                        SetReportObjectParameterValue(ref report, "smlAXA01_pov_taxi", GetSpotMark(true));
                        break;
                    case EnumUzitiVozidla.OsobniUcely:
                    case EnumUzitiVozidla.PodnikatelskaCinnost:
                    case EnumUzitiVozidla.Pujcovny:
                    case EnumUzitiVozidla.Autoskoly:
                    case EnumUzitiVozidla.HistorickeVozidlo:
                    case EnumUzitiVozidla.VozidlaDoRoku1952:
                    case EnumUzitiVozidla.VozidlaProCisteniKomunikaci:
                    case EnumUzitiVozidla.OffRaod:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                // The professional-use and risky-use boxes are ticked when their coefficient
                // exceeds 1, so a coefficient of exactly 1 leaves them empty.
                SetReportObjectParameterValue(ref report, "smlAXA01_pov_profesni_uziti", GetSpotMark(koefNajeto > 1));
                SetReportObjectParameterValue(ref report, "smlAXA01_pov_rizikove_uziti", GetSpotMark(koefRiziko > 1));
                // The displayed loading is the product of the three coefficients. Example: 1.2 *
                // 1.0 * 1.1 = 1.32.
                SetReportObjectParameterValue(ref report, "smlAXA01_pov_prednost_koef", GetFormatTwoDecimalPoints((koefUziti) * (koefRiziko) * (koefNajeto)));
                // The premium after loadings is `povCelkem`, the same unrounded value later added
                // into `ban_celkem`.
                SetReportObjectParameterValue(ref report, "smlAXA01_pov_prednost_pojistne", GetFormatNumberText(SafeConverter.DoubleToInt(povCelkem)));
            }

            // HAV
            SetReportObjectParameterValue(ref report, "smlAXA02_hav", GetSpotMark(_flags.ContainsHavarijni));
            // The deductible mark is set to true even when HAV is not part of the contract.
            SetReportObjectParameterValue(ref report, "smlAXA02_hav_spoluucast", GetSpotMark(true));
            var prednostBan = 0d;
            if (_flags.ContainsHavarijni)
            {
                // HAV section: unlike POV, the premium is built forward as a product of the table
                // coefficients.
                koefHav = form.spAXA.HAV.Koeficienty;
                var koefSplatkaHav = GetKoeficientValue("splatka", koefHav);
                koefSplatka = koefSplatkaHav;
                var koefRiziko = GetKoeficientValue("riziko", koefHav);
                var koefPsc = GetKoeficientValue("psc", koefHav);
                var koefVekPojistnika = GetKoeficientValue("vekpojistnika", koefHav);
                var koefStariVozidla = GetKoeficientValue("starivozidla", koefHav);
                var koefUziti = GetKoeficientValue("uziti", koefHav);
                var koefSazba2 = GetKoeficientValue("sazba2", koefHav);
                var koefSazba = GetKoeficientValue("sazba", koefHav);
                var koefBonus = GetKoeficientValue("bonus", koefHav);
                var koefNajeto = GetKoeficientValue("najeto", koefHav);
                var pojistnaCastka = GetKoeficientValue("pojistnacastka", koefHav);
                var koefZabezpeceni = GetKoeficientValue("zabezpeceni", koefHav);
                var koefSlevy = GetKoeficientValue("slevy", koefHav);
                var koefPscRegion = GetKoeficientValue("pscregion", koefHav);

                // The rate coefficients multiply the sum insured in thousands. Example: rate 20,
                // all other factors 1 and a sum of 300000 give 20 * 300 = 6000.
                var haver = koefSazba * koefSazba2 * koefStariVozidla * koefNajeto * koefZabezpeceni * koefPsc * koefPscRegion * koefVekPojistnika * (pojistnaCastka / 1000.0);
                e = koefSlevy;
                // Dividing back by the sum in thousands recovers the combined rate: 6000 / 300000
                // * 1000 = 20. A zero sum insured gives 0 / 0, which is NaN for doubles rather
                // than an exception.
                var sazba = haver / pojistnaCastka * 1000;

                // SoukromaPojistovna jen klasik GO
                var poleHAV = GetTypPojistneCastkyHAV(_params.ParamPorizovaciCenaKodHAV);
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_go_klasik", GetSpotMark(true));
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_obecna_cena", GetSpotMark(poleHAV == EnumPojistnaCastkaHAV.Casova));
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_nova_cena", GetSpotMark(poleHAV == EnumPojistnaCastkaHAV.Nova));

                // This box reflects the HAV VAT choice in `_params`, which is separate from the
                // policyholder's VAT combo used earlier.
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_bez_DPH", GetSpotMark(_params.ParamPlatceDphHAV == EnumDPH.BezDPH));

                SetReportObjectParameterValue(ref report, "smlAXA02_hav_pojistna_castka", GetFormatNumberText(SafeConverter.DoubleToInt(pojistnaCastka)));
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_zabezp_mech", string.Empty);
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_zabezp_skla", string.Empty);
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_zabezp_alarm", string.Empty);
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_zabezp_vyhledavaci", string.Empty);
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_pojistna_castka_celkem", GetFormatNumberText(SafeConverter.DoubleToInt(pojistnaCastka)));

                // Only the 5 % and 10 % deductible boxes can be ticked; the 2 % box is always
                // cleared.
                var poleSPOL = GetTypSpoluucastiHAV(_params.ParamSpoluucastProcentHAV);
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_spoluucast_2", string.Empty);
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_spoluucast_5", GetSpotMark(poleSPOL == EnumSpoluucastHAV.Procent5));
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_spoluucast_10", GetSpotMark(poleSPOL == EnumSpoluucastHAV.Procent10));

                SetReportObjectParameterValue(ref report, "smlAXA02_hav_sazba", GetFormatTwoDecimalPoints(sazba));
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_pojistne", GetFormatNumberText(SafeConverter.DoubleToInt(haver)));
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_bonus", "X");
                // Unlike the POV months, the HAV months are turned into text with the invariant
                // culture before being passed to the report.
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_bonus_mesice", _rozhodneDobyHav.GetFor(_pojistovna).Value.ToString(CultureInfo.InvariantCulture));
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_bonus_koef", GetFormatTwoDecimalPoints(koefBonus));
                // The bonus is applied as a multiplier on the base premium. Example: 6000 * 0.8 =
                // 4800.
                var koefBonus_ban = haver * koefBonus;
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_bonus_pojistne", GetFormatNumberText(SafeConverter.DoubleToInt(koefBonus_ban)));
                // The same three-way usage marking as for POV, with the same exception for
                // unlisted values.
                switch (uziti)
                {
                    case EnumUzitiVozidla.PravoSPrednostiVJizde:
                        SetReportObjectParameterValue(ref report, "smlAXA02_hav_prednost", GetSpotMark(true));
                        break;
                    case EnumUzitiVozidla.NebezpecnyNaklad:
                        SetReportObjectParameterValue(ref report, "smlAXA02_hav_nebezp_naklad", GetSpotMark(true));
                        break;
                    case EnumUzitiVozidla.Taxi:
                        SetReportObjectParameterValue(ref report, "smlAXA02_hav_taxi", GetSpotMark(true));
                        break;
                    case EnumUzitiVozidla.OsobniUcely:
                    case EnumUzitiVozidla.PodnikatelskaCinnost:
                    case EnumUzitiVozidla.Pujcovny:
                    case EnumUzitiVozidla.Autoskoly:
                    case EnumUzitiVozidla.HistorickeVozidlo:
                    case EnumUzitiVozidla.VozidlaDoRoku1952:
                    case EnumUzitiVozidla.VozidlaProCisteniKomunikaci:
                    case EnumUzitiVozidla.OffRaod:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_profesni_uziti", GetSpotMark(koefNajeto > 1));
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_riziko", GetSpotMark(koefRiziko > 1));
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_prednost_koef", GetFormatTwoDecimalPoints((koefUziti) * (koefRiziko) * (koefNajeto)));
                // Usage and risk loadings go on top of the bonus-adjusted premium, and the result
                // is converted with `SafeConverter.DoubleToInt`. Example: 4800 * 1.2 * 1.0 = 5760.
                // This value, not `haver`, enters the total.
                prednostBan = SafeConverter.DoubleToInt(koefBonus_ban * koefUziti * koefRiziko);
                SetReportObjectParameterValue(ref report, "smlAXA02_hav_prednost_pojistne", GetFormatNumberText(prednostBan));

                // Assignment details are filled only when the combo says yes and HAV is present;
                // the beneficiary's IC and the leasing contract number are always empty.
                if (GetComboBool(cmbVinkulace))
                {
                    SetReportObjectParameterValue(ref report, "smlAXA02_hav_vinkulace", "X");
                    SetReportObjectParameterValue(ref report, "smlAXA02_hav_vinkulace_spolecnost", GetComboText(cmbVinkulaceVeProspech));
                    SetReportObjectParameterValue(ref report, "smlAXA02_hav_vinkulace_ic", string.Empty);
                    SetReportObjectParameterValue(ref report, "smlAXA_02_hav_leasing_cislo_smlouvy", string.Empty);
                }
            }

            // ASISTENCE
            SetReportObjectParameterValue(ref report, "smlAXA02_prip_asistence", "X");
            // The assistance premium is always printed as "0", and assistance adds nothing to
            // `prircelkem`.
            SetReportObjectParameterValue(ref report, "smlAXA02_prip_asistence_pojistne", "0");
            // `prircelkem` is an int, so each rider amount added to it is a whole number.
            var prircelkem = 0;

            // Each rider is shown only when its annual amount is positive, but the printed amount
            // and the amount summed are the values before discount.
            if (_params.PojistneRocniCastkaAsistencniSluzba > 0)
            {
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_pravni_asis_komf", "X");
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_pravni_asis_komf_pojistne", GetFormatNumberText(_params.PojistneRocniCastkaBezSlevyAsistencniSluzba));
                prircelkem += _params.PojistneRocniCastkaBezSlevyAsistencniSluzba;
            }
            if (_params.PojistneRocniCastkaUraz > 0)
            {
                // The accident rider amount is computed for KOOPERATIVA, and the method is called
                // twice: once for display and once for the sum.
                SetReportObjectParameterValue(ref report, "smlAXA02_uraz_prip_pojistne", GetFormatNumberText(_params.RocniPojistneBezSlevyUraz(EnumPojistovna.KOOPERATIVA)));
                SetReportObjectParameterValue(ref report, "smlAXA02_uraz_prip", "X");
                SetReportObjectParameterValue(ref report, "smlAXA02_uraz_prip_cestujici", "X");
                prircelkem += _params.RocniPojistneBezSlevyUraz(EnumPojistovna.KOOPERATIVA);
            }
            if (_params.PojistneRocniCastkaNahradniVozidlo > 0)
            {
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_nahrad_vozid", "X");
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_nahrad_vozid_pojistne", GetFormatNumberText(_params.PojistneRocniCastkaBezSlevyNahradniVozidlo));
                prircelkem += _params.PojistneRocniCastkaBezSlevyNahradniVozidlo;
            }
            if (_params.PojistneRocniCastkaZavazadla > 0)
            {
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_zavazadel", "X");
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_zavazadel_pojistne", GetFormatNumberText(_params.PojistneRocniCastkaBezSlevyZavazadla));
                prircelkem += _params.PojistneRocniCastkaBezSlevyZavazadla;
            }
            if (_params.PojistneRocniCastkaZivelnaUdalost > 0)
            {
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_zivu", "X");
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_zivu_pojistne", GetFormatNumberText(_params.PojistneRocniCastkaBezSlevyZivelnaUdalost));
                prircelkem += _params.PojistneRocniCastkaBezSlevyZivelnaUdalost;
            }
            if (_params.PojistneRocniCastkaStretSeZveri > 0)
            {
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_stzv", "X");
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_stzv_pojistne", GetFormatNumberText(_params.PojistneRocniCastkaBezSlevyStretSeZveri));
                prircelkem += _params.PojistneRocniCastkaBezSlevyStretSeZveri;
            }


            // CELNI SKLA
            var premieCS = 0.0;
            // The "cs" entry of the windscreen table is the premium itself, not a multiplier, and
            // it is converted to a whole number before use.
            if (_flags.ContainsCelniSklo)
            {
                var koefCS = form.spAXA.CS.Koeficienty;
                premieCS = SafeConverter.DoubleToInt(GetKoeficientValue("cs", koefCS));
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_skla", "X");
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_skla_pojistne", GetFormatNumberText(SafeConverter.DoubleToInt(premieCS)));
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_indiv_koef", string.Empty);
                SetReportObjectParameterValue(ref report, "smlAXA02_prip_skla_limit", GetFormatCurrencyText(_params.LimitPlneniCelniSklo));
            }

            // Example: POV 6000 + HAV 5760 + windscreen 1200 + riders 800 = 13760. An absent cover
            // contributes its initial 0.
            var ban_celkem = povCelkem + prednostBan + premieCS + prircelkem;
            // Premie celkem - zakl. premia
            SetReportObjectParameterValue(ref report, "smlAXA02_pojistne_celkem", GetFormatNumberText(ban_celkem));

            // pocatek pojisteni
            var oznacenyZacatek = DateTime.Parse(txtDatumPocatekPojisteni.Text + " " + GetCasPocatkuPojisteniText());
            // The date and time texts were joined and parsed with the current culture just above;
            // malformed text throws `FormatException` before any start-date parameter is set.
            SetReportObjectParameterValue(ref report, "smlAXA02_pocatek_pojisteni", txtDatumPocatekPojisteni.Text);
            SetReportObjectParameterValue(ref report, "smlAXA02_pocatek_pojisteni_hod", oznacenyZacatek.Hour);
            SetReportObjectParameterValue(ref report, "smlAXA02_pocatek_pojisteni_min", oznacenyZacatek.Minute);

            // datum prohlidky
            if (_flags.ContainsHavarijni || _flags.ContainsCelniSklo)
            {
                // The inspection date is set to today only when HAV or windscreen cover is
                // present; otherwise it is cleared.
                SetReportObjectParameterValue(ref report, "smlAXA02_datum_prohlidky", DateTime.Today.ToString(Constants.DateFormatSimple));
            }
            else
            {
                SetReportObjectParameterValue(ref report, "smlAXA02_datum_prohlidky", "");
            }

            // Platba
            switch (GetZpusobPlatby())
            {
                // Only transfer and payment order tick a box; any other payment method leaves both
                // unticked.
                case EnumZpusobPlatby.Prevodem:
                    SetReportObjectParameterValue(ref report, "smlAXA02_pojistne_prevodem", GetSpotMark(true));
                    break;
                case EnumZpusobPlatby.Poukazkou:
                    SetReportObjectParameterValue(ref report, "smlAXA02_pojistne_poukazkou", GetSpotMark(true));
                    break;
            }

            SetReportObjectParameterValue(ref report, "smlAXA02_pojistne_individualni_koef", GetFormatTwoDecimalPoints(e));
            // This shows the last instalment coefficient written: HAV's when HAV is present,
            // otherwise POV's, otherwise 1.
            SetReportObjectParameterValue(ref report, "smlAXA02_pojistne_prirazka", GetFormatTwoDecimalPoints(koefSplatka));
            // Example: 13760 * 0.9 = 12384. `e` is the HAV discount when HAV is present and the
            // POV total discount otherwise.
            SetReportObjectParameterValue(ref report, "smlAXA02_rocni_pojistne", GetFormatNumberText(ban_celkem * e));
            switch (typSplatnosti)
            {
                // Any frequency other than these three ticks no box.
                case EnumSplatnost.Rocne:
                    SetReportObjectParameterValue(ref report, "smlAXA02_pojistne_rocne", GetSpotMark(true));
                    break;
                case EnumSplatnost.Pololetne:
                    SetReportObjectParameterValue(ref report, "smlAXA02_pojistne_pololetne", GetSpotMark(true));
                    break;
                case EnumSplatnost.Ctvrtletne:
                    SetReportObjectParameterValue(ref report, "smlAXA02_pojistne_ctvrtletne", GetSpotMark(true));
                    break;
            }

            // The instalment amount is taken from `_params` and is not derived from the totals
            // computed above.
            SetReportObjectParameterValue(ref report, "smlAXA02_splatka_pojistneho", GetFormatNumberText(_params.PojistneSplatkaCelkova));

            // Pocet priloh
            SetReportObjectParameterValue(ref report, "smlAXA02_pocet_priloh", "0");
            // The default "0" is written first, and the branch below overwrites it. One attachment
            // is counted when a sworn-statement bonus document applies to POV (months at
            // KOOPERATIVA) or to HAV (months at the selected insurer).
            if ((_flags.ContainsPovinne &&
                 _rozhodneDobyPov.GetFor(EnumPojistovna.KOOPERATIVA).Value > 0 &&
                 GetComboText(cmbDokladBonusPOV).Equals("ČESTNÉ PROHL.", StringComparison.CurrentCulture)) ||
                 (_flags.ContainsHavarijni &&
                  _rozhodneDobyHav.GetFor(_pojistovna).Value > 0 &&
                  GetComboText(cmbDokladBonusHAV).Equals("ČESTNÉ PROHL.", StringComparison.CurrentCulture)))
            {
                SetReportObjectParameterValue(ref report, "smlAXA02_doplnek", "X");
                SetReportObjectParameterValue(ref report, "smlAXA02_pocet_priloh", "1");
                // The count becomes "2" whenever both POV and HAV are in the contract, once either
                // side's condition has matched.
                if (_flags.ContainsPovinne && _flags.ContainsHavarijni)
                {
                    SetReportObjectParameterValue(ref report, "smlAXA02_pocet_priloh", "2");
                }
            }

            // Podpis
            SetReportObjectParameterValue(ref report, "smlAXA02_misto", txtMistoUzavreni.Text);
            SetReportObjectParameterValue(ref report, "smlAXA02_datum", txtDatumUzavreniSmlouvy.Text);
            // The application identifier is written to both report pages.
            SetReportObjectParameterValue(ref report, "smlAXA02_jaldalia_id", GlobalSettings.ApplicationId);
            SetReportObjectParameterValue(ref report, "smlAXA01_jaldalia_id", GlobalSettings.ApplicationId);

            SetReportObjectParameterValue(ref report, "smlAXA02_pojistna_doba", string.Empty);
            SetReportObjectParameterValue(ref report, "smlAXA02_pojistne", string.Empty);
            // Both barcodes take the contract number straight from the text box; one adds the "PS"
            // prefix.
            SetReportObjectBarcodeText(ref report, "Barcode3", "PS" + txtCisloSmlouvy.Text);
            SetReportObjectBarcodeText(ref report, "Barcode1", txtCisloSmlouvy.Text);
        }
    }
}
