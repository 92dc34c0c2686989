/*
 * Fills the named parameters of FastReport reports for the printed documents of this contract
 * form: a sheet with the VIN split into single characters, a policy sheet with policyholder,
 * owner, holder and vehicle data, a special-equipment checklist, a vehicle inspection record, a
 * power of attorney and a declaration about a previous insurer. Each method takes a Report by
 * reference and passes one value per parameter name to SetReportObjectParameterValue; three of
 * them also set a barcode's text through SetReportObjectBarcodeText. Values come from the form's
 * controls, the Entity record, the _params and _flags objects and GlobalSettings. Methods that
 * take now use it for printed times, so one caller timestamp can be shared across several
 * documents.
 */
using System;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.Helpers;
using FastReport;
using Ionic.Zip;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
        #region Set Report Params

        /// <summary>
        /// Fills the VIN sheet: the vehicle make and model, today's date twice, the contract
        /// number, and the VIN split into seventeen one-character parameters so each character can
        /// occupy its own box on the printed form.
        /// </summary>
        private void SetReportParamsKlientskyListAllianz(ref Report report, DateTime now)
        {
            // Length is read directly on this value, so VOZIDLO_VIN has to be non-null when this
            // method runs.
            string vinCis = Entity.VOZIDLO_VIN;

            // Each guard returns an empty string once the index passes the end of the VIN, so a
            // short VIN leaves the trailing boxes blank instead of throwing. For example, "AB1"
            // gives vin0 = "A", vin1 = "B" and vin2 = "1", and vin3 through vin16 are empty.
            // Characters past index 16 of a longer value are never printed.
            string vin0 = vinCis.Length > 0 ? vinCis.Substring(0, 1) : string.Empty;
            string vin1 = vinCis.Length > 1 ? vinCis.Substring(1, 1) : string.Empty;
            string vin2 = vinCis.Length > 2 ? vinCis.Substring(2, 1) : string.Empty;
            string vin3 = vinCis.Length > 3 ? vinCis.Substring(3, 1) : string.Empty;
            string vin4 = vinCis.Length > 4 ? vinCis.Substring(4, 1) : string.Empty;
            string vin5 = vinCis.Length > 5 ? vinCis.Substring(5, 1) : string.Empty;
            string vin6 = vinCis.Length > 6 ? vinCis.Substring(6, 1) : string.Empty;
            string vin7 = vinCis.Length > 7 ? vinCis.Substring(7, 1) : string.Empty;
            string vin8 = vinCis.Length > 8 ? vinCis.Substring(8, 1) : string.Empty;
            string vin9 = vinCis.Length > 9 ? vinCis.Substring(9, 1) : string.Empty;
            string vin10 = vinCis.Length > 10 ? vinCis.Substring(10, 1) : string.Empty;
            string vin11 = vinCis.Length > 11 ? vinCis.Substring(11, 1) : string.Empty;
            string vin12 = vinCis.Length > 12 ? vinCis.Substring(12, 1) : string.Empty;
            string vin13 = vinCis.Length > 13 ? vinCis.Substring(13, 1) : string.Empty;
            string vin14 = vinCis.Length > 14 ? vinCis.Substring(14, 1) : string.Empty;
            string vin15 = vinCis.Length > 15 ? vinCis.Substring(15, 1) : string.Empty;
            string vin16 = vinCis.Length > 16 ? vinCis.Substring(16, 1) : string.Empty;

            // The validity date and the issue date both come from
            // GlobalSettings.DnesniDatumStringShort rather than from now, so both print the same
            // preformatted day.
            SetReportObjectParameterValue(ref report, "ALL_KK_platny_od", GlobalSettings.DnesniDatumStringShort);
            SetReportObjectParameterValue(ref report, "ALL_KK_znacka_typ", Entity.VOZIDLO_TOVARNI_ZNACKA + " " + Entity.VOZIDLO_TYP_MODEL);
            // Parameter names count from 1 while the local variables count from 0, so vin0 goes to
            // ALL_KK_Vin_1 and vin16 goes to ALL_KK_Vin_17.
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_1", vin0);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_2", vin1);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_3", vin2);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_4", vin3);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_5", vin4);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_6", vin5);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_7", vin6);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_8", vin7);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_9", vin8);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_10", vin9);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_11", vin10);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_12", vin11);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_13", vin12);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_14", vin13);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_15", vin14);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_16", vin15);
            SetReportObjectParameterValue(ref report, "ALL_KK_Vin_17", vin16);
            SetReportObjectParameterValue(ref report, "ALL_KK_datum_vydani", GlobalSettings.DnesniDatumStringShort);
            SetReportObjectParameterValue(ref report, "ALL_KK_cislo_smlouvy", GetCisloSmlouvy());
        }

        /// <summary>
        /// Fills the policy sheet in four blocks: contract and conclusion data, policyholder,
        /// owner, holder and vehicle, then the barcode. Policyholder values are read from the
        /// form's controls, while owner and holder values are read from Entity, so Entity must
        /// already hold the owner and holder data before this runs.
        /// </summary>
        private void SetReportParamsPojistkaCp(ref Report report, DateTime now)
        {
            // The printed contract number goes through GetCisloSmlouvy, but the barcode at the end
            // of this method is fed the raw txtCisloSmlouvy text. The two can differ if
            // GetCisloSmlouvy reformats the number.
            SetReportObjectParameterValue(ref report, "pojCP_cislo_smlouvy", GetCisloSmlouvy());
            // The insurance start date and time come from the form, while the conclusion date and
            // time below are formatted from now with the shared Constants formats.
            SetReportObjectParameterValue(ref report, "pojCP_sjednano_cas_pocatek", GetCasPocatkuPojisteniText());
            SetReportObjectParameterValue(ref report, "pojCP_sjednano_datum_pocatek", txtDatumPocatekPojisteni.Text);
            SetReportObjectParameterValue(ref report, "pojCP_sjednano_cas", now.ToString(Constants.TimeFormatSimple));
            SetReportObjectParameterValue(ref report, "pojCP_sjednano_datum", now.ToString(Constants.DateFormatSimple));
            SetReportObjectParameterValue(ref report, "pojCP_sjednano_misto", txtMistoUzavreni.Text);
            SetReportObjectParameterValue(ref report, "pojCP_autovip_id", GlobalSettings.ApplicationId);

            // The surname and birth-number fields go through helpers keyed by EnumPersonType, so
            // the same helper serves the policyholder, owner and holder blocks, and a company can
            // be printed in place of a surname.
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_prijmeni", GetPrijmeniNeboFirma(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_jmeno", txtPojistnikJmeno.Text);
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_titul", txtPojistnikTitul.Text);
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_rc", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_narozen", GetDatumNarozeniCizinceNeboZRodnehoCisla(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_osoba", GetPojistnikOsobaStatusCP());
            // GetComboBool turns the VAT-payer combo box into a bool, and GetAnoNe turns that bool
            // into the printed yes/no text.
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_dph", GetAnoNe(GetComboBool(cmbPojistnikPlatceDPH)));
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_ulice", txtPojistnikAdresaUlice.Text);
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_cp", txtPojistnikAdresaUliceCP.Text);
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_mesto", txtPojistnikAdresaMesto.Text);
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_psc", GetFormatPSC(txtPojistnikAdresaPSC.Text));
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_stat", txtPojistnikStatniPrislusnost.Text);

            // Only the policyholder's correspondence address depends on this checkbox. When it is
            // checked, a fixed sentence saying the address matches the permanent address is
            // printed in place of an address. The owner and holder blocks always print that fixed
            // sentence.
            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_korespondencni", "Korespondenční adresa je shodná s trvalou adresou");
            }
            else
            {
                SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_korespondencni", GetAdresaPojistnikKontakt());
            }

            // The phone is built from the country code and number fields first, then passed
            // through HelperContacts.GetPhone, so both parts are combined before any contact
            // formatting is applied.
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_telefon", HelperContacts.GetPhone(GetFormatPhoneNumberText(txtPojistnikMobilCC.Text, txtPojistnikMobil.Text)));
            SetReportObjectParameterValue(ref report, "pojCP_01_pojistnik_email", HelperContacts.GetEmail(txtPojistnikEmail.Text));

            // The "same as" markers for the owner and the holder are always cleared here, whatever
            // the radio buttons hold.
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_shodny", string.Empty);
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_prijmeni", GetPrijmeniNeboFirma(EnumPersonType.Vlastnik));
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_jmeno", Entity.VLASTNIK_JMENO);
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_titul", Entity.VLASTNIK_TITUL);
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_rc", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Vlastnik));
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_narozen", GetDatumNarozeniCizinceNeboZRodnehoCisla(EnumPersonType.Vlastnik));
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_osoba", GetVlastnikOsobaStatusCP());
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_dph", GetAnoNe(GetComboBool(cmbVlastnikPlatceDPH)));
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_ulice", Entity.VLASTNIK_ADRESA_ULICE);
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_cp", Entity.VLASTNIK_ADRESA_ULICE_CP);
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_mesto", Entity.VLASTNIK_ADRESA_MESTO);
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_psc", GetFormatPSC(Entity.VLASTNIK_ADRESA_PSC));
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_stat", Entity.VLASTNIK_STATNI_PRISLUSNOST);
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_korespondencni", "Korespondenční adresa je shodná s trvalou adresou");
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_telefon", HelperContacts.GetPhone(GetFormatPhoneNumberText(Entity.VLASTNIK_MOBIL_CC, Entity.VLASTNIK_MOBIL)));
            // The owner's e-mail is the policyholder's e-mail only when the owner is marked as the
            // same person. Otherwise an empty string reaches HelperContacts.GetEmail, because
            // Entity has no separate owner e-mail in this code.
            SetReportObjectParameterValue(ref report, "pojCP_01_vlastnik_email", HelperContacts.GetEmail(rbVlastnikStejnyJakoPojistnik.Checked ? Entity.POJISTNIK_EMAIL : string.Empty));

            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_shodny", string.Empty);
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_prijmeni", GetPrijmeniNeboFirma(EnumPersonType.Drzitel));
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_jmeno", Entity.DRZITEL_JMENO);
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_titul", Entity.DRZITEL_TITUL);
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_rc", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Drzitel));
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_narozen", GetDatumNarozeniCizinceNeboZRodnehoCisla(EnumPersonType.Drzitel));
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_osoba", GetDrzitelOsobaStatusCP());
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_dph", GetAnoNe(GetComboBool(cmbDrzitelPlatceDPH)));
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_ulice", Entity.DRZITEL_ADRESA_ULICE);
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_cp", Entity.DRZITEL_ADRESA_ULICE_CP);
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_mesto", Entity.DRZITEL_ADRESA_MESTO);
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_psc", GetFormatPSC(Entity.DRZITEL_ADRESA_PSC));
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_stat", Entity.DRZITEL_STATNI_PRISLUSNOST);
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_korespondencni", "Korespondenční adresa je shodná s trvalou adresou");
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_telefon", HelperContacts.GetPhone(GetFormatPhoneNumberText(Entity.DRZITEL_MOBIL_CC, Entity.DRZITEL_MOBIL)));
            // Same rule as for the owner: the holder shows the policyholder's e-mail only when
            // rbDrzitelStejnyJakoPojistnik is checked.
            SetReportObjectParameterValue(ref report, "pojCP_01_drzitel_email", HelperContacts.GetEmail(rbDrzitelStejnyJakoPojistnik.Checked ? Entity.POJISTNIK_EMAIL : string.Empty));

            // GetSpzNeboVIN supplies the registration field, and the country code beside it is the
            // fixed text "CZ".
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_rz", GetSpzNeboVIN());
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_mpz", "CZ");
            // Vehicle kind, fuel, year of manufacture and security description are read from
            // _params by Constants keys rather than from Entity, so _params must be loaded for
            // this contract first.
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_druh", _params.AsString(Constants.ParamKodVozidlaPOV));
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_tovarni_znacka", Entity.VOZIDLO_TOVARNI_ZNACKA);
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_typ", Entity.VOZIDLO_TYP_MODEL);
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_specifikace", GetPopisVozidloveSkupiny(_params.ParamDruhVozidlaKod));
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_ecv", Entity.VOZIDLO_VIN);
            // The certificate series and number are joined with a single space. If both are empty,
            // the field prints one space.
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_cislo_tp", Entity.VOZIDLO_TP_SERIE + " " + Entity.VOZIDLO_TP_CISLO);
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_palivo", _params.AsString(Constants.ParamPalivoKod));
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_vykon", Entity.VOZIDLO_VYKON_KW);
            // Engine volume and weight go through GetFormatNumber, while power and seat count are
            // passed as stored in Entity.
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_objem", GetFormatNumber(Entity.VOZIDLO_ZDVIHOVY_OBJEM));
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_sedadla", Entity.VOZIDLO_POCET_MIST);
            // Seats and maximum persons are both filled from VOZIDLO_POCET_MIST.
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_max_osob", Entity.VOZIDLO_POCET_MIST);
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_hmotnost", GetFormatNumber(Entity.VOZIDLO_HMOTNOST_KG));
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_vyrobeno", _params.AsString(Constants.ParamRokVyrobyVozidla));
            // The first-registration date is read from _params as a DateTime and formatted by
            // GetFormatDateSimple before printing.
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_registrovano", GetFormatDateSimple(_params.AsDateTime(Constants.ParamVozidloDatumUvedeniDoProvozu)));
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_uziti", _params.ParamUzitiVozidlaPopis);
            SetReportObjectParameterValue(ref report, "pojCP_01_vozidlo_zabezpeceni", _params.AsString(Constants.ParamZabezpeceniVozidlaPopisHAV));

            // The barcode object here is named "Barcode1". The other two documents in this file
            // use "BarCode", so the object name must match each report template's own spelling.
            SetReportObjectBarcodeText(ref report, "Barcode1", txtCisloSmlouvy.Text);
        }

        /// <summary>
        /// Fills the equipment checklist. Each checkbox becomes a mark through GetSpotMark, the
        /// first group also carries a free-text description beside each mark, and nine free-text
        /// lines hold any other equipment.
        /// </summary>
        private void SetReportParamsZvlastniVybava(ref Report report, DateTime now)
        {
            SetReportObjectParameterValue(ref report, "vybava_cislo_smlouvy", GetCisloSmlouvy());
            // GetSpotMark maps a checkbox state to the printed mark. A checkbox is printed with
            // its state only, and the matching _popis text below is printed whether or not that
            // box is checked.
            SetReportObjectParameterValue(ref report, "vybava_1_airbag", GetSpotMark(cbVybavaAirbag.Checked));
            SetReportObjectParameterValue(ref report, "vybava_1_cdmenic", GetSpotMark(cbVybavaCDMenic.Checked));
            SetReportObjectParameterValue(ref report, "vybava_1_pneu", GetSpotMark(cbVybavaPneuAtypicke.Checked));
            SetReportObjectParameterValue(ref report, "vybava_1_radio", GetSpotMark(cbVybavaRadio.Checked));
            SetReportObjectParameterValue(ref report, "vybava_1_radiocd", GetSpotMark(cbVybavaRadioCD.Checked));
            SetReportObjectParameterValue(ref report, "vybava_1_airbag_popis", txtVybavaAirbag.Text);
            SetReportObjectParameterValue(ref report, "vybava_1_cdmenic_popis", txtVybavaCDMenic.Text);
            SetReportObjectParameterValue(ref report, "vybava_1_pneu_popis", txtVybavaPneuAtypicke.Text);
            SetReportObjectParameterValue(ref report, "vybava_1_radio_popis", txtVybavaRadio.Text);
            SetReportObjectParameterValue(ref report, "vybava_1_radiocd_popis", txtVybavaRadioCD.Text);
            SetReportObjectParameterValue(ref report, "vybava_2_abs", GetSpotMark(cbVybavaABS.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_alarm", GetSpotMark(cbVybavaAlarm.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_central", GetSpotMark(cbVybavaCentralniZamykani.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_celni_sklo_vyhrivane", GetSpotMark(cbVybavaCelniSkloVyhrivane.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_disky_z_lehkych_slitin", GetSpotMark(cbVybavaDiskyLitinove.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_dvd", GetSpotMark(cbVybavaDVD.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_eds", GetSpotMark(cbVybavaEDS.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_el_ovl_oken_predni", GetSpotMark(cbVybavaElektrickeOknaPredni.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_el_ovl_oken_zadni", GetSpotMark(cbVybavaElektrickeOknaZadni.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_el_ovl_sedacky", GetSpotMark(cbVybavaElektrickeSedadla.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_esp", GetSpotMark(cbVybavaESP.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_hands_free", GetSpotMark(cbVybavaHandsFree.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_imobilizer", GetSpotMark(cbVybavaImmobilizer.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_klima_auto", GetSpotMark(cbVybavaKlimatizaceAutomaticka.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_klima_manual", GetSpotMark(cbVybavaKlimatizaceManualni.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_lpg", GetSpotMark(cbVybavaLPG.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_mech_zabezp_paky", GetSpotMark(cbVybavaMechanickeZabezpeceniRadiciPaky.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_mlhovky", GetSpotMark(cbVybavaMlhovky.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_navigacni_system", GetSpotMark(cbVybavaNavigacniSystem.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_nosic_pate_dvere", GetSpotMark(cbVybavaNosicPatychDveri.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_parkovaci_asistent", GetSpotMark(cbVybavaParkovaciAsistent.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_podelny_stresni_nosnik", GetSpotMark(cbVybavaPodelniStresniNosnik.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_pohon_4wd", GetSpotMark(cbVybava4WD.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_potahy_kuze", GetSpotMark(cbVybavaKozenePotahy.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_prevodovka_auto", GetSpotMark(cbVybavaPrevodovkaAutomaticka.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_sat_el_zabezp", GetSpotMark(cbVybavaSatelitniElektronickeZabezpeceni.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_sedadla_predni_vyhrivana", GetSpotMark(cbVybavaSedadlePredniVyhrivana.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_metaliza", GetSpotMark(cbVybavaMetaliza.Checked));
            // This checkbox is cbStresniBox without the usual "Vybava" infix, so renaming controls
            // has to keep this one in step.
            SetReportObjectParameterValue(ref report, "vybava_2_stresni_box", GetSpotMark(cbStresniBox.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_stresni_nosic", GetSpotMark(cbVybavaStresniNosic.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_stresni_okno_el", GetSpotMark(cbVybavaStresniOknoElektricke.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_stresni_okno_mech", GetSpotMark(cbVybavaStresniOknoMechanicke.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_tazne_zarizeni", GetSpotMark(cbVybavaTazneZarizeni.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_tempomat", GetSpotMark(cbVybavaTempomat.Checked));
            SetReportObjectParameterValue(ref report, "vybava_2_xenonove_svetlomety", GetSpotMark(cbVybavaXenony.Checked));
            // The nine "other equipment" lines are copied verbatim from txtVybavaJina1 to
            // txtVybavaJina9. Empty boxes print as empty lines.
            SetReportObjectParameterValue(ref report, "vybava_jina_1", txtVybavaJina1.Text);
            SetReportObjectParameterValue(ref report, "vybava_jina_2", txtVybavaJina2.Text);
            SetReportObjectParameterValue(ref report, "vybava_jina_3", txtVybavaJina3.Text);
            SetReportObjectParameterValue(ref report, "vybava_jina_4", txtVybavaJina4.Text);
            SetReportObjectParameterValue(ref report, "vybava_jina_5", txtVybavaJina5.Text);
            SetReportObjectParameterValue(ref report, "vybava_jina_6", txtVybavaJina6.Text);
            SetReportObjectParameterValue(ref report, "vybava_jina_7", txtVybavaJina7.Text);
            SetReportObjectParameterValue(ref report, "vybava_jina_8", txtVybavaJina8.Text);
            SetReportObjectParameterValue(ref report, "vybava_jina_9", txtVybavaJina9.Text);

            // The date uses a literal dd.MM.yyyy pattern while the time uses
            // Constants.TimeFormatSimple, giving one sentence of the form "Dne <day.month.year> v
            // <time>" built from a single now value.
            SetReportObjectParameterValue(ref report, "vybava_datum_a_cas", "Dne " + now.ToString("dd.MM.yyyy") + " v " + now.ToString(Constants.TimeFormatSimple));
            SetReportObjectParameterValue(ref report, "vybava_autovip_id", GlobalSettings.ApplicationId);
            // The barcode is the contract number with the prefix "ZV", so contract text "12345"
            // encodes as "ZV12345". The prefix tells this sheet's barcode apart from the
            // inspection record's "PV".
            SetReportObjectBarcodeText(ref report, "BarCode", "ZV" + txtCisloSmlouvy.Text);
        }

        /// <summary>
        /// Fills the vehicle inspection record with policyholder identity and address, vehicle
        /// identification, fixed inspection remarks, the inspection time and place, and a
        /// "PV"-prefixed barcode.
        /// </summary>
        private void SetReportParamsProhlidkaMotorVozidla(ref Report report, DateTime now)
        {
            SetReportObjectParameterValue(ref report, "prohl_VOZ_cislo_poj_smlouvy", GetCisloSmlouvy());
            // The name line uses GetTitulJmenoPrijmeniNeboFirma, so title, first name and surname
            // (or the company) print as one field here, unlike the split fields of the policy
            // sheet.
            SetReportObjectParameterValue(ref report, "prohl_VOZ_jmeno", GetTitulJmenoPrijmeniNeboFirma(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "prohl_VOZ_rod_cislo", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Pojistnik));
            // Street and house number are joined with one space into a single field.
            SetReportObjectParameterValue(ref report, "prohl_VOZ_ulice", txtPojistnikAdresaUlice.Text + " " + txtPojistnikAdresaUliceCP.Text);
            SetReportObjectParameterValue(ref report, "prohl_VOZ_mesto", txtPojistnikAdresaMesto.Text);
            SetReportObjectParameterValue(ref report, "prohl_VOZ_PSC", GetFormatPSC(txtPojistnikAdresaPSC.Text));
            SetReportObjectParameterValue(ref report, "prohl_VOZ_vozidlo_typ", Entity.VOZIDLO_TOVARNI_ZNACKA + " " + Entity.VOZIDLO_TYP_MODEL);
            // The vehicle kind code is read only when the contract includes the compulsory or the
            // accident part. With neither flag set, it stays empty and the empty string is passed
            // to GetPopisVozidloveSkupinySingular.
            string druhVozidla = string.Empty;
            if (_flags.ContainsPovinne)
            {
                druhVozidla = _params.AsString(Constants.ParamDruhVozidlaKod);
            }
            // The emptiness check keeps a value already read for the compulsory part. Both
            // branches read the same _params key, so a contract with both parts gets the same code
            // as one with only one part.
            if (_flags.ContainsHavarijni && druhVozidla == string.Empty)
            {
                druhVozidla = _params.AsString(Constants.ParamDruhVozidlaKod);
            }
            SetReportObjectParameterValue(ref report, "prohl_VOZ_vozidlo_druh", GetPopisVozidloveSkupinySingular(druhVozidla));
            // The year shown is the year of the first-registration date in Entity. When that
            // nullable date has no value, "?" is printed.
            SetReportObjectParameterValue(ref report, "prohl_VOZ_vozidlo_rok", Entity.VOZIDLO_DATUM_DO_PROVOZU.HasValue ? Entity.VOZIDLO_DATUM_DO_PROVOZU.Value.Year.ToString() : "?");
            SetReportObjectParameterValue(ref report, "prohl_VOZ_vozidlo_VIN", Entity.VOZIDLO_VIN);
            SetReportObjectParameterValue(ref report, "prohl_VOZ_vozidlo_SPZ", GetSpzNeboVIN());
            // The three damage lines are fixed texts: one stating that the vehicle was inspected
            // with no visible defects and four photographs, one asking for the large technical
            // certificate for accident insurance, and an empty third line.
            SetReportObjectParameterValue(ref report, "prohl_VOZ_vozidlo_poskozeni1", "Vozidlo bylo prohlédnuto bez zjevných závad. (Pozn.: součástí prohlídky jsou 4 fotografie pojištěného vozidla)");
            SetReportObjectParameterValue(ref report, "prohl_VOZ_vozidlo_poskozeni2", "PRO SJEDNANÉ HAVARIJNÍ POJIŠTĚNÍ DOLOŽTE VTP (VELKÝ TECHNICKÝ PRŮKAZ)");
            SetReportObjectParameterValue(ref report, "prohl_VOZ_vozidlo_poskozeni3", string.Empty);
            // The inspection date comes from DateTime.Today, while the hour and minute fields come
            // from now.
            SetReportObjectParameterValue(ref report, "prohl_VOZ_dne", DateTime.Today.ToString(Constants.DateFormatSimple));
            // Hours use the 24-hour "HH" pattern and minutes use "mm", each printed as two digits,
            // so 9:05 prints as "09" and "05".
            SetReportObjectParameterValue(ref report, "prohl_VOZ_hodin", now.ToString("HH"));
            SetReportObjectParameterValue(ref report, "prohl_VOZ_minut", now.ToString("mm"));
            SetReportObjectParameterValue(ref report, "prohl_VOZ_misto_prohlidky", txtMistoUzavreni.Text);
            SetReportObjectParameterValue(ref report, "prohl_VOZ_autovip_id", GlobalSettings.ApplicationId);
            // The barcode is "PV" plus the raw contract number text, so "12345" encodes as
            // "PV12345".
            SetReportObjectBarcodeText(ref report, "BarCode", "PV" + txtCisloSmlouvy.Text);
        }

        /// <summary>
        /// Fills the power of attorney. The policyholder is the grantor, and the grantee's company
        /// field is taken from txtPojistnikFirma. Bank, account, fax and the last grantee field are
        /// always printed blank.
        /// </summary>
        private void SetReportParamsPlnaMoc(ref Report report)
        {

            // The grantor address comes from GetAdresaPojistnik, the permanent address, not from
            // the correspondence address used on the policy sheet.
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_jmeno", GetTitulJmenoPrijmeniNeboFirma(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_bydliste", GetAdresaPojistnik());
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_OP", txtPojistnikCisloOP.Text);
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_rodcislo", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_banka", string.Empty);
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_ucet", string.Empty);
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_tel", HelperContacts.GetPhone(GetFormatPhoneNumberText(txtPojistnikMobilCC.Text, txtPojistnikMobil.Text)));
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_fax", string.Empty);
            SetReportObjectParameterValue(ref report, "MOC_zmocnenec_firma", txtPojistnikFirma.Text);
            SetReportObjectParameterValue(ref report, "MOC_zmocnenec_KS", string.Empty);
            // Both signature places are the contract's place of conclusion, and both signature
            // dates are DateTime.Today, so grantor and grantee appear to sign at the same place on
            // the same day.
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_v", txtMistoUzavreni.Text);
            SetReportObjectParameterValue(ref report, "MOC_zmocnitel_dne", DateTime.Today.ToString(Constants.DateFormatSimple));
            SetReportObjectParameterValue(ref report, "MOC_zmocnenec_v", txtMistoUzavreni.Text);
            SetReportObjectParameterValue(ref report, "MOC_zmocnenec_dne", DateTime.Today.ToString(Constants.DateFormatSimple));
            SetReportObjectParameterValue(ref report, "MOC_autovip_id", GlobalSettings.ApplicationId);
        }

        /// <summary>
        /// Prohlášení předchozího pojištovatele
        /// </summary>
        private void SetReportParamsCestneProhlaseniRD(ref Report report, EnumPojisteni pojisteni)
        {
            // Fills the declaration about the previous insurer for one insurance type. The
            // policyholder's name, identification number and address are printed the same way
            // whichever type is chosen.
            SetReportObjectParameterValue(ref report, "SP_jmeno", GetTitulJmenoPrijmeniNeboFirma(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "SP_rod_cislo", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "SP_bytem", GetAdresaPojistnik());
            // Any value other than EnumPojisteni.Povinne is treated as HAV here and in the next lines.
            // The insurer text, the period and the insurance-type sentence therefore always come
            // from the same pair of sources.
            SetReportObjectParameterValue(ref report, "SP_u_pojistovny", pojisteni == EnumPojisteni.Povinne ? txtDokladBonusPOV.Text : txtDokladBonusHAV.Text);
            SetReportObjectParameterValue(ref report, "SP_bonus", pojisteni == EnumPojisteni.Povinne ? Entity.POV_ROZHODNA_DOBA.ToString() : Entity.HAV_ROZHODNA_DOBA.ToString());
            SetReportObjectParameterValue(ref report, "SP_misto", txtMistoUzavreni.Text);
            // The declaration date is DateTime.Today formatted with Constants.DateFormatSimple,
            // and the place is the contract's place of conclusion, the same as on the other
            // documents in this file.
            SetReportObjectParameterValue(ref report, "SP_dne", DateTime.Today.ToString(Constants.DateFormatSimple));
            // GlobalSettings.ApplicationId is printed on every document filled here except the VIN
            // sheet, each time under a document-specific parameter prefix.
            SetReportObjectParameterValue(ref report, "SP_autovip_id", GlobalSettings.ApplicationId);
            SetReportObjectParameterValue(ref report, "SP_Typ_pojisteni", pojisteni == EnumPojisteni.Povinne ? "Pojištění odpovědnosti za škodu způsobenou provozem vozidla" : "Havarijní pojištění motorového vozidla");
        }

        #endregion //Set Report Params
    }
}
