/*
 * Fills the named parameters of a FastReport contract document for the CP variant: parties,
 * vehicle, coverage lines, premium breakdown, payment schedule and closing data. Values come from
 * the form's controls, the Entity record, the _params and _flags state, and the coefficient tables
 * of the wizard form returned by GetFormPruvodce. Each value is pushed into the report through
 * SetReportObjectParameterValue, SetReportObjectTextVisibility or SetReportObjectBarcodeText.
 * Several fields are first given a default and then overwritten inside a block guarded by a flag,
 * so the order of the calls matters. Premiums, discounts and bonus differences are collected in
 * local variables and combined in the summary section near the end.
 */
namespace JaldaLia
{
	using System;
	using System.Collections;
	using System.Drawing.Imaging;
	using System.Globalization;

	using JaldaLia.Common;
	using JaldaLia.Entities;
	using JaldaLia.Helpers;


	using FastReport;



	public partial class FormSmlouva : FormBase
	{
		/// <summary>
		/// Takes the report by reference, plus a timestamp whose time part is printed next to the
		/// closing date. The header date reads DateTime.Today separately, so the two can differ if
		/// the call spans midnight. The method only reads form state and sets report parameters; it
		/// keeps no fields. It expects the form to be filled in: if the start date text cannot be
		/// parsed, the exception stops the method partway and leaves the report only partly filled.
		/// </summary>
		private void SetReportParamsSmlouvaCP(ref Report report, DateTime now)
		{
			// The same GetCisloSmlouvy result is written again to the POV record number, the
			// payment variable symbol and the second-page contract number, so all of these fields
			// show the same value.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_cislo_smlouvy", GetCisloSmlouvy());
			this.SetReportObjectParameterValue(ref report, "smlCP_01_hlavicka_datum_sjednani", DateTime.Today.ToString(Constants.DateFormatSimple));

			/*******************/
			/* Pojistnik */

			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_prijmeni_firma", GetPrijmeniNeboFirma(EnumPersonType.Pojistnik));
			// The policyholder's name parts are read straight from the text boxes. The owner and
			// holder sections below read the same kind of data from the Entity record instead.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_jmeno", this.txtPojistnikJmeno.Text);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_titul", this.txtPojistnikTitul.Text);
			// The identifier and birth-date helpers are chosen by person type, so the owner and
			// holder sections reuse the same calls with a different EnumPersonType.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_rc_ic", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Pojistnik));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_dt_narozeni", GetDatumNarozeniCizinceNeboZRodnehoCisla(EnumPersonType.Pojistnik));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_osoba", GetPojistnikOsobaStatusCP());
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_platce_DPH", GetAnoNe(GetComboBool(this.cmbPojistnikPlatceDPH)));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_ulice", this.txtPojistnikAdresaUlice.Text);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_ulice_cp", this.txtPojistnikAdresaUliceCP.Text);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_mesto", this.txtPojistnikAdresaMesto.Text);
			// Every postcode in the report goes through GetFormatPSC, including the
			// correspondence, owner and holder addresses, so a change to that formatting affects
			// all of them.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_PSC", GetFormatPSC(this.txtPojistnikAdresaPSC.Text));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_stat", this.txtPojistnikStatniPrislusnost.Text);

			// The correspondence fields are set only when the box marking the correspondence
			// address as the policyholder's own is unchecked. Otherwise these fields keep whatever
			// the template already holds.
			if (!this.cbKorespAdresaStejnaJakoPojistnik.Checked)
			{
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_koresp_ulice", this.txtPojistnikKorespAdresaUlice.Text);
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_koresp_cp", this.txtPojistnikKorespAdresaUliceCP.Text);
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_koresp_mesto", this.txtPojistnikKorespAdresaMesto.Text);
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_koresp_psc", GetFormatPSC(this.txtPojistnikKorespAdresaPSC.Text));
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_koresp_stat", this.txtPojistnikStatniPrislusnost.Text);
			}

			// The phone number is built from the country-code box and the number box and then
			// passed through HelperContacts.GetPhone. The owner and holder sections use the same
			// chain with values from Entity.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_telefon", HelperContacts.GetPhone(GetFormatPhoneNumberText(this.txtPojistnikMobilCC.Text, this.txtPojistnikMobil.Text)));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pojistnik_email", HelperContacts.GetEmail(this.txtPojistnikEmail.Text));

			/*******************/
			/* Zacatek pojisteni */
			DateTime pocatekPojisteniDateTime = DateTime.Parse(string.Format("{0} {1}", this.txtDatumPocatekPojisteni.Text, this.dtpPocatekPojisteniTime.Value.ToString(Constants.TimeFormatSimple)));
			// The start moment is parsed from the date text joined with the time picker's value in
			// TimeFormatSimple. DateTime.Parse uses the current culture and throws on text it
			// cannot read. Hours and minutes are zero-padded, so 7:05 gives "07" and "05". The
			// date field reuses the raw text, not the parsed value.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_poj_doba_hodiny", pocatekPojisteniDateTime.Hour.ToString("00"));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_poj_doba_minuty", pocatekPojisteniDateTime.Minute.ToString("00"));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_poj_doba_datum", this.txtDatumPocatekPojisteni.Text);

			/*******************/
			/* Vlastnik */

			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_prijmeni_firma", GetPrijmeniNeboFirma(EnumPersonType.Vlastnik));
			// The owner's name, title, address and phone come from Entity, while the owner's VAT
			// flag is still read from its combo box.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_jmeno", Entity.VLASTNIK_JMENO);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_titul", Entity.VLASTNIK_TITUL);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_rc_ic", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Vlastnik));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_dt_narozeni", GetDatumNarozeniCizinceNeboZRodnehoCisla(EnumPersonType.Vlastnik));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_osoba", GetVlastnikOsobaStatusCP());
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_platce_DPH", GetAnoNe(GetComboBool(this.cmbVlastnikPlatceDPH)));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_ulice", Entity.VLASTNIK_ADRESA_ULICE);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_ulice_cp", Entity.VLASTNIK_ADRESA_ULICE_CP);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_mesto", Entity.VLASTNIK_ADRESA_MESTO);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_PSC", GetFormatPSC(Entity.VLASTNIK_ADRESA_PSC));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_stat", Entity.VLASTNIK_STATNI_PRISLUSNOST);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_telefon", HelperContacts.GetPhone(GetFormatPhoneNumberText(Entity.VLASTNIK_MOBIL_CC, Entity.VLASTNIK_MOBIL)));
			// The owner's e-mail is filled only when the owner is marked as the same person as the
			// policyholder, and then it is the policyholder e-mail stored in Entity. In every
			// other case GetEmail receives an empty string.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vlastnik_email", HelperContacts.GetEmail(this.rbVlastnikStejnyJakoPojistnik.Checked ? Entity.POJISTNIK_EMAIL : string.Empty));

			/*******************/
			/* Drzitel */

			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_prijmeni_firma", GetPrijmeniNeboFirma(EnumPersonType.Drzitel));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_jmeno", Entity.DRZITEL_JMENO);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_titul", Entity.DRZITEL_TITUL);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_rc_ic", GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType.Drzitel));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_dt_narozeni", GetDatumNarozeniCizinceNeboZRodnehoCisla(EnumPersonType.Drzitel));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_osoba", GetDrzitelOsobaStatusCP());
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_platce_DPH", GetAnoNe(GetComboBool(this.cmbDrzitelPlatceDPH)));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_ulice", Entity.DRZITEL_ADRESA_ULICE);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_ulice_cp", Entity.DRZITEL_ADRESA_ULICE_CP);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_mesto", Entity.DRZITEL_ADRESA_MESTO);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_PSC", GetFormatPSC(Entity.DRZITEL_ADRESA_PSC));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_stat", Entity.DRZITEL_STATNI_PRISLUSNOST);
			// The holder's e-mail starts empty and takes the policyholder text box value in two
			// cases: the holder is marked as the policyholder, or the holder is marked as the
			// owner and the owner is marked as the policyholder. A holder marked as an owner who
			// is a different person gets no e-mail.
			string strDrzitelEmail = string.Empty;
			if (this.rbDrzitelStejnyJakoPojistnik.Checked) strDrzitelEmail = this.txtPojistnikEmail.Text;
			if (this.rbDrzitelStejnyJakoVlastnik.Checked && this.rbVlastnikStejnyJakoPojistnik.Checked) strDrzitelEmail = this.txtPojistnikEmail.Text;
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_telefon", HelperContacts.GetPhone(GetFormatPhoneNumberText(Entity.DRZITEL_MOBIL_CC, Entity.DRZITEL_MOBIL)));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_drzitel_email", HelperContacts.GetEmail(strDrzitelEmail));

			/*******************/
			/* Vozidlo */

			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_rz", GetSpzNeboVIN());
			// The registration country code is a fixed value and is not read from any input.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_mpz", "CZ");
			// This section reads _params in two ways: through AsString or AsDateTime with a
			// Constants key, or through typed properties such as ParamDruhVozidlaKod and
			// ParamUzitiVozidlaPopis.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_druh", this._params.AsString(Constants.ParamKodVozidlaPOV));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_tovarni_znacka", Entity.VOZIDLO_TOVARNI_ZNACKA);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_typ", Entity.VOZIDLO_TYP_MODEL);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_specifikace", GetPopisVozidloveSkupiny(this._params.ParamDruhVozidlaKod));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_VIN", Entity.VOZIDLO_VIN);
			// The technical certificate series and number are joined with one space, so if both
			// are empty the field holds a single space.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_cislo_TP", Entity.VOZIDLO_TP_SERIE + " " + Entity.VOZIDLO_TP_CISLO);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_vykon", Entity.VOZIDLO_VYKON_KW);
			// Displacement and weight go through GetFormatNumber, while power and seat count are
			// passed exactly as stored in Entity.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_objem", GetFormatNumber(Entity.VOZIDLO_ZDVIHOVY_OBJEM));
			// For the two vehicle kind codes listed, the fuel parameter is never set, so the
			// template's own content for that field stays in place.
			if (Entity.KOD_DRUH_VOZIDLA != "NAV" && Entity.KOD_DRUH_VOZIDLA != "PRI")
				this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_palivo", this._params.AsString(Constants.ParamPalivoKod));
			// One Entity seat count fills both the seat field and the persons field.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_pocet_sedadel", Entity.VOZIDLO_POCET_MIST);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_pocet_osob", Entity.VOZIDLO_POCET_MIST);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_hmotnost", GetFormatNumber(Entity.VOZIDLO_HMOTNOST_KG));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_rok_vyroby", this._params.AsString(Constants.ParamRokVyrobyVozidla));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_datum_prvni_registrace", GetFormatDateSimple(this._params.AsDateTime(Constants.ParamVozidloDatumUvedeniDoProvozu)));
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_uziti", this._params.ParamUzitiVozidlaPopis);
			this.SetReportObjectParameterValue(ref report, "smlCP_01_vozidlo_zabezpeceni", this._params.AsString(Constants.ParamZabezpeceniVozidlaPopisHAV));

			/*******************/
			/* CP/Pojisteni */

            FormPruvodce formPruvodce = this.GetFormPruvodce(false);
			// These POV figures stay at zero when POV is not selected. The summary section adds
			// them regardless, so a missing POV block contributes nothing to the totals. The
			// wizard form fetched just above is shared by the POV and HAV blocks.
			int cenaPov = 0, bonusPov = 0;
			double akcniSlevaPov = 0, bonusContractPov = 0;
			this.SetReportObjectParameterValue(ref report, "smlCP_01_pov", GetAnoNe(this._flags.ContainsPovinne));
			// The defaults are written before the POV block, so an unselected POV still shows a
			// zero bonus amount and the short not-agreed text. The block overwrites both when POV
			// is selected, so these calls must stay ahead of it.
			this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_pov_castka", GetFormatCurrencyText(0));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_pov_rp", Constants.TextNesjednanoShort);
			// The second summary column always shows the annual POV premium from _params, whether
			// or not POV is selected.
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_pov_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaPOV));

			if (this._flags.ContainsPovinne) 
            {
                // Each POV factor is read by its key from the wizard's spCP.POV.Koeficienty table,
                // and every read goes through GetKoeficientValue.
                Hashtable povTable = formPruvodce.spCP.POV.Koeficienty;

				double koefPovVekPojistnika = GetKoeficientValue("vekpojistnika", povTable);
				double koefPovKaross = GetKoeficientValue("castka", povTable);
				double koefPovUziti = GetKoeficientValue("uziti", povTable);
				double koefPovPSC = GetKoeficientValue("psc", povTable);
				double koefPovVDP = GetKoeficientValue("slevapov", povTable);
				// The bonus factor is derived from the insurer, the product, _params and both the
				// _rozhodneDobyPov and _rozhodneDobyHav records. ConvertFractionToPercentage then
				// turns it into the integer percent that is reported later.
				double koefPovBonus = GetBonusKoef(EnumPojistovna.CP, EnumPojisteni.Povinne, _params, this._rozhodneDobyPov, this._rozhodneDobyHav);
				bonusPov = ConvertFractionToPercentage(koefPovBonus);

				// Both texts depend only on ParamLimitKodPOV. Maximalni selects the first limit
				// label, and any other code gets the second. Minimalni selects the lower co-fault
				// amount, and any other code gets the higher one.
				string strLimita = _params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Maximalni ? "Exklusive AS" : "STANDARD";
				string strOchranaSpoluviny = _params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Minimalni ? "10 tis. Kč" : "20 tis. Kč";

				// The POV premium multiplies the castka, use, postcode and age factors and divides
				// the result by the bonus factor. A bonus factor below 1 therefore raises the
				// price and one above 1 lowers it. Example: 1000 × 1.2 × 1.0 × 1.1 / 0.8 = 1650
				// before conversion to int. The slevapov factor is not part of this figure; it
				// only drives the separate discount amount.
				cenaPov = SafeConverter.DoubleToInt(koefPovKaross * koefPovUziti * koefPovPSC * koefPovVekPojistnika / koefPovBonus);
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pov_limita", strLimita);
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pov_zdravi", GetLimitTextPOV(this._params.ParamPojistnyLimitZdraviPOV));
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pov_veci", GetLimitTextPOV(this._params.ParamPojistnyLimitMajetekPOV));
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pov_ochrana", strOchranaSpoluviny);
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pov_cislo_zk", GetCisloSmlouvy());
				
				// The discount amount is the premium times the discount factor, minus the premium.
				// A factor below 1 therefore gives a negative amount: 1650 × 0.9 − 1650 = −165.
				// The value stays a double and is later added to the HAV discount in the summary.
				akcniSlevaPov = cenaPov * koefPovVDP - cenaPov;
				int slevaProcPov = ConvertFractionToPercentage(koefPovVDP);
				// A converted percent of 100 or more is replaced by 100 minus itself, so 110
				// becomes −10 while 90 stays 90. The same percent fills both the page-one field
				// and the summary field.
				if (slevaProcPov >= 100)
					slevaProcPov = 100 - slevaProcPov;
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pov_akcni_sleva_procent", string.Format("{0} %", slevaProcPov));
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pov_akcni_sleva_kc", GetFormatCurrencyText(akcniSlevaPov));
				this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_pov_sleva_proc", string.Format("{0} %", slevaProcPov));
				this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_pov_sleva", GetFormatCurrencyText(akcniSlevaPov));
				this.SetReportObjectParameterValue(ref report, "smlCP_01_pov_rp", GetFormatCurrencyText(cenaPov));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_pov_rp", GetFormatCurrencyText(cenaPov));
				// The bonus difference is the annual POV premium from _params minus the base value
				// that GetBaseContractValuePOV returns for CP. It feeds both the bonus amount
				// field and the summary bonus total.
				bonusContractPov = _params.PojistneRocniCastkaPOV - GetBaseContractValuePOV(EnumPojistovna.CP);
				this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_pov_castka", GetFormatCurrencyText(bonusContractPov));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_pov_procenta", string.Format("{0} %", bonusPov));

				// The info text is visible only for the RodneCislo policyholder type and hidden
				// for every other type.
				SetReportObjectTextVisibility(ref report, "smlCP_01_txt_PovInfo", this._params.ParamTypPojistnika == EnumPojistnik.RodneCislo);
			}

			// The HAV figures mirror the POV ones and stay at zero when HAV is not selected. The
			// defaults written next are overwritten inside the HAV block, so they must come first.
			double bonusContractHav = 0;
			int cenaHav = 0;
			int bonusHav = 0;
			double akcniSlevaHav = 0;

			this.SetReportObjectParameterValue(ref report, "smlCP_02_hav", GetAnoNe(this._flags.ContainsHavarijni));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_hav_castka", GetFormatCurrencyText(0));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_hav_rp", Constants.TextNesjednanoShort);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_hav_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaHAV)); 

			if (this._flags.ContainsHavarijni) 
            {
                Hashtable havTable = formPruvodce.spCP.HAV.Koeficienty;

				// Unlike the POV block, the first five HAV factors are read with GetHashtableValue
				// and the last three with GetKoeficientValue. The zabezpeceni factor is also
				// converted to a percent for display.
				double koefHavPojCastka = GetHashtableValue("pojistnacastka", havTable);
				double koefHavKoef1 = GetHashtableValue("koef1", havTable);
				double koefHavKoef2 = GetHashtableValue("koef2", havTable);
				double koefHavUziti = GetHashtableValue("uziti", havTable);
				double koefHavZabeZpeceni = GetHashtableValue("zabezpeceni", havTable);
				int koefHzZabeZpecenar = ConvertFractionToPercentage(koefHavZabeZpeceni);
				double koefHavVDP = GetKoeficientValue("slevahav", havTable);
				double koefHavVDPVinik = GetKoeficientValue("slevapovhav1", havTable);
				double koefHavVekPojistnika = GetKoeficientValue("vekpojistnika", havTable);
				double koefHavBonus = GetBonusKoef(EnumPojistovna.CP, EnumPojisteni.Havarijni, _params, this._rozhodneDobyPov, this._rozhodneDobyHav);
				bonusHav = ConvertFractionToPercentage(koefHavBonus);

				// The HAV premium multiplies the insured-amount, koef1, koef2, use, security,
				// slevapovhav1 and age factors. Neither the bonus factor nor the slevahav factor
				// is part of it; slevahav is applied only to the separate discount amount.
				// Example: 20000 × 1 × 1 × 1 × 0.9 × 1 × 1 = 18000.
				cenaHav = SafeConverter.DoubleToInt(koefHavPojCastka * koefHavKoef1 * koefHavKoef2 * koefHavUziti * koefHavZabeZpeceni * koefHavVDPVinik * koefHavVekPojistnika);
				this.SetReportObjectParameterValue(ref report, "smlCP_02_hav_poj_castka", GetFormatCurrencyText(this._params.ParamPorizovaciCenaHAV));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_hav_spoluucast1", this._params.ParamSpoluucastProcentHAV);
				this.SetReportObjectParameterValue(ref report, "smlCP_02_hav_spoluucast2", GetFormatCurrencyText(this._params.ParamSpoluucastCastkaHAV));
				// Only a policyholder whose Entity VAT flag equals true gets the without-VAT
				// wording; any other value gets the including-VAT wording.
				this.SetReportObjectParameterValue(ref report, "smlCP_02_hav_dph", Entity.POJISTNIK_PLATCE_DPH == true ? "bez" : "včetně");
				// The security field shows the converted zabezpeceni percent, while the use field
				// shows the raw use factor. Both are formatted by GetFormatTwoDecimalPoints.
				this.SetReportObjectParameterValue(ref report, "smlCP_02_hav_zabezpeceni", string.Format("{0} %", GetFormatTwoDecimalPoints(koefHzZabeZpecenar)));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_hav_uziti", string.Format("{0}", GetFormatTwoDecimalPoints(koefHavUziti)));
				// The discount amount and percent follow the POV rules. A 0.95 factor on 18000
				// gives −900, and a percent of 100 or more becomes 100 minus itself.
				akcniSlevaHav = cenaHav * koefHavVDP - cenaHav;
				int slevaProcHav = ConvertFractionToPercentage(koefHavVDP);
				if (slevaProcHav >= 100)
					slevaProcHav = 100 - slevaProcHav;
				this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_hav_sleva_proc", string.Format("{0} %", slevaProcHav));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_hav_sleva", GetFormatCurrencyText(akcniSlevaHav));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_hav_akcni_sleva_procent", string.Format("{0} %", slevaProcHav));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_hav_akcni_sleva_kc", GetFormatCurrencyText(akcniSlevaHav));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_hav_rp", GetFormatCurrencyText(cenaHav));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_hav_rp", GetFormatCurrencyText(cenaHav));
				// As for POV, the bonus difference is the annual HAV premium from _params minus
				// the base value returned for CP.
				bonusContractHav = _params.PojistneRocniCastkaHAV - GetBaseContractValueHAV(EnumPojistovna.CP);
				this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_hav_procenta", string.Format("{0} %", bonusHav));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_hav_castka", GetFormatCurrencyText(bonusContractHav));

				SetReportObjectTextVisibility(ref report, "smlCP_02_txt_HavInfo", this._params.ParamTypPojistnika == EnumPojistnik.RodneCislo);
			}

			// The CelniSklo limit is set only when that coverage is flagged, but its premium field
			// is always written with whatever amount _params holds.
			this.SetReportObjectParameterValue(ref report, "smlCP_02_cs", GetAnoNe(this._flags.ContainsCelniSklo));
			if (this._flags.ContainsCelniSklo)
				this.SetReportObjectParameterValue(ref report, "smlCP_02_cs_limit", GetFormatCurrencyText(this._params.LimitPlneniCelniSklo));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_cs_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaCelniSklo));

			// This and the following extras count as selected when their annual premium is above
			// zero, not through _flags. The Zavazadla limit and co-payment fields are written even
			// when that extra is not selected.
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zavazadla", GetAnoNe(this._params.PojistneRocniCastkaZavazadla > 0));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zavazadla_limit", GetFormatCurrencyText(this._params.LimitPlneniZavazadla));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zavazadla_spoluucast", this._params.PopisSpoluucastZavazadla);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zavazadla_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaZavazadla));

			this.SetReportObjectParameterValue(ref report, "smlCP_02_nv", GetAnoNe(this._params.PojistneRocniCastkaNahradniVozidlo > 0));
			// The NahradniVozidlo limit, the fixed co-payment text and the premium are written
			// only when its premium is positive. Otherwise these fields keep the template's
			// content.
			if (this._params.PojistneRocniCastkaNahradniVozidlo > 0)
			{
				this.SetReportObjectParameterValue(ref report, "smlCP_02_nv_limit", GetFormatCurrencyText(this._params.LimitPlneniNahradniVozidlo));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_nv_spoluucast", "20% minimálně však 2 000 Kč");
				this.SetReportObjectParameterValue(ref report, "smlCP_02_nv_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaNahradniVozidlo));
			}

			// The assistance field always reads yes. With a positive assistance premium, a fixed
			// scope label and that premium are shown. Otherwise the premium shows zero and the
			// scope label depends on the selection: POV together with HAV, or POV with the
			// Maximalni limit, gets the first label, and every other case gets the second.
			// Example: POV alone with the Minimalni limit gives the second label.
			this.SetReportObjectParameterValue(ref report, "smlCP_02_asistence", "ANO");
			if (this._params.PojistneRocniCastkaAsistencniSluzba > 0)
			{
				this.SetReportObjectParameterValue(ref report, "smlCP_02_asistence_rozsah", "POHODA SUPER");
				this.SetReportObjectParameterValue(ref report, "smlCP_02_asistence_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaAsistencniSluzba));
			}
			else
			{
				this.SetReportObjectParameterValue(ref report, "smlCP_02_asistence_rp", "0 Kč");
				if ((this._flags.ContainsPovinne && this._flags.ContainsHavarijni) || (this._flags.ContainsPovinne && this._params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Maximalni)) {
					this.SetReportObjectParameterValue(ref report, "smlCP_02_asistence_rozsah", "POHODA Special");
				} else {
					this.SetReportObjectParameterValue(ref report, "smlCP_02_asistence_rozsah", "POHODA Klasik");
				}
			}

			// The driver injury line follows the POV flag, and its premium is always zero, in line
			// with the note that it is included in POV.
			this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_ridic", GetAnoNe(this._flags.ContainsPovinne));
			/* TOTO JE ZAHRNUTO V POV */
			this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_ridic_rp", "0 Kč");

			// The limited injury cover reads no, with an empty premium, only when HAV is not
			// selected and the POV limit is Minimalni. Every other combination reads yes at zero
			// cost. The matching summary field below uses the same condition.
			if (!this._flags.ContainsHavarijni && this._params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Minimalni)
			{
				this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_omezeny", "NE");
				this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_omezeny_rp", string.Empty);
			}
			else
			{
				this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_omezeny", "ANO");
				/* TOTO JE ZAHRNUTO V POV */
				this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_omezeny_rp", "0 Kč");
			}

			this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz", GetAnoNe(this._params.PojistneRocniCastkaUraz > 0));
			// The multiplier is fixed at 1. The seat count here comes from _params, not from
			// Entity as in the vehicle section.
			this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_nasobek_pojisteni", "1");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_pocet_sedadel", this._params.ParamVozidloPocetMist);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_pojis_vyluky", "Výluky z tohoto pojištění jsou uvedeny v čl. 67 VPPPMV-V-8/2015.");
			// The general exclusion wording is written first and then replaced for the taxi use
			// code, so this call must follow the previous one.
			if (this._params.ParamUzitiVozidlaKod == Constants.UzitiVozidlaTaxi) this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_pojis_vyluky", "Ujednává se, že pro toto pojištění neplatí výluka uvedená v čl. 67 odst. 2 písm. e).");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_uraz_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaUraz));

			// The Odcizeni, Zivel and Zver extras use fixed limit, co-payment and territory texts.
			// Only their yes/no field and their premium depend on _params, and yes means a premium
			// above zero.
			this.SetReportObjectParameterValue(ref report, "smlCP_02_odcizeni", GetAnoNe(this._params.PojistneRocniCastkaOdcizeniVozidla > 0));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_odcizeni_limit", "100 000 Kč");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_odcizeni_spoluucast", "5 000 Kč");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_odcizeni_uzem_platnost", "Česká republika");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_odcizeni_sleva_zabezp", "NE");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_odcizeni_zohledneni_skod", "NE");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_odcizeni_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaOdcizeniVozidla));

			this.SetReportObjectParameterValue(ref report, "smlCP_02_zivel", GetAnoNe(this._params.PojistneRocniCastkaZivelnaUdalost > 0));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zivel_limit", "100 000 Kč");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zivel_spoluucast", "5 000 Kč");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zivel_uzem_platnost", "Česká republika");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zivel_sleva_zabezp", "NE");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zivel_zohledneni_skod", "NE");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zivel_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaZivelnaUdalost));

			this.SetReportObjectParameterValue(ref report, "smlCP_02_zver", GetAnoNe(this._params.PojistneRocniCastkaStretSeZveri > 0));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zver_limit", "100 000 Kč");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zver_spoluucast", "5 000 Kč");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_zver_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaStretSeZveri));

			this.SetReportObjectParameterValue(ref report, "smlCP_02_poj_dne", this.Entity.DATUM_UZAVRENI_SMLOUVY.ToString(Constants.DateFormatSimple));
			// The bonus period fields are written for both products even when a product is
			// unselected. The percent is the bonus percent negated, so a bonus of 20 prints as
			// "-20 %" and an unselected product prints "0 %".
			this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_pov", this._rozhodneDobyPov.GetFor(this._pojistovna).Value.ToString(CultureInfo.InvariantCulture));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_pov_proc", string.Format("{0} %", -1 * bonusPov));
			if (this._flags.ContainsPovinne)
			{
				// The POV bonus/malus fields are filled only when POV is selected, from the same
				// period object and percent as above.
				this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_pov_bonus_malus", this._rozhodneDobyPov.GetFor(this._pojistovna));
				this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_pov_bonus_malus_proc", string.Format("{0} %", -1 * bonusPov));
			}

			this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_hav", this._rozhodneDobyHav.GetFor(this._pojistovna).Value.ToString(CultureInfo.InvariantCulture));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_hav_proc", string.Format("{0} %", -1 * bonusHav));
			if (this._flags.ContainsHavarijni)
			{
				// When HAV is selected, its bonus/malus fields are fixed at zero and are not
				// derived from bonusHav.
				this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_hav_bonus_malus", 0);
				this.SetReportObjectParameterValue(ref report, "smlCP_02_bonus_hav_bonus_malus_proc", string.Format("{0} %", 0));
			}

			// The application id appears on both pages: here and again among the closing fields.
			this.SetReportObjectParameterValue(ref report, "smlCP_01_autovip_id", GlobalSettings.ApplicationId);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_cislo_poj_smlouvy", GetCisloSmlouvy());

			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_asistence_rp", this._params.PojistneRocniCastkaAsistencniSluzba > 0 ? Constants.TextNesjednanoShort : "0 Kč");
			// Summary rows come in pairs. The souhrn field shows the premium when the line is
			// selected and the short not-agreed text otherwise; the souhrn2 field always shows the
			// formatted premium, even when it is zero.
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_cs_rp", this._flags.ContainsCelniSklo ? GetFormatCurrencyText(this._params.PojistneRocniCastkaCelniSklo) : Constants.TextNesjednanoShort);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_cs_rp", GetFormatCurrencyText(this._params.PojistneRocniCastkaCelniSklo));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_uraz_pojis", this._params.PojistneRocniCastkaUraz > 0 ? GetFormatCurrencyText(this._params.PojistneRocniCastkaUraz) : Constants.TextNesjednanoShort);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_uraz_pojis", GetFormatCurrencyText(this._params.PojistneRocniCastkaUraz));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_uraz_poj_ridic_castka", this._flags.ContainsPovinne ? "0 Kč" : Constants.TextNesjednanoShort);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_uraz_poj_ridic_castka", "0 Kč");/* const */
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_uraz_pojis_omez_rozsah", !this._flags.ContainsHavarijni && this._params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Minimalni ? Constants.TextNesjednanoShort : "0 Kč");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_uraz_pojis_omez_rozsah", "0 Kč");
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_asistence_sos_castka", GetFormatCurrencyText(this._params.PojistneRocniCastkaAsistencniSluzba));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_asistence_sos_castka", GetFormatCurrencyText(this._params.PojistneRocniCastkaAsistencniSluzba));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_poskozeni_zavazadel_castka", this._params.PojistneRocniCastkaZavazadla > 0 ? GetFormatCurrencyText(this._params.PojistneRocniCastkaZavazadla) : Constants.TextNesjednanoShort);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_poskozeni_zavazadel_castka", GetFormatCurrencyText(this._params.PojistneRocniCastkaZavazadla));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_pojisteni_pujcovne_castka", GetFormatCurrencyText(this._params.PojistneRocniCastkaNahradniVozidlo));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_pojisteni_pujcovne_castka", this._params.PojistneRocniCastkaNahradniVozidlo > 0 ? GetFormatCurrencyText(this._params.PojistneRocniCastkaNahradniVozidlo) : Constants.TextNesjednanoShort);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_odciz_pojis", GetFormatCurrencyText(this._params.PojistneRocniCastkaOdcizeniVozidla));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_odciz_pojis", this._params.PojistneRocniCastkaOdcizeniVozidla > 0 ? GetFormatCurrencyText(this._params.PojistneRocniCastkaOdcizeniVozidla) : Constants.TextNesjednanoShort);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_zivel_pojis", GetFormatCurrencyText(this._params.PojistneRocniCastkaZivelnaUdalost));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_zivel_pojis", this._params.PojistneRocniCastkaZivelnaUdalost > 0 ? GetFormatCurrencyText(this._params.PojistneRocniCastkaZivelnaUdalost) : Constants.TextNesjednanoShort);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn2_zver_pojis", GetFormatCurrencyText(this._params.PojistneRocniCastkaStretSeZveri));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_souhrn_zver_pojis", this._params.PojistneRocniCastkaStretSeZveri > 0 ? GetFormatCurrencyText(this._params.PojistneRocniCastkaStretSeZveri) : Constants.TextNesjednanoShort);

			// This computed total adds the two calculated base premiums, without their discounts,
			// to the CelniSklo premium when that coverage is flagged. It also adds the Zavazadla,
			// NahradniVozidlo, assistance and Uraz premiums when each is positive. Example: 1650 +
			// 18000 + 500 for assistance = 20150. The grand-total fields further down use
			// PojistneRocniCastkaCelkova from _params instead.
			int celkemRocniPojistne = cenaPov + cenaHav;
			celkemRocniPojistne += this._flags.ContainsCelniSklo ? this._params.PojistneRocniCastkaCelniSklo : 0;
			celkemRocniPojistne += this._params.PojistneRocniCastkaZavazadla > 0 ? this._params.PojistneRocniCastkaZavazadla : 0;
			celkemRocniPojistne += this._params.PojistneRocniCastkaNahradniVozidlo > 0 ? this._params.PojistneRocniCastkaNahradniVozidlo : 0;
			celkemRocniPojistne += this._params.PojistneRocniCastkaAsistencniSluzba > 0 ? this._params.PojistneRocniCastkaAsistencniSluzba : 0;
			celkemRocniPojistne += this._params.PojistneRocniCastkaUraz > 0 ? this._params.PojistneRocniCastkaUraz : 0;

			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_rocni_pojistne", GetFormatCurrencyText(celkemRocniPojistne));
			// The combined discount field is blank when the POV and HAV discounts together convert
			// to integer zero, as when neither block ran. Otherwise it shows their sum, which is
			// normally negative.
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_akcni_sleva", SafeConverter.DoubleToInt(akcniSlevaPov + akcniSlevaHav) == 0 ? "" : GetFormatCurrencyText(akcniSlevaPov + akcniSlevaHav));
			// The bonus total adds both bonus differences; a product that was not selected
			// contributes zero.
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_skodni_sleva_prirazka", GetFormatCurrencyText(bonusContractPov + bonusContractHav));
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_celkem_rocni", GetFormatCurrencyText(_params.PojistneRocniCastkaCelkova));
			// The divisibility and frequency columns are explicitly cleared with empty strings.
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_delitelnost_rocni_pojistne", "");
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_delitelnost_akcni", "");

			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_delitelnost_skodni_sleva_prirazka", "");
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_delitelnost_celkem_rocni", "");
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_frekvenci_rocni_pojistne", "");
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_frekvenci_akcni_sleva", "");
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_frekvenci_skodni_sleva_prirazka", "");
			this.SetReportObjectParameterValue(ref report, "smlCP_03_souhrn_celkem_frekvenci_celkem_rocni", "");

			this.SetReportObjectParameterValue(ref report, "smlCP_02_rocni_pojistne_celkem", GetFormatCurrencyText(this._params.PojistneRocniCastkaCelkova));
			this.SetReportObjectParameterValue(ref report, "smlCP_02_vyse_splatky_celkem", GetFormatCurrencyText(this._params.PojistneSplatkaCelkova));
			// The instalment count from GetPocetSplatek is printed as is and also decides the
			// month list built below.
			int pocetSplatek = GetPocetSplatek(this._params.ParamSplatnostKod);
			this.SetReportObjectParameterValue(ref report, "smlCP_02_placeni_pocet", pocetSplatek);
			// The payment day is the start date's day of the month followed by a dot, for example
			// "15.".
			this.SetReportObjectParameterValue(ref report, "smlCP_02_placeni_k_dni", this.Entity.DATUM_POCATEK_POJISTENI.Value.Day.ToString(CultureInfo.InvariantCulture) + ".");
			{
				// The month list begins with the start month. For 2 payments, a second month six
				// months later is added, wrapping past 12: a start in month 9 gives "9., 3.". For
				// 4 payments, three more months are added at three-month steps: a start in month
				// 11 gives "11., 2., 5., 8.". For 1, 12 or any other count, only the start month
				// is listed.
				DateTime datumPocatku = this.Entity.DATUM_POCATEK_POJISTENI.Value;
				int mesic = datumPocatku.Month;
				string textMesice = string.Format("{0}.", mesic);
				switch (pocetSplatek)
				{
					case 2:
						mesic += 6;
						if (mesic > 12)
						{
							mesic -= 12;
						}
						textMesice += ", " + string.Format("{0}.", mesic);
						break;

					case 4:
						for (int pocetMesicu = 1; pocetMesicu < 4; pocetMesicu++)
						{
							mesic += 3;
							if (mesic > 12)
							{
								mesic -= 12;
							}

							textMesice += ", " + string.Format("{0}.", mesic);
						}
						break;

					case 1:
						break;

					case 12:
						break;
				}
				this.SetReportObjectParameterValue(ref report, "smlCP_02_placeni_mesice", textMesice);
				this.SetReportObjectParameterValue(ref report, "smlCP_02_placeni_var_symb", GetCisloSmlouvy());

				// These are two fixed special-terms texts; which one is printed depends on the POV
				// limit code.
				string zvUjPov1 = "7.1. Ujednává se, že v případě zániku pojistné smlouvy z důvodu oznámení změny vlastnictví, mimo jiné podle § 12 odst. 1 písm. a) zákona č. 168/199 Sb., je osoba, která oznamuje změnu\nvlastníka vozidla podléhajícího evidenci vozidel, povinna současně doložit pojistiteli provedení zápisu změny vlastníka tuzemského vozidla u orgánu evidence vozidel podle § 11 odst. 1\nzákona č. 56/2001 Sb., o podmínkách provozu vozidel na pozemních komunikacích, v platném znění.";
				string zvUjPov2 = "7. Zvláštní ujednání\n7.1 Zvláštní ujednání – podmínky užívání aplikace „Pojišťovna“\nSmluvní strany ve smyslu §51 zákona č. 40/1964 Sb., občanského zákoníku, ujednaly, že Pojistitel \nv rámci služeb poskytovaných v souvislosti s touto pojistnou smlouvou poskytuje Pojistníkovi také aplikaci pro mobilní telefony Pojišťovna (dále jen „Aplikace“), která umožňuje jednoduše a rychle nahlásit dopravní nehodu Pojistiteli, včetně možnosti připojení fotografií z dopravní nehody, vyhledání nejbližší pobočky Pojistitele či objednání odtahu nebo náhradního vozidla.\n7.1.1. Za účelem užívání Aplikace získá Pojistník při uzavření této pojistné smlouvy a po zaplacení prvního pojistného právo na originální sadu mobilního telefonu (dále jen „MT“) s předinstalovanou Aplikací.\n7.1.2. MT bude Pojistníkovi předán do 14 dní po připsání platby prvního pojistného na účet Pojistitele.\n7.1.3. MT nebude Pojistníkovi dle ustanovení bodu 7.1.2. výše předán, pokud v této lhůtě Pojistitel zjistí, že ke dni podpisu této pojistné smlouvy:\n a) je proti Pojistníkovi ze strany Pojistitele vedeno soudní nebo exekuční řízení z titulu dlužného pojistného, nebo\n b) je vedeno proti Pojistníkovi insolvenční řízení, nebo\n c) je vůči Pojistníkovi uplatněna sankce za porušení smluvní povinností v souvislosti s jiným pojištěním sjednaným Pojistníkem s Pojistitelem. \n7.1.4. Ustanovení bodu 7.1.3. výše se nepoužije v případě, kdy je v čl. I. této pojistné smlouvy ujednáno, že pojistné bude hrazeno 1x ročně.\n7.1.5. Vlastníkem MT se Pojistník stává okamžikem převzetí MT a podepsáním předávacího protokolu k MT a dokumentaci k MT, tímto okamžikem na něj též přechází nebezpečí škody na MT. Pokud Pojistník MT nepřevezme do 3 měsíců od připsání platby prvního pojistného na účet Pojistitele, není již Pojistitel uplynutím této doby povinen MT Pojistníkovi předat.\n7.1.6. Pojistník si je vědom toho, že celková hodnota plnění Pojistitele dle tohoto ustanovení činí k datu podpisu této pojistné smlouvy 5 000 Kč a zahrnuje zejména tržní cenu MT, náklady Pojistitele spočívající v nákladech na školení zaměstnanců za účelem seznámení Pojistníka s obsluhou MT a Aplikace, na servisní podporu MT a Aplikace, na distribuci MT a doručení MT pojistníkovi, na download a instalaci Aplikace.\n7.1.7. Za účelem pokrytí nákladů Pojistitele vynaložených na plnění závazku dle tohoto zvláštního ujednání se Smluvní strany dohodly, že pokud pojištění dle této pojistné smlouvy nevznikne nebo nebude trvat alespoň 3 roky a došlo k předání MT, tak:\n7.1.7.1. je Pojistník povinen uzavřít nejpozději do 60 dnů ode dne, kdy mělo pojištění dle této pojistné smlouvy vzniknout, nebo nejpozději do 60 dnů ode dne zániku pojištění dle této pojistné smlouvy novou pojistnou smlouvu s Pojistitelem na dobu neurčitou, a to nejméně v rozsahu dle čl. A. této pojistné smlouvy, a včetně závazku shodného obsahu dle ustanovení bodu 7.1.7, nebo,\n7.1.7.2. je Pojistník povinen zaplatit Pojistiteli smluvní pokutu, a to ve výši:\na) 5 000 Kč – pokud pojištění dle této pojistné smlouvy nevzniklo nebo trvalo nejvýše 3 měsíce;\nb) 3 500 Kč – pokud pojištění dle této pojistné smlouvy trvalo více než 3 měsíce, ale nejvýše 1 rok;\nc) 2 500 Kč – pokud pojištění dle této pojistné smlouvy trvalo více než 1 rok, ale nejvýše 2 roky;\nd) 1 500 Kč – pokud pojištění dle této pojistné smlouvy trvalo více než 2 roky, ale méně než 3 roky.\n7.1.7.3 Smluvní pokuta je splatná ve lhůtě 15 dnů po doručení výzvy k zaplacení smluvní pokuty Pojistníkovi.\n7.1.8. Pojistitel po dobu tří let od data účinnosti této pojistné smlouvy nenavýší předepsané pojistné za pojištění v rozsahu dle čl. A. této pojistné smlouvy s výjimkou těchto události, které nastanou v průběhu trvání pojištění:\n7.1.8.1. nastane více než jedna rozhodná pojistná událost s vlivem na bonus, nebo\n7.1.8.2. dojde ke změně adresy Pojistníka mající vliv na výši pojistného.\n7.2. Ujednává se, že v případě zániku pojistné smlouvy z důvodu oznámení změny vlastnictví, mimo jiné podle §12 odst. 1 písm. Aj zákona č. 16/1999 Sb., je osoba, která oznamuje změnu vlastníka vozidla podléhajícího evidenci vozidel, povinna současně doložit pojistiteli provedení zápisu změny vlastníka tuzemského vozidla u orgánu evidence vozidel podle §11 odst. 1 zákona č. 56/2001 Sb., o podmínkách provozu vozidel na pozemních komunikacích, v platném znění.\n";
				// The special-terms field reads yes only with POV, and its text is set only then.
				// Maximalni selects the second, longer text, and every other limit code selects
				// the first.
				this.SetReportObjectParameterValue(ref report, "smlCP_02_zvlastni_ujednani", GetAnoNe(this._flags.ContainsPovinne));
				if (this._flags.ContainsPovinne) 
				{
					this.SetReportObjectParameterValue(ref report, "smlCP_02_zvlastni_ujednani_text", this._params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Maximalni ? zvUjPov2 : zvUjPov1);
				}

				// The ID card number and the dispute note are written only for the RodneCislo and
				// IC policyholder types. Other types leave both fields untouched.
				if (this._params.ParamTypPojistnika == EnumPojistnik.RodneCislo || this._params.ParamTypPojistnika == EnumPojistnik.IC)
				{
					this.SetReportObjectParameterValue(ref report, "smlCP_02_pojistnik_cislo_OP", "č. OP: " + this.txtPojistnikCisloOP.Text);
					this.SetReportObjectParameterValue(ref report, "smlCP_02_zvlastni_ujednani_spor", "Zvláštní ujednání - možnost řešení sporů\r\nV případě neživotního pojištění mají spotřebitelé možnost řešit spor mimosoudně před Českou obchodní inspekcí, www.coi.cz");
				}

				this.SetReportObjectParameterValue(ref report, "smlCP_02_uzavreno_v", this.txtMistoUzavreni.Text);
				// The closing stamp joins the Entity closing date with the time taken from the now
				// argument, not from Entity.
				string uzavrenoDatum = this.Entity.DATUM_UZAVRENI_SMLOUVY.ToString(Constants.DateFormatSimple) + " " + now.ToString(Constants.TimeFormatSimple);
				this.SetReportObjectParameterValue(ref report, "smlCP_02_uzavreno_dne", uzavrenoDatum);
				this.SetReportObjectParameterValue(ref report, "smlCP_02_autovip_id", GlobalSettings.ApplicationId);
				// All four barcodes carry the same text: a fixed prefix plus the raw value of the
				// contract number text box, rather than the GetCisloSmlouvy result used elsewhere.
				this.SetReportObjectBarcodeText(ref report, "Barcode1", "PS" + this.txtCisloSmlouvy.Text);
				this.SetReportObjectBarcodeText(ref report, "Barcode2", "PS" + this.txtCisloSmlouvy.Text);
				this.SetReportObjectBarcodeText(ref report, "Barcode3", "PS" + this.txtCisloSmlouvy.Text);
				this.SetReportObjectBarcodeText(ref report, "Barcode4", "PS" + this.txtCisloSmlouvy.Text);
			}
		}
	}
}
