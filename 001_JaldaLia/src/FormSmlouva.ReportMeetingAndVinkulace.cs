/*
 * Fills FastReport parameters for a record of a sales meeting and for a set of lien (vinkulace)
 * forms, each form kept in its own method with its own parameter name prefix. Every method
 * receives the report by reference and pushes text values one by one through
 * SetReportObjectParameterValue, keyed by the parameter names the matching template defines.
 * Values come from this form's text boxes, from Entity, _params and _flags, and from the insurer
 * record that the wizard form returns for _pojistovna. The methods share no state with each other
 * and need no call order among themselves.
 */
using System;
using System.Windows.Forms;
using JaldaLia.Common;
using info.lundin.math;

namespace JaldaLia
{
    /// <summary>
    /// Formulář s karetou smlouvy.
    /// </summary>
    public partial class FormSmlouva : FormBase
    {
        /// <summary>
        /// Builds the meeting record in five groups: a picture toggled by insurer, client identity,
        /// insurer identity, a yes/no list of requested covers, and contract number with place and
        /// date. Three covers come from _flags. The rest are "ANO" only when their annual premium
        /// in _params is above zero. For example, PojistneRocniCastkaUraz 0 gives "NE" and 1200
        /// gives "ANO".
        /// </summary>
        private void SetReportParamsZaznamJednani(ref FastReport.Report report)
        {
            // A failure while toggling the picture is only logged, so the rest of the parameters
            // are still filled.
            try
            {
                // The "as" cast yields null when the object is missing or is not a picture, and
                // the null check below then skips it.
                FastReport.PictureObject o = report.FindObject("Picture2") as FastReport.PictureObject;
                // Visibility is set both ways on every call, so the result does not depend on the
                // template's default. The picture shows only for the CPP insurer.
                if (o != null) o.Visible = _pojistovna == EnumPojistovna.CPP;
            }
            catch (Exception ex)
            {
                LogException(ex, "CPP barcode 622");
            }

            // Client data for the meeting record always comes from the policyholder (Pojistnik),
            // not from the vehicle holder.
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_klient_jmeno", GetTitulJmenoPrijmeniNeboFirma(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_klient_adresa", GetAdresaPojistnik());
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_klient_rc", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Pojistnik));

            // The insurer's name, address, company ID and phone are read from the wizard form's
            // insurer record, looked up by _pojistovna with Constants field keys.
            var formPruvodce = GetFormPruvodce(false);

            var pojistovna = formPruvodce.GetPojistovnaObject(_pojistovna);
            string pojistovnaObchodniOznaceni = pojistovna.Data.AsString(Constants.PolickoPojistovnaObchodniOznaceni);
            string pojistovnaAdresa = pojistovna.Data.AsString(Constants.PolickoPojistovnaAdresa);
            string pojistovnaIC = pojistovna.Data.AsString(Constants.PolickoPojistovnaIC);
            // For CPP the contact is left empty. Other insurers use the phone field meant for this
            // meeting record, not the general phone field.
            string pojistovnaTelefon = (_pojistovna == EnumPojistovna.CPP)
                ? string.Empty
                : pojistovna.Data.AsString(Constants.PolickoPojistovnaTelefonZaznamZJednani);
            
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pojistitel_nazev", pojistovnaObchodniOznaceni);
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pojistitel_ic", pojistovnaIC);
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pojistitel_adresa", pojistovnaAdresa);
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pojistitel_kontakt", pojistovnaTelefon);

            // These three covers are taken from the contract flags rather than from premium
            // amounts.
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_povinne_ruceni", _flags.ContainsPovinne ? "ANO" : "NE");
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_havarijni", _flags.ContainsHavarijni ? "ANO" : "NE");
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_pojisteni_skel", _flags.ContainsCelniSklo ? "ANO" : "NE");
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_uraz", 
                _params.PojistneRocniCastkaUraz > 0 ? "ANO" : "NE");
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_asistencni_sluzba",
                _params.PojistneRocniCastkaAsistencniSluzba > 0 ? "ANO" : "NE");
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_poj_zavazadel",
                _params.PojistneRocniCastkaZavazadla > 0 ? "ANO" : "NE");
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_nahr_vozidlo",
                _params.PojistneRocniCastkaNahradniVozidlo > 0 ? "ANO" : "NE");
            // Special requirements and discrepancies are always sent empty, so the template shows
            // blank fields for them.
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_spec_pozadavku", string.Empty);
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_nesrovnalosti", string.Empty);
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_zivelni",
                _params.PojistneRocniCastkaZivelnaUdalost > 0 ? "ANO" : "NE");
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_stret_se_zveri",
                _params.PojistneRocniCastkaStretSeZveri > 0 ? "ANO" : "NE");
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_odcizeni",
                _params.PojistneRocniCastkaOdcizeniVozidla > 0 ? "ANO" : "NE");
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pozadavky_hlodavec",
                _params.PojistneRocniCastkaHlodavci > 0 ? "ANO" : "NE");

            // The date is today's date at print time, formatted with DateFormatSimple, not the
            // date the contract was closed.
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_pojistna_sml_cislo", GetCisloSmlouvy());
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_misto", txtMistoUzavreni.Text);
            SetReportObjectParameterValue(ref report, "zkr_zaz_jed_datum", DateTime.Today.ToString(Constants.DateFormatSimple));
        }

        /// <summary>
        /// Fills a lien form with the contract, the lien holder's identity and contacts, vehicle
        /// details, and the comprehensive (HAV) sum insured, deductible and premium.
        /// </summary>
        private void SetReportParamsVinkulaceALD(ref FastReport.Report report)
        {
            SetReportObjectParameterValue(ref report, "vinADL_pojistovna", Entity.POJISTOVNA);
            SetReportObjectParameterValue(ref report, "vinADL_sml_cislo", GetCisloSmlouvy());
            SetReportObjectParameterValue(ref report, "vinADL_jmeno", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            SetReportObjectParameterValue(ref report, "vinADL_adresa1", GetVinkulaceAdresa1());
            SetReportObjectParameterValue(ref report, "vinADL_adresa2", GetVinkulaceAdresa2());
            // The registration entry ("zapsana") is always blank. Representation comes from
            // GetOpravnenaOsobaText here without any check of the policyholder type.
            SetReportObjectParameterValue(ref report, "vinADL_zapsana", string.Empty);
            SetReportObjectParameterValue(ref report, "vinADL_zastoupena", GetOpravnenaOsobaText());
            SetReportObjectParameterValue(ref report, "vinADL_banka", GetVinkulaceBankovniSpojeni());
            // The mobile number passes through HelperContacts.GetPhone before it reaches the
            // report.
            SetReportObjectParameterValue(ref report, "vinADL_mobil", JaldaLia.Helpers.HelperContacts.GetPhone(GetVinkulaceMobil()));
            SetReportObjectParameterValue(ref report, "vinADL_rcic", GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());
            SetReportObjectParameterValue(ref report, "vinADL_znacka", Entity.VOZIDLO_TOVARNI_ZNACKA);
            SetReportObjectParameterValue(ref report, "vinADL_spz", GetSpzNeboVIN());

            // The year is taken from the date the vehicle entered service, or "?" when that date
            // is missing. For example, a date in March 2018 gives "2018".
            SetReportObjectParameterValue(ref report, "vinADL_rok",
                !Entity.VOZIDLO_DATUM_DO_PROVOZU.HasValue ? "?" : Entity.VOZIDLO_DATUM_DO_PROVOZU.Value.Year.ToString());
            SetReportObjectParameterValue(ref report, "vinADL_vin", Entity.VOZIDLO_VIN);
            SetReportObjectParameterValue(ref report, "vinADL_sml_uver", txtCisloLeaseUverSmlouvy.Text);

            // Amounts are first turned into number text, and that string is then wrapped as
            // currency. The sum insured and the annual premium are formatted the same way.
            SetReportObjectParameterValue(ref report, "vinADL_castka", GetFormatCurrencyText(GetFormatNumberText(Entity.HAV_POJISTNA_CASTKA)));
            SetReportObjectParameterValue(ref report, "vinADL_spoluucast", Entity.HAV_SPOLUUCAST_POPIS);
            SetReportObjectParameterValue(ref report, "vinADL_pojistne", GetFormatCurrencyText(GetFormatNumberText(Entity.HAV_ROCNI_CASTKA)));

            SetReportObjectParameterValue(ref report, "vinADL_datum", GetVinkulaceMistoDatum());
            // Each lien form ends with GlobalSettings.ApplicationId, so the printed form carries
            // the application's identifier.
            SetReportObjectParameterValue(ref report, "vinADL_autovip_id", GlobalSettings.ApplicationId);
        }

        /// <summary>
        /// Fills a lien form whose deductible section has four tick slots. Of these, only the 5000
        /// and 10000 slots are ever computed.
        /// </summary>
        private void SetReportParamsVinkulaceCetelem(ref FastReport.Report report)
        {
            // vinkulace Cetelem Autopojistenie
            SetReportObjectParameterValue(ref report, "vinCetelem_sml_cislo", GetCisloSmlouvy());
            // Brand and model are joined with a single space. An empty model leaves a trailing
            // space.
            SetReportObjectParameterValue(ref report, "vinCetelem_vozidlo", Entity.VOZIDLO_TOVARNI_ZNACKA + " " + Entity.VOZIDLO_TYP_MODEL);

            SetReportObjectParameterValue(ref report, "vinCetelem_vin", Entity.VOZIDLO_VIN);
            // The beneficiary is the text currently shown in the cmbVinkulaceVeProspech combo box,
            // not a value from Entity.
            SetReportObjectParameterValue(ref report, "vinCetelem_pojistovna", GetComboText(cmbVinkulaceVeProspech));
            SetReportObjectParameterValue(ref report, "vinCetelem_pojisteny_jmeno", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            SetReportObjectParameterValue(ref report, "vinCetelem_pojisteny_adresa", GetVinkulacePlnaAdresa());
            SetReportObjectParameterValue(ref report, "vinCetelem_pojisteny_rc", GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());
            SetReportObjectParameterValue(ref report, "vinCetelem_sml_uver", txtCisloLeaseUverSmlouvy.Text);

            // The first and last deductible slots are always blank. The middle two get GetSpotMark
            // of an exact equality test. For example, ParamSpoluucastCastkaHAV 10000 passes false
            // for the 5000 slot and true for the 10000 slot. Any other amount passes false to
            // both.
            SetReportObjectParameterValue(ref report, "vinCetelem_spolucast1", string.Empty);
            SetReportObjectParameterValue(ref report, "vinCetelem_spolucast5", GetSpotMark(_params.ParamSpoluucastCastkaHAV == 5000));
            SetReportObjectParameterValue(ref report, "vinCetelem_spolucast10", GetSpotMark(_params.ParamSpoluucastCastkaHAV == 10000));
            SetReportObjectParameterValue(ref report, "vinCetelem_spolucast20", string.Empty);

            SetReportObjectParameterValue(ref report, "vinCetelem_misto_datum", GetVinkulaceMistoDatum());
            SetReportObjectParameterValue(ref report, "vinCetelem_autovip_id", GlobalSettings.ApplicationId);
        }

        /// <summary>
        /// Fills a lien form in which several values are already combined or labelled in code, so
        /// the template shows each as one field.
        /// </summary>
        private void SetReportParamsVinkulaceCredium(ref FastReport.Report report)
        {
            SetReportObjectParameterValue(ref report, "vinCredium_pojistovna", Entity.POJISTOVNA);
            SetReportObjectParameterValue(ref report, "vinCredium_sml_cislo", GetCisloSmlouvy());
            // Name and full address are joined with ", " into a single parameter.
            SetReportObjectParameterValue(ref report, "vinCredium_klient_jm_adresa", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy() + ", " + GetVinkulacePlnaAdresa());
            // The "IČ/RČ: " label is prepended here, so the template must not add its own.
            SetReportObjectParameterValue(ref report, "vinCredium_klient_rcic", "IČ/RČ: " + GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());

            // The label says VIN/RZ, but the value is only Entity.VOZIDLO_VIN, not GetSpzNeboVIN.
            SetReportObjectParameterValue(ref report, "vinCredium_vin", "VIN/RZ: " + Entity.VOZIDLO_VIN);
            SetReportObjectParameterValue(ref report, "vinCredium_vozidlo", GetVinkulaceVozidloPopis());
            SetReportObjectParameterValue(ref report, "vinCredium_cis_leasing", txtCisloLeaseUverSmlouvy.Text);

            SetReportObjectParameterValue(ref report, "vinCredium_misto", txtMistoUzavreni.Text);
            // Place comes from the place-of-signing text box and the date is today in
            // DateFormatSimple.
            SetReportObjectParameterValue(ref report, "vinCredium_dne", DateTime.Today.ToString(Constants.DateFormatSimple));
            SetReportObjectParameterValue(ref report, "vinCredium_autovip_id", GlobalSettings.ApplicationId);
        }

        /// <summary>
        /// Fills a leasing lien form. The insurer's contact block comes from
        /// CSOBVinkulaceKontakt.GetFor(_pojistovna) rather than from the wizard's insurer record,
        /// and the account number is always blank.
        /// </summary>
        private void SetReportParamsVinkulaceCSOBLeasing(ref FastReport.Report report)
        {
            //vinkulace CSOB Leasing
            SetReportObjectParameterValue(ref report, "vinCSOBleas_jmeno", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            // The holder's ID number is sent twice: bare here, and with the "IČ/RČ: " label under
            // the rcic2 parameter near the end.
            SetReportObjectParameterValue(ref report, "vinCSOBleas_adresa", GetVinkulacePlnaAdresa());
            SetReportObjectParameterValue(ref report, "vinCSOBleas_cislo_uctu", string.Empty);
            SetReportObjectParameterValue(ref report, "vinCSOBleas_rcic", GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());

            SetReportObjectParameterValue(ref report, "vinCSOBleas_dic", GetVinkulaceDIC());

            // Representation is filled only when the policyholder type is RodneCislo. For every
            // other type the parameter is an empty string.
            string vinCSOBleas_zastoupena = string.Empty;
            if (_params.ParamTypPojistnika == EnumPojistnik.RodneCislo)
            {
                vinCSOBleas_zastoupena = GetOpravnenaOsobaText();
            }
            
            // Kontaktní údaje pojistitele.
            CSOBVinkulaceKontakt kontakt = CSOBVinkulaceKontakt.GetFor(this._pojistovna);
            
            // Jméno zástupce, který je oprávněný jednat jménem klienta

            SetReportObjectParameterValue(ref report, "vinCSOBleas_zastoupena", vinCSOBleas_zastoupena);
            // Name, seat, company ID, phone/fax and representation all come from the same kontakt
            // object looked up above.
            SetReportObjectParameterValue(ref report, "vinCSOBleas_poj_nazev", kontakt.Nazev);
            SetReportObjectParameterValue(ref report, "vinCSOBleas_poj_adresa", kontakt.Sidlo);
            SetReportObjectParameterValue(ref report, "vinCSOBleas_poj_ic", kontakt.IC);
            SetReportObjectParameterValue(ref report, "vinCSOBleas_poj_tel", kontakt.TelFax);
            SetReportObjectParameterValue(ref report, "vinCSOBleas_poj_zastoupena", kontakt.Zastoupeni);
            SetReportObjectParameterValue(ref report, "vinCSOBleas_sml_cislo", GetCisloSmlouvy());
            SetReportObjectParameterValue(ref report, "vinCSOBleas_leasing", txtCisloLeaseUverSmlouvy.Text);
            // The subject of the lease is the vehicle description from GetVinkulaceVozidloPopis.
            SetReportObjectParameterValue(ref report, "vinCSOBleas_predmet", GetVinkulaceVozidloPopis());
            SetReportObjectParameterValue(ref report, "vinCSOBleas_vin", Entity.VOZIDLO_VIN);
            SetReportObjectParameterValue(ref report, "vinCSOBleas_misto_datum", GetVinkulaceMistoDatum());
            SetReportObjectParameterValue(ref report, "vinCSOBleas_rcic2", "IČ/RČ: " + GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());
            SetReportObjectParameterValue(ref report, "vinCSOBleas_autovip_id", GlobalSettings.ApplicationId);
        }

        /// <summary>
        /// Fills the credit variant of the previous form. The steps and the representation rule are
        /// the same, but the credit contract number comes first, the holder's date of birth is
        /// added, and there is no separate leasing parameter.
        /// </summary>
        private void SetReportParamsVinkulaceCSOBUver(ref FastReport.Report report)
        {
            // The lease/credit number text box serves both the leasing and the credit variants.
            SetReportObjectParameterValue(ref report, "vinCSOBuver_leasing", txtCisloLeaseUverSmlouvy.Text);
            SetReportObjectParameterValue(ref report, "vinCSOBuver_jmeno", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            SetReportObjectParameterValue(ref report, "vinCSOBuver_adresa", GetVinkulacePlnaAdresa());
            // Date of birth gets its own parameter here in addition to the combined rcic value.
            SetReportObjectParameterValue(ref report, "vinCSOBuver_datum_nar", GetVinkulaceDatumNarozeni());
            SetReportObjectParameterValue(ref report, "vinCSOBuver_cislo_uctu", string.Empty);
            SetReportObjectParameterValue(ref report, "vinCSOBuver_rcic", GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());

            SetReportObjectParameterValue(ref report, "vinCSOBuver_dic", GetVinkulaceDIC());

            // The local keeps the leasing name, but its value goes to the credit form's zastoupena
            // parameter below. It is filled only for the RodneCislo policyholder type.
            string vinCSOBleas_zastoupena = string.Empty;
            if (_params.ParamTypPojistnika == EnumPojistnik.RodneCislo)
            {
                vinCSOBleas_zastoupena = GetOpravnenaOsobaText();
            }
            
            // Kontaktní údaje pojistitele.
            CSOBVinkulaceKontakt kontakt = CSOBVinkulaceKontakt.GetFor(this._pojistovna);
            
            // Jméno zástupce, který je oprávněný jednat jménem klienta

            SetReportObjectParameterValue(ref report, "vinCSOBuver_zastoupena", vinCSOBleas_zastoupena);
            // The insurer block is filled from the same CSOBVinkulaceKontakt lookup as in the
            // leasing variant.
            SetReportObjectParameterValue(ref report, "vinCSOBuver_poj_nazev", kontakt.Nazev);
            SetReportObjectParameterValue(ref report, "vinCSOBuver_poj_adresa", kontakt.Sidlo);
            SetReportObjectParameterValue(ref report, "vinCSOBuver_poj_ic", kontakt.IC);
            SetReportObjectParameterValue(ref report, "vinCSOBuver_poj_tel", kontakt.TelFax);
            SetReportObjectParameterValue(ref report, "vinCSOBuver_poj_zastoupena", kontakt.Zastoupeni);
            SetReportObjectParameterValue(ref report, "vinCSOBuver_sml_cislo", GetCisloSmlouvy());
            SetReportObjectParameterValue(ref report, "vinCSOBuver_predmet", GetVinkulaceVozidloPopis());
            SetReportObjectParameterValue(ref report, "vinCSOBuver_vin", Entity.VOZIDLO_VIN);
            SetReportObjectParameterValue(ref report, "vinCSOBuver_misto_datum", GetVinkulaceMistoDatum());
            SetReportObjectParameterValue(ref report, "vinCSOBuver_rcic2", "IČ/RČ: " + GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());
            SetReportObjectParameterValue(ref report, "vinCSOBuver_autovip_id", GlobalSettings.ApplicationId);
        }

        /// <summary>
        /// Fills a lien form whose subject of the lease is one composed sentence. That sentence is
        /// the vehicle description, "v pořizovací ceně", the HAV purchase price as currency, and
        /// the VAT-payer text. The VAT-payer text comes from HelperStringEnum.GetStringValue of the
        /// enum stored under ParamPlatceDphHAV.
        /// </summary>
        private void SetReportParamsVinkulaceESSOX(ref FastReport.Report report)
        {
            //vinkulace ESSOX
            string vozidlo = string.Format("{0} v pořizovací ceně {1} {2}",
                    GetVinkulaceVozidloPopis(), 
                    GetFormatCurrencyText(_params.ParamPorizovaciCenaHAV), 
                    HelperStringEnum.GetStringValue(_params.AsEnum(Constants.ParamPlatceDphHAV)));

            // Holder name, full address, ID number and tax ID are the same vinkulace values that
            // the other lien forms use.
            SetReportObjectParameterValue(ref report, "vinEssox_jmeno", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            SetReportObjectParameterValue(ref report, "vinEssox_adresa", GetVinkulacePlnaAdresa());
            SetReportObjectParameterValue(ref report, "vinEssox_rcic", GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());
            SetReportObjectParameterValue(ref report, "vinEssox_dic", GetVinkulaceDIC());
            // This date uses GlobalSettings.DnesniDatumStringShort rather than formatting
            // DateTime.Today here.
            SetReportObjectParameterValue(ref report, "vinEssox_datum", GlobalSettings.DnesniDatumStringShort);
            SetReportObjectParameterValue(ref report, "vinEssox_leasing", txtCisloLeaseUverSmlouvy.Text);
            SetReportObjectParameterValue(ref report, "vinEssox_predmet", vozidlo);
            SetReportObjectParameterValue(ref report, "vinEssox_sml_cislo", GetCisloSmlouvy());
            // The combined place-and-date value comes from GetVinkulaceMistoDatum, separate from
            // the date parameter above.
            SetReportObjectParameterValue(ref report, "vinEssox_misto_datum", GetVinkulaceMistoDatum());
            SetReportObjectParameterValue(ref report, "vinEssox_autovip_id", GlobalSettings.ApplicationId);
        }

        /// <summary>
        /// Fills a lien form that lists three parties (the insured, the operator and the
        /// policyholder), followed by the HAV cover, payment terms and scope.
        /// </summary>
        private void SetReportParamsVinkulaceGEMoney(ref FastReport.Report report)
        {
            // vinkulace GE Money Bank

            string vinGeMoney_zatupce = string.Empty;
            // The representative is set only for the RodneCislo policyholder type. The same value
            // fills both the insured's and the policyholder's representation.
            if (_params.ParamTypPojistnika == EnumPojistnik.RodneCislo) vinGeMoney_zatupce = GetOpravnenaOsobaText();

            SetReportObjectParameterValue(ref report, "vinGeMoney_pojisteny", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            SetReportObjectParameterValue(ref report, "vinGeMoney_adresa", GetVinkulacePlnaAdresa());
            SetReportObjectParameterValue(ref report, "vinGeMoney_icrc", GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());
            SetReportObjectParameterValue(ref report, "vinGeMoney_zatupce", vinGeMoney_zatupce);

            // provozovatel
            SetReportObjectParameterValue(ref report, "vinGeMoney_provozovatel", GetTitulJmenoPrijmeniNeboFirma(EnumPersonType.Drzitel));
            SetReportObjectParameterValue(ref report, "vinGeMoney_provozovatel_adresa", GetAdresaDrzitel());
            SetReportObjectParameterValue(ref report, "vinGeMoney_provozovatel_icrc", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Drzitel));
            SetReportObjectParameterValue(ref report, "vinGeMoney_provozovatel_zastoupen", GetOpravnenaOsobaDrzitelText());

            // pojistník
            SetReportObjectParameterValue(ref report, "vinGeMoney_pojistnik", GetTitulJmenoPrijmeniNeboFirma(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "vinGeMoney_pojistnik_adresa", GetAdresaPojistnik());
            SetReportObjectParameterValue(ref report, "vinGeMoney_pojistnik_icrc", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Pojistnik));
            SetReportObjectParameterValue(ref report, "vinGeMoney_pojistnik_zastoupen", vinGeMoney_zatupce);

            // The contract number and the lease/credit number are taken from the same sources as
            // in the other forms.
            SetReportObjectParameterValue(ref report, "vinGeMoney_sml_cislo", GetCisloSmlouvy());
            SetReportObjectParameterValue(ref report, "vinGeMoney_leasing_cislo", txtCisloLeaseUverSmlouvy.Text);

            // The deductible is read as an enum and mapped to fixed texts. Procent5 gives "5" and
            // "5 000". Every other value, whatever it is, gives "10" and "10 000".
            var em = (EnumSpoluucastHAV)_params.AsEnum(Constants.ParamSpoluucastHAV);
            SetReportObjectParameterValue(ref report, "vinGeMoney_spoluucast_procenta", em.Equals(EnumSpoluucastHAV.Procent5) ? "5" : "10");
            SetReportObjectParameterValue(ref report, "vinGeMoney_spoluucast_kc", em.Equals(EnumSpoluucastHAV.Procent5) ? "5 000" : "10 000");

            SetReportObjectParameterValue(ref report, "vinGeMoney_nazev_poj", Entity.POJISTOVNA);
            SetReportObjectParameterValue(ref report, "vinGeMoney_pocatek_poj", GetVinkulacePocatekPojisteni());
            // The end of cover is a fixed text saying the insurance renews automatically, not a
            // date.
            SetReportObjectParameterValue(ref report, "vinGeMoney_konec_poj", "s automatickou prolongací");

            SetReportObjectParameterValue(ref report, "vinGeMoney_predmet_poj", GetVinkulaceVozidloPopis());
            // The sum insured shown is the HAV purchase price from _params.
            SetReportObjectParameterValue(ref report, "vinGeMoney_poj_castka", GetFormatCurrencyText(_params.ParamPorizovaciCenaHAV));
            SetReportObjectParameterValue(ref report, "vinGeMoney_cislo_karoserie", Entity.VOZIDLO_VIN);
            SetReportObjectParameterValue(ref report, "vinGeMoney_rz", GetSpzNeboVIN());
            // The payment frequency is the text already held in ParamSplatnostPopis.
            SetReportObjectParameterValue(ref report, "vinGeMoney_platba", _params.ParamSplatnostPopis);
            // The HAV installment fills both the premium amount and the amount paid, so the two
            // always match.
            SetReportObjectParameterValue(ref report, "vinGeMoney_vyse_poj", GetFormatCurrencyText(_params.PojistneSplatkaHAV));

            SetReportObjectParameterValue(ref report, "vinGeMoney_datum", GlobalSettings.DnesniDatumStringShort);
            // The payment date is a fixed promise to pay within 30 days, not a computed date.
            SetReportObjectParameterValue(ref report, "vinGeMoney_uhrazeno_dne", "bude uhrazeno nejpozději do 30 dnů");
            SetReportObjectParameterValue(ref report, "vinGeMoney_ve_vysi", GetFormatCurrencyText(_params.PojistneSplatkaHAV));
            SetReportObjectParameterValue(ref report, "vinGeMoney_autovip_id", GlobalSettings.ApplicationId);
            // The scope text is the fixed prefix "havarijní pojištění - " followed by
            // GetRozsahPojisteniPopis.
            SetReportObjectParameterValue(ref report, "vinGeMoney_rozsah_poj", "havarijní pojištění - " + GetRozsahPojisteniPopis());
        }

        /// <summary>
        /// Fills a credit lien form. The insurer name comes from the wizard's insurer record, and
        /// the monthly premium is a fixed dash placeholder.
        /// </summary>
        private void SetReportParamsVinkulaceHomeCredit(ref FastReport.Report report)
        {
            var formPruvodce = GetFormPruvodce(false);

            // Only the trade-name field is read from the insurer record here.
            var pojistovna = formPruvodce.GetPojistovnaObject(_pojistovna);
            string pojistovnaObchodniOznaceni = pojistovna.Data.AsString(Constants.PolickoPojistovnaObchodniOznaceni);
            
            SetReportObjectParameterValue(ref report, "vinHomeKredit_cislo_smlouvy", GetCisloSmlouvy());
            SetReportObjectParameterValue(ref report, "vinHomeKredit_pojistovna", pojistovnaObchodniOznaceni);
            // The sum insured is the purchase price as plain number text, without the currency
            // wrapping used elsewhere.
            SetReportObjectParameterValue(ref report, "vinHomeKredit_poj_castka", GetFormatNumberText(_params.ParamPorizovaciCenaHAV));
            SetReportObjectParameterValue(ref report, "vinHomeKredit_mes_poj", "------");
            // The start of cover comes from GetVinkulacePocatekPojisteni, while the end is fixed
            // text for automatic renewal.
            SetReportObjectParameterValue(ref report, "vinHomeKredit_zacatek_poj", GetVinkulacePocatekPojisteni());
            SetReportObjectParameterValue(ref report, "vinHomeKredit_konec_poj", "s automatickou prolongací");
            SetReportObjectParameterValue(ref report, "vinHomeKredit_jmeno", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            SetReportObjectParameterValue(ref report, "vinHomeKredit_adresa", GetVinkulacePlnaAdresa());
            SetReportObjectParameterValue(ref report, "vinHomeKredit_rcic", GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());
            SetReportObjectParameterValue(ref report, "vinHomeKredit_uver_sml", txtCisloLeaseUverSmlouvy.Text);
            SetReportObjectParameterValue(ref report, "vinHomeKredit_predmet_uveru", GetVinkulaceVozidloPopis());
            SetReportObjectParameterValue(ref report, "vinHomeKredit_vin", Entity.VOZIDLO_VIN);
            // The place comes from the signing-place text box and the date from
            // GlobalSettings.DnesniDatumStringShort.
            SetReportObjectParameterValue(ref report, "vinHomeKredit_misto", txtMistoUzavreni.Text);
            SetReportObjectParameterValue(ref report, "vinHomeKredit_dne", GlobalSettings.DnesniDatumStringShort);
            SetReportObjectParameterValue(ref report, "vinHomeKredit_autovip_id", GlobalSettings.ApplicationId);
        }

        /// <summary>
        /// Fills a short lien form with the insurer, contract and security-contract numbers, holder
        /// name and address, place and date.
        /// </summary>
        private void SetReportParamsVinkulaceReiffeisen(ref FastReport.Report report)
        {
            SetReportObjectParameterValue(ref report, "vinRaiffeisen_pojistovna", Entity.POJISTOVNA);
            SetReportObjectParameterValue(ref report, "vinRaiffeisen_sml_cislo", GetCisloSmlouvy());
            // The security-contract number is taken from the same lease/credit text box.
            SetReportObjectParameterValue(ref report, "vinRaiffeisen_zajistovaci_smlouva", txtCisloLeaseUverSmlouvy.Text);
            SetReportObjectParameterValue(ref report, "vinRaiffeisen_jmeno", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            SetReportObjectParameterValue(ref report, "vinRaiffeisen_adresa", GetVinkulacePlnaAdresa());
            // The type-of-insurance parameter receives the vehicle description from
            // GetVinkulaceVozidloPopis.
            SetReportObjectParameterValue(ref report, "vinRaiffeisen_druh_poj", GetVinkulaceVozidloPopis());
            SetReportObjectParameterValue(ref report, "vinRaiffeisen_misto", txtMistoUzavreni.Text);
            SetReportObjectParameterValue(ref report, "vinRaiffeisen_datum", GlobalSettings.DnesniDatumStringShort);
            SetReportObjectParameterValue(ref report, "vinRaiffeisen_autovip_id", GlobalSettings.ApplicationId);
        }

        /// <summary>
        /// Fills the fullest lien form. It reads seven insurer fields from the wizard's record up
        /// front, then fills the applicant, insurer, vehicle, lease and responsible-employee
        /// blocks.
        /// </summary>
        private void SetReportParamsVinkulaceSAutoleasing(ref FastReport.Report report)
        {
            var formPruvodce = GetFormPruvodce(false);

            var pojistovna = formPruvodce.GetPojistovnaObject(_pojistovna);
            string pojistovnaObchodniOznaceni = pojistovna.Data.AsString(Constants.PolickoPojistovnaObchodniOznaceni);
            string pojistovnaAdresa = pojistovna.Data.AsString(Constants.PolickoPojistovnaAdresa);
            string pojistovnaIC = pojistovna.Data.AsString(Constants.PolickoPojistovnaIC);
            string pojistovnaDIC = pojistovna.Data.AsString(Constants.PolickoPojistovnaDIC);
            string pojistovnaTelefon = pojistovna.Data.AsString(Constants.PolickoPojistovnaTelefon);
            string pojistovnaBankovniUcet = pojistovna.Data.AsString(Constants.PolickoPojistovnaBankovniSpojeni);
            string pojistovnaZastoupeni = pojistovna.Data.AsString(Constants.PolickoPojistovnaZastupce);

            SetReportObjectParameterValue(ref report, "vinSAuto_sml_cislo", GetCisloSmlouvy());
            // The closing date and the start of cover are copied from their text boxes as typed,
            // without parsing or reformatting.
            SetReportObjectParameterValue(ref report, "vinSAuto_uzavreno_dne", txtDatumUzavreniSmlouvy.Text);

            SetReportObjectParameterValue(ref report, "vinSAuto_zad_jmeno", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            SetReportObjectParameterValue(ref report, "vinSAuto_zad_adresa", GetVinkulacePlnaAdresa());
            SetReportObjectParameterValue(ref report, "vinSAuto_zad_narozeni", GetVinkulaceDatumNarozeni());
            // The applicant's company ID and date of birth come from separate getters, not from
            // the combined rcic getter.
            SetReportObjectParameterValue(ref report, "vinSAuto_zad_ic", GetVinkulaceIC());
            SetReportObjectParameterValue(ref report, "vinSAuto_zad_dic", GetVinkulaceDIC());
            // The phone number passes through HelperContacts.GetPhone, as the mobile number does
            // in the first lien form.
            SetReportObjectParameterValue(ref report, "vinSAuto_zad_tel", JaldaLia.Helpers.HelperContacts.GetPhone(GetVinkulaceTelefon()));
            SetReportObjectParameterValue(ref report, "vinSAuto_zad_bank_ucet", GetVinkulaceBankovniSpojeni());

            // Every insurer value in this block comes from the record read at the top of the
            // method.
            SetReportObjectParameterValue(ref report, "vinSAuto_poj_nazev", pojistovnaObchodniOznaceni);
            SetReportObjectParameterValue(ref report, "vinSAuto_poj_sidlo", pojistovnaAdresa);
            SetReportObjectParameterValue(ref report, "vinSAuto_poj_ic", pojistovnaIC);
            SetReportObjectParameterValue(ref report, "vinSAuto_poj_dic", pojistovnaDIC);
            SetReportObjectParameterValue(ref report, "vinSAuto_poj_tel", pojistovnaTelefon);
            SetReportObjectParameterValue(ref report, "vinSAuto_poj_bank_ucet", pojistovnaBankovniUcet);

            SetReportObjectParameterValue(ref report, "vinSAuto_voz_nazev", GetVinkulaceVozidloPopis());
            SetReportObjectParameterValue(ref report, "vinSAuto_voz_vin", Entity.VOZIDLO_VIN);
            // The year follows the same rule as in the first lien form: the year of entry into
            // service, or "?" when the date is missing.
            SetReportObjectParameterValue(ref report, "vinSAuto_voz_rok", !Entity.VOZIDLO_DATUM_DO_PROVOZU.HasValue ? "?" : Entity.VOZIDLO_DATUM_DO_PROVOZU.Value.Year.ToString());
            SetReportObjectParameterValue(ref report, "vinSAuto_voz_spz", GetSpzNeboVIN());
            SetReportObjectParameterValue(ref report, "vinSAuto_leasing", txtCisloLeaseUverSmlouvy.Text);
            // The leasing contract date is always blank.
            SetReportObjectParameterValue(ref report, "vinSAuto_leasing_datum", string.Empty);
            SetReportObjectParameterValue(ref report, "vinSAuto_voz_cena", GetFormatCurrencyText(_params.ParamPorizovaciCenaHAV));
            SetReportObjectParameterValue(ref report, "vinSAuto_datum_poc_pojisteni", txtDatumPocatekPojisteni.Text);
            SetReportObjectParameterValue(ref report, "vinSAuto_misto", txtMistoUzavreni.Text);
            // The date uses DateTime.Now rather than Today. Whether the time appears depends on
            // DateFormatSimple.
            SetReportObjectParameterValue(ref report, "vinSAuto_dne", DateTime.Now.ToString(Constants.DateFormatSimple));
            // The responsible employee's name and function come from the vinkulace getters, and
            // the insurer's representative from the record read above.
            SetReportObjectParameterValue(ref report, "vinSAuto_zodp_jmeno", GetVinkulaceZodpovednyPracovnikJmeno());
            SetReportObjectParameterValue(ref report, "vinSAuto_zodp_funkce", GetVinkulaceZodpovednyPracovnikFunkce());
            SetReportObjectParameterValue(ref report, "vinSAuto_poj_zastoupena", pojistovnaZastoupeni);
            SetReportObjectParameterValue(ref report, "vinSAuto_autovip_id", GlobalSettings.ApplicationId);
        }
    }
}
