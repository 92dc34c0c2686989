/*
 * Keeps the contract entity's holder, owner and correspondence-address fields in step with the
 * policyholder, and enables or requires the dependent controls. Leave handlers on policyholder and
 * owner text boxes copy the one edited value into each linked party whose "same as" radio button
 * or checkbox is checked. The radio handlers for holder and owner either copy the whole source
 * party into Entity or clear the party's controls and reset its defaults. All handlers share
 * Entity, _params and the checked states of those radio buttons. Most of them finish by calling
 * OnControlDataRefresh after Entity has been written.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.Entities;
using Telerik.OpenAccess;
using Timer = System.Threading.Timer;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
    #region Event Handles (přesunuto z Designeru)
        /// <summary>
        /// Copies the policyholder's mobile country code to the correspondence address, the holder
        /// and the owner. Each target is checked on its own, so one edit can update all three.
        /// </summary>
        private void txtPojistnikMobilCC_Leave(object sender, EventArgs e)
        {
            // Skips propagation while the form is loading or closing, so Leave events raised then
            // do not overwrite Entity.
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            String telefonCC = txtPojistnikMobilCC.Text;
            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                Entity.KORESP_ADRESA_TELEFON_CC = telefonCC;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_MOBIL_CC = telefonCC;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_MOBIL_CC = telefonCC;
            }

            // Runs after the copies, so whatever it reads from Entity already holds the new code.
            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Copies the policyholder's authorised-person title to the owner and the holder when each
        /// is marked the same as the policyholder. Unlike the mobile handler, it writes only to
        /// Entity and calls no refresh.
        /// </summary>
        private void txtPojistnikOOTitul_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            String titul = txtPojistnikOpravnenaOsobaTitul.Text;
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_OO_TITUL = titul;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_OO_TITUL = titul;
            }
        }

        /// <summary>
        /// Same pattern as the title handler, for the authorised person's first name.
        /// </summary>
        private void txtPojistnikOOJmeno_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            String jmeno = txtPojistnikOpravnenaOsobaJmeno.Text;
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_OO_JMENO = jmeno;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_OO_JMENO = jmeno;
            }
        }

        /// <summary>
        /// Same pattern, for the authorised person's surname.
        /// </summary>
        private void txtPojistnikOOPrijmeni_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            String prijmeni = txtPojistnikOpravnenaOsobaPrijmeni.Text;
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_OO_PRIJMENI = prijmeni;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_OO_PRIJMENI = prijmeni;
            }
        }

        /// <summary>
        /// Same pattern, for the authorised person's function.
        /// </summary>
        private void txtPojistnikOOFunkce_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }
            
            String funkce = txtPojistnikOpravnenaOsobaFunkce.Text;
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_OO_FUNKCE = funkce;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_OO_FUNKCE = funkce;
            }
        }

        /// <summary>
        /// Passes the owner's authorised-person title on to the holder, but only when the holder is
        /// marked the same as the owner. The owner's own "same as policyholder" state is not
        /// consulted.
        /// </summary>
        private void txtVlastnikOOTitul_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }
            
            String titul = txtVlastnikOpravnenaOsobaTitul.Text;
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_OO_TITUL = titul;
            }
        }

        /// <summary>
        /// Same owner-to-holder pattern, for the authorised person's first name.
        /// </summary>
        private void txtVlastnikOOJmeno_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }
            
            String jmeno = txtVlastnikOpravnenaOsobaJmeno.Text;
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_OO_JMENO = jmeno;
            }
        }

        /// <summary>
        /// Same owner-to-holder pattern, for the authorised person's surname, although the method
        /// name lacks the Leave suffix.
        /// </summary>
        private void txtVlastnikOO_Prijmeni(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }
            
            String prijmeni = txtVlastnikOpravnenaOsobaPrijmeni.Text;
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_OO_PRIJMENI = prijmeni;
            }
        }

        /// <summary>
        /// Same owner-to-holder pattern, for the authorised person's function.
        /// </summary>
        private void txtVlastnikOOFunce_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }
            
            String funkve = txtVlastnikOpravnenaOsobaFunkce.Text;
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_OO_FUNKCE = funkve;
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the button is checked and when it is unchecked, so the
        /// enabled state and the mandatory relation field are updated either way. Data is copied
        /// only on check, and unchecking leaves the copied values in Entity.
        /// </summary>
        private void rbDrzitelStejnyJakoPojistnik_CheckedChanged(object sender, EventArgs e)
        {
            // Holder controls stay editable only while the holder is not mirrored from the
            // policyholder.
            SetControlsEnabledDrzitel(!rbDrzitelStejnyJakoPojistnik.Checked);
            
            this.SetPojistnikVztahKVozidluMandatory();
			
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_TITUL = Entity.POJISTNIK_TITUL;
                Entity.DRZITEL_PRIJMENI = Entity.POJISTNIK_PRIJMENI;
                Entity.DRZITEL_JMENO = Entity.POJISTNIK_JMENO;
                Entity.DRZITEL_ADRESA_PSC_ROW_ID = Entity.POJISTNIK_ADRESA_PSC_ROW_ID;
                Entity.DRZITEL_ADRESA_ULICE = Entity.POJISTNIK_ADRESA_ULICE;
                Entity.DRZITEL_ADRESA_ULICE_CP = Entity.POJISTNIK_ADRESA_ULICE_CP;
                Entity.DRZITEL_ADRESA_MESTO = Entity.POJISTNIK_ADRESA_MESTO;
                Entity.DRZITEL_ADRESA_PSC = Entity.POJISTNIK_ADRESA_PSC;
                Entity.DRZITEL_ADRESA_CZECH_SECTOR = Entity.POJISTNIK_ADRESA_CZECH_SECTOR;
                Entity.DRZITEL_MOBIL_CC = Entity.POJISTNIK_MOBIL_CC;
                Entity.DRZITEL_MOBIL = Entity.POJISTNIK_MOBIL;
                Entity.DRZITEL_STATNI_PRISLUSNOST = Entity.POJISTNIK_STATNI_PRISLUSNOST;
                Entity.DRZITEL_NAZEV_FIRMY = Entity.POJISTNIK_NAZEV_FIRMY;
                Entity.DRZITEL_IC = Entity.POJISTNIK_IC;
                Entity.DRZITEL_PRAVNICKA_OS = Entity.POJISTNIK_PRAVNICKA_OS;
                Entity.DRZITEL_DIC = Entity.POJISTNIK_DIC;
                Entity.DRZITEL_PLATCE_DPH = Entity.POJISTNIK_PLATCE_DPH;
                // Only the identity fields matching the policyholder type are copied: birth number
                // for RodneCislo, authorised person for IC and CizinecIC, birth date for Cizinec. Fields of
                // the other types keep their values, and any other enum value copies none of them.
                switch (_params.ParamTypPojistnika)
                {
                    case EnumPojistnik.RodneCislo:
                        Entity.DRZITEL_RODNE_CISLO = Entity.POJISTNIK_RODNE_CISLO;
                        break;
                    case EnumPojistnik.IC:
                    case EnumPojistnik.CizinecIC:
                        Entity.DRZITEL_OO_TITUL = Entity.POJISTNIK_OO_TITUL;
                        Entity.DRZITEL_OO_JMENO = Entity.POJISTNIK_OO_JMENO;
                        Entity.DRZITEL_OO_PRIJMENI = Entity.POJISTNIK_OO_PRIJMENI;
                        Entity.DRZITEL_OO_FUNKCE = Entity.POJISTNIK_OO_FUNKCE;
                        break;
                    case EnumPojistnik.Cizinec:
                        Entity.DRZITEL_DATUM_NAROZENI_CIZINEC = Entity.POJISTNIK_DATUM_NAROZENI_CIZINEC;
                        break;
                }
                // Runs after the field copies, so the holder type follows the policyholder type
                // taken from _params. The VAT-payer combo index is mirrored as well, keeping the
                // control consistent with the copied DRZITEL_PLATCE_DPH.
                SetTypDrzitele(_params.ParamTypPojistnika);
                cmbDrzitelPlatceDPH.SelectedIndex = cmbPojistnikPlatceDPH.SelectedIndex;
                OnControlDataRefresh(sender, e);
            }
        }

        /// <summary>
        /// Both flags are written whether the button was checked or unchecked.
        /// </summary>
        private void rbDrzitelStejnyJakoVlastnik_CheckedChanged(object sender, EventArgs e)
        {
            Entity.DRZITEL_STEJNY_JAKO_VLASTNIK = rbDrzitelStejnyJakoVlastnik.Checked;
            // The holder differs from the policyholder when the holder is new, or when it mirrors
            // an owner who is new. For example, holder same as owner with owner same as
            // policyholder gives false; holder same as owner with owner new gives true.
            Entity.DRZITEL_ODLISNY_OD_POJISTNIKA = rbDrzitelNovy.Checked || (rbDrzitelStejnyJakoVlastnik.Checked && rbVlastnikNovy.Checked);
            SetControlsEnabledDrzitel(!rbDrzitelStejnyJakoVlastnik.Checked);
            
            SetPojistnikVztahKVozidluMandatory();
			
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_TITUL = Entity.VLASTNIK_TITUL;
                Entity.DRZITEL_PRIJMENI = Entity.VLASTNIK_PRIJMENI;
                Entity.DRZITEL_JMENO = Entity.VLASTNIK_JMENO;
                Entity.DRZITEL_ADRESA_PSC_ROW_ID = Entity.VLASTNIK_ADRESA_PSC_ROW_ID;
                Entity.DRZITEL_ADRESA_ULICE = Entity.VLASTNIK_ADRESA_ULICE;
                Entity.DRZITEL_ADRESA_ULICE_CP = Entity.VLASTNIK_ADRESA_ULICE_CP;
                Entity.DRZITEL_ADRESA_MESTO = Entity.VLASTNIK_ADRESA_MESTO;
                Entity.DRZITEL_ADRESA_PSC = Entity.VLASTNIK_ADRESA_PSC;
                Entity.DRZITEL_ADRESA_CZECH_SECTOR = Entity.VLASTNIK_ADRESA_CZECH_SECTOR;
                Entity.DRZITEL_MOBIL_CC = Entity.VLASTNIK_MOBIL_CC;
                Entity.DRZITEL_MOBIL = Entity.VLASTNIK_MOBIL;
                Entity.DRZITEL_STATNI_PRISLUSNOST = Entity.VLASTNIK_STATNI_PRISLUSNOST;
                Entity.DRZITEL_NAZEV_FIRMY = Entity.VLASTNIK_NAZEV_FIRMY;
                Entity.DRZITEL_IC = Entity.VLASTNIK_IC;
                Entity.DRZITEL_PRAVNICKA_OS = Entity.VLASTNIK_PRAVNICKA_OS;
                Entity.DRZITEL_DIC = Entity.VLASTNIK_DIC;
                Entity.DRZITEL_PLATCE_DPH = Entity.VLASTNIK_PLATCE_DPH;
                // The identity fields to copy are chosen by the owner's type from GetTypVlastnika,
                // not by the policyholder type in _params. Fields of the other types keep their
                // old holder values.
                EnumPojistnik typVlastnika = GetTypVlastnika();
                switch (typVlastnika)
                {
                    case EnumPojistnik.RodneCislo:
                        Entity.DRZITEL_RODNE_CISLO = Entity.VLASTNIK_RODNE_CISLO;
                        break;
                    case EnumPojistnik.IC:
                    case EnumPojistnik.CizinecIC:
                        Entity.DRZITEL_OO_TITUL = Entity.VLASTNIK_OO_TITUL;
                        Entity.DRZITEL_OO_JMENO = Entity.VLASTNIK_OO_JMENO;
                        Entity.DRZITEL_OO_PRIJMENI = Entity.VLASTNIK_OO_PRIJMENI;
                        Entity.DRZITEL_OO_FUNKCE = Entity.VLASTNIK_OO_FUNKCE;
                        break;
                    case EnumPojistnik.Cizinec:
                        Entity.DRZITEL_DATUM_NAROZENI_CIZINEC = Entity.VLASTNIK_DATUM_NAROZENI_CIZINEC;
                        break;
                }
                SetTypDrzitele(typVlastnika);
                cmbDrzitelPlatceDPH.SelectedIndex = cmbVlastnikPlatceDPH.SelectedIndex;
                // The foreigner-type combo is assigned only when its index differs from the
                // owner's. The foreigner birth date is then copied control to control.
                if (rbDrzitelStejnyJakoVlastnik.Checked)
                {
                    if (cmbVlastnikCizinecIcRc.SelectedIndex != cmbDrzitelCizinecRc.SelectedIndex)
                    {
                        cmbDrzitelCizinecRc.SelectedIndex = cmbVlastnikCizinecIcRc.SelectedIndex;
                    }
                    dtpDrzitelDatumNarozeniCizince.Value = dtpVlastnikDatumNarozeniCizince.Value;
                }
                OnControlDataRefresh(sender, e);
            }
        }

        /// <summary>
        /// This handler and the one for the "yes" button have the same body and read only
        /// rbVybavaAno. Whichever of the pair fires, the equipment tab and Entity.VYBAVA end up the
        /// same.
        /// </summary>
        private void rbVybavaNe_CheckedChanged(object sender, EventArgs e)
        {
            tcVybava.Enabled = rbVybavaAno.Checked;
            Entity.VYBAVA = rbVybavaAno.Checked;
        }

        private void rbVybavaAno_CheckedChanged(object sender, EventArgs e)
        {
            tcVybava.Enabled = rbVybavaAno.Checked;
            Entity.VYBAVA = rbVybavaAno.Checked;
        }

        /// <summary>
        /// The note text box is enabled, and made mandatory, only when the combo text equals
        /// "ČESTNÉ PROHL." under current-culture comparison. Any other text disables it and drops
        /// the requirement. The chosen text is also stored in _params under the POV key.
        /// </summary>
        private void cmbDokladBonusPOV_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String value = GetComboText(cmbDokladBonusPOV);
            txtDokladBonusPOV.Enabled = value.Equals("ČESTNÉ PROHL.", StringComparison.CurrentCulture);
            Entity.POV_DOKLAD_BONUS = GetComboBool(cmbDokladBonusPOV);
            this.SetControlMandatory(txtDokladBonusPOV, txtDokladBonusPOV.Enabled);
            _params.Update(Constants.ParamBonusMalusDokladTypPOV, value, false);
        }

        /// <summary>
        /// Same logic as the POV handler, for the HAV bonus document, its text box, Entity field
        /// and _params key.
        /// </summary>
        private void cmbDokladBonusHAV_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String value = GetComboText(cmbDokladBonusHAV);
            txtDokladBonusHAV.Enabled = value.Equals("ČESTNÉ PROHL.", StringComparison.CurrentCulture);
            Entity.HAV_DOKLAD_BONUS = GetComboBool(cmbDokladBonusHAV);
            this.SetControlMandatory(txtDokladBonusHAV, txtDokladBonusHAV.Enabled);
            _params.Update(Constants.ParamBonusMalusDokladTypHAV, value, false);
        }

        /// <summary>
        /// Enables the airbag note only while the box is checked. Unchecking also empties it, so no
        /// stale text remains.
        /// </summary>
        private void cbVybavaAirbag_CheckedChanged(object sender, EventArgs e)
        {
            txtVybavaAirbag.Enabled = cbVybavaAirbag.Checked;
            if (!cbVybavaAirbag.Checked)
            {
                txtVybavaAirbag.Text = String.Empty;
            }
        }

        /// <summary>
        /// Same enable-and-clear rule, for the CD changer note.
        /// </summary>
        private void cbVybavaCDMenic_CheckedChanged(object sender, EventArgs e)
        {
            txtVybavaCDMenic.Enabled = cbVybavaCDMenic.Checked;
            if (!cbVybavaCDMenic.Checked)
            {
                txtVybavaCDMenic.Text = String.Empty;
            }
        }

        /// <summary>
        /// Same enable-and-clear rule, for the atypical tyres note.
        /// </summary>
        private void cbVybavaPneuAtypicke_CheckedChanged(object sender, EventArgs e)
        {
            txtVybavaPneuAtypicke.Enabled = cbVybavaPneuAtypicke.Checked;
            if (!cbVybavaPneuAtypicke.Checked)
            {
                txtVybavaPneuAtypicke.Text = String.Empty;
            }
        }

        /// <summary>
        /// Same enable-and-clear rule, for the radio note.
        /// </summary>
        private void cbVybavaRadio_CheckedChanged(object sender, EventArgs e)
        {
            txtVybavaRadio.Enabled = cbVybavaRadio.Checked;
            if (!cbVybavaRadio.Checked)
            {
                txtVybavaRadio.Text = String.Empty;
            }
        }

        /// <summary>
        /// Same enable-and-clear rule, for the radio-CD note.
        /// </summary>
        private void cbVybavaRadioCD_CheckedChanged(object sender, EventArgs e)
        {
            txtVybavaRadioCD.Enabled = cbVybavaRadioCD.Checked;
            if (!cbVybavaRadioCD.Checked)
            {
                txtVybavaRadioCD.Text = String.Empty;
            }
        }

        /// <summary>
        /// An empty birth number switches the form to company identification. IC, legal form and
        /// DIC receive true for both flags, and the company name receives true only as its first
        /// flag. A filled birth number sets the reverse, including on the birth-number box itself.
        /// </summary>
        private void txtPojistnikRodneCislo_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
                return;

            String rodneCislo = txtPojistnikRodneCislo.Text;
            bool rodneCisloEmpty = IsEmptyRodneCislo(rodneCislo);
            SetControlMandatoryAndEnabled(txtPojistnikFirma, rodneCisloEmpty, false);
            SetControlMandatoryAndEnabled(txtPojistnikIC, rodneCisloEmpty, rodneCisloEmpty);
            SetControlMandatoryAndEnabled(cmbPojistnikPravnickaOS, rodneCisloEmpty, rodneCisloEmpty);
            SetControlMandatoryAndEnabled(txtPojistnikDIC, rodneCisloEmpty, rodneCisloEmpty);
            SetControlMandatoryAndEnabled(txtPojistnikRodneCislo, !rodneCisloEmpty, !rodneCisloEmpty);
            // Only a number that passes RodneCisloValidator is copied to the holder and the owner
            // and followed by a refresh. An invalid non-empty value shows an error and copies
            // nothing. An empty one fails silently.
            if (RodneCisloValidator.Validace(rodneCislo))
            {
                if (rbDrzitelStejnyJakoPojistnik.Checked)
                {
                    Entity.DRZITEL_RODNE_CISLO = rodneCislo;
                }
                if (rbVlastnikStejnyJakoPojistnik.Checked)
                {
                    Entity.VLASTNIK_RODNE_CISLO = rodneCislo;
                }
                OnControlDataRefresh(sender, e);
            }
            else
            {
                if (!rodneCisloEmpty)
                {
                    ShowErrorMessage(Constants.ErrorMessageRodneCisloInvalid);
                }
            }
        }
        
        /// <summary>
        /// DIC is required and editable on the policyholder only for a VAT payer. Mirrored holder
        /// and owner get the same combo index and Entity value. Their DIC boxes receive the payer
        /// flag only as the first argument, with false as the second.
        /// </summary>
        private void cmbPojistnikPlatceDPH_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bool platceDph = GetComboBool(cmbPojistnikPlatceDPH);
            Entity.POJISTNIK_PLATCE_DPH = platceDph;
            SetControlMandatoryAndEnabled(txtPojistnikDIC, platceDph, platceDph);
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                cmbDrzitelPlatceDPH.SelectedIndex = cmbPojistnikPlatceDPH.SelectedIndex;
                Entity.DRZITEL_PLATCE_DPH = platceDph;
                SetControlMandatoryAndEnabled(txtDrzitelDIC, platceDph, false);
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                cmbVlastnikPlatceDPH.SelectedIndex = cmbPojistnikPlatceDPH.SelectedIndex;
                Entity.VLASTNIK_PLATCE_DPH = platceDph;
                SetControlMandatoryAndEnabled(txtVlastnikDIC, platceDph, false);
            }

            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Checking copies street, house number, city, PSC and sector from the policyholder. It
        /// calls the refresh before releasing the four address boxes from their requirement.
        /// </summary>
        private void cbKorespAdresaStejna_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsEnabledPojistnikKorespAdresa(!cbKorespAdresaStejnaJakoPojistnik.Checked);
            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                Entity.KORESP_ADRESA_ULICE = Entity.POJISTNIK_ADRESA_ULICE;
                Entity.KORESP_ADRESA_ULICE_CP = Entity.POJISTNIK_ADRESA_ULICE_CP;
                Entity.KORESP_ADRESA_MESTO = Entity.POJISTNIK_ADRESA_MESTO;
                Entity.KORESP_ADRESA_PSC = Entity.POJISTNIK_ADRESA_PSC;
                this.Entity.KORESP_ADRESA_CZECH_SECTOR = this.Entity.POJISTNIK_ADRESA_CZECH_SECTOR;
                OnControlDataRefresh(sender, e);
                SetControlMandatoryAndEnabled(txtPojistnikKorespAdresaUlice, false, false);
                SetControlMandatoryAndEnabled(txtPojistnikKorespAdresaUliceCP, false, false);
                SetControlMandatoryAndEnabled(txtPojistnikKorespAdresaMesto, false, false);
                SetControlMandatoryAndEnabled(txtPojistnikKorespAdresaPSC, false, false);
            }
            else
            {
                // ContainsKey is tested first, so AsBoolean is called only when the export-plate
                // key is present. For an export plate with PSC "99999", the correspondence PSC is
                // still passed true as the first flag but false as the second. Otherwise it gets
                // true for both.
                if (_params.ContainsKey(Constants.ParamVyvozniRZ) && _params.AsBoolean(Constants.ParamVyvozniRZ) && _params.AsString(Constants.ParamPsc) == "99999")
                {
                    SetControlMandatoryAndEnabled(txtPojistnikKorespAdresaPSC, true, false);
                }
                else
                {
                    SetControlMandatoryAndEnabled(txtPojistnikKorespAdresaPSC, true, true);
                }
                SetControlMandatoryAndEnabled(txtPojistnikKorespAdresaUlice, true, true);
                SetControlMandatoryAndEnabled(txtPojistnikKorespAdresaUliceCP, true, true);
                SetControlMandatoryAndEnabled(txtPojistnikKorespAdresaMesto, true, true);
            }
            // Set after both branches, so the Entity flag matches the checkbox whether it was
            // checked or cleared.
            Entity.KORESP_ADRESA_STEJNA = cbKorespAdresaStejnaJakoPojistnik.Checked;
        }

        /// <summary>
        /// The time check applies only when the start date is unset or is today. A start date of
        /// any other day returns at once.
        /// </summary>
        private void dtpPocatekPojisteniTime_Leave(object sender, EventArgs e)
        {
            if (Entity.DATUM_POCATEK_POJISTENI.HasValue && DateTime.Today.Date != Entity.DATUM_POCATEK_POJISTENI.Value.Date)
            {
                return;
            }
            // A time rejected by HelperDateTime.TimeWithinHourBoundaries is reported and then
            // replaced with the current time.
            if (!HelperDateTime.TimeWithinHourBoundaries(dtpPocatekPojisteniTime.Value))
            {
                ShowErrorMessage(Constants.ErrorMessageInvalidTime);
                dtpPocatekPojisteniTime.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// On check, the owner's text boxes are cleared, legal form and foreigner type are reset to
        /// index 0, and the VAT payer is reset to index 1. Authorised-person fields are emptied
        /// directly in Entity, and the mobile code is reset to Constants.TelefonCc. The two combo
        /// handlers run last with null arguments, so they recompute dependent state from the reset
        /// indices.
        /// </summary>
        private void rbVlastnikNovy_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsEnabledVlastnik(rbVlastnikNovy.Checked);
            
            SetPojistnikVztahKVozidluMandatory();
			
            // Written on every change, so unchecking the new-owner button also clears the
            // "differs" flag.
            Entity.VLASTNIK_ODLISNY_OD_POJISTNIKA = rbVlastnikNovy.Checked;
            if (rbVlastnikNovy.Checked)
            {
                // VLASTNIK
                txtVlastnikTitul.Clear();
                txtVlastnikJmeno.Clear();
                txtVlastnikPrijmeni.Clear();
                txtVlastnikRodneCislo.Clear();
                txtVlastnikMobilCC.Clear();
                txtVlastnikMobil.Clear();
                txtVlastnikAdresaMesto.Clear();
                txtVlastnikAdresaPSC.Clear();
                txtVlastnikAdresaUlice.Clear();
                txtVlastnikAdresaUliceCP.Clear();
                txtVlastnikDIC.Clear();
                txtVlastnikIC.Clear();
                cmbVlastnikPravnickaOS.SelectedIndex = 0;
                txtVlastnikFirma.Clear();
                cmbVlastnikPlatceDPH.SelectedIndex = 1;
                cmbVlastnikCizinecIcRc.SelectedIndex = 0;
                Entity.VLASTNIK_OO_TITUL = String.Empty;
                Entity.VLASTNIK_OO_JMENO = String.Empty;
                Entity.VLASTNIK_OO_PRIJMENI = String.Empty;
                Entity.VLASTNIK_OO_FUNKCE = String.Empty;
                Entity.VLASTNIK_MOBIL_CC = Constants.TelefonCc;
                OnControlDataRefresh(sender, e);
                // Must follow the index assignments above. Both handlers are called with null
                // sender and args, so their bodies must not rely on those arguments.
                CmbVlastnikCizinecRc_SelectedIndexChanged(null, null);
                cmbVlastnikPlatceDPH_SelectionChangeCommitted(null, null);
            }
        }

        /// <summary>
        /// The owner's state feeds the holder flag. A holder mirroring the owner differs from the
        /// policyholder only while the owner is new, so that flag is recomputed here too.
        /// </summary>
        private void rbVlastnikStejnyJakoPojistnik_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsEnabledVlastnik(!rbVlastnikStejnyJakoPojistnik.Checked);
            Entity.VLASTNIK_ODLISNY_OD_POJISTNIKA = !rbVlastnikStejnyJakoPojistnik.Checked;
            Entity.DRZITEL_ODLISNY_OD_POJISTNIKA = rbDrzitelNovy.Checked || (rbDrzitelStejnyJakoVlastnik.Checked && rbVlastnikNovy.Checked);
            
            SetPojistnikVztahKVozidluMandatory();

            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_TITUL = Entity.POJISTNIK_TITUL;
                Entity.VLASTNIK_PRIJMENI = Entity.POJISTNIK_PRIJMENI;
                Entity.VLASTNIK_JMENO = Entity.POJISTNIK_JMENO;
                Entity.VLASTNIK_ADRESA_PSC_ROW_ID = Entity.POJISTNIK_ADRESA_PSC_ROW_ID;
                Entity.VLASTNIK_ADRESA_ULICE = Entity.POJISTNIK_ADRESA_ULICE;
                Entity.VLASTNIK_ADRESA_ULICE_CP = Entity.POJISTNIK_ADRESA_ULICE_CP;
                Entity.VLASTNIK_ADRESA_MESTO = Entity.POJISTNIK_ADRESA_MESTO;
                Entity.VLASTNIK_ADRESA_PSC = Entity.POJISTNIK_ADRESA_PSC;
                Entity.VLASTNIK_ADRESA_CZECH_SECTOR = Entity.POJISTNIK_ADRESA_CZECH_SECTOR;
                Entity.VLASTNIK_MOBIL_CC = Entity.POJISTNIK_MOBIL_CC;
                Entity.VLASTNIK_MOBIL = Entity.POJISTNIK_MOBIL;
                Entity.VLASTNIK_STATNI_PRISLUSNOST = Entity.POJISTNIK_STATNI_PRISLUSNOST;
                Entity.VLASTNIK_NAZEV_FIRMY = Entity.POJISTNIK_NAZEV_FIRMY;
                Entity.VLASTNIK_IC = Entity.POJISTNIK_IC;
                Entity.VLASTNIK_PRAVNICKA_OS = Entity.POJISTNIK_PRAVNICKA_OS;
                Entity.VLASTNIK_DIC = Entity.POJISTNIK_DIC;
                Entity.VLASTNIK_PLATCE_DPH = Entity.POJISTNIK_PLATCE_DPH;
                // Picks the identity fields by the policyholder type, as in the holder handler,
                // then sets the owner type and mirrors the VAT-payer combo index.
                switch (_params.ParamTypPojistnika)
                {
                    case EnumPojistnik.RodneCislo:
                        Entity.VLASTNIK_RODNE_CISLO = Entity.POJISTNIK_RODNE_CISLO;
                        break;
                    case EnumPojistnik.IC:
                    case EnumPojistnik.CizinecIC:
                        Entity.VLASTNIK_OO_TITUL = Entity.POJISTNIK_OO_TITUL;
                        Entity.VLASTNIK_OO_JMENO = Entity.POJISTNIK_OO_JMENO;
                        Entity.VLASTNIK_OO_PRIJMENI = Entity.POJISTNIK_OO_PRIJMENI;
                        Entity.VLASTNIK_OO_FUNKCE = Entity.POJISTNIK_OO_FUNKCE;
                        break;
                    case EnumPojistnik.Cizinec:
                        Entity.VLASTNIK_DATUM_NAROZENI_CIZINEC = Entity.POJISTNIK_DATUM_NAROZENI_CIZINEC;
                        break;
                }
                SetTypVlastnika(_params.ParamTypPojistnika);
                cmbVlastnikPlatceDPH.SelectedIndex = cmbPojistnikPlatceDPH.SelectedIndex;
                OnControlDataRefresh(sender, e);
            }
        }

        /// <summary>
        /// Mirrors the new-owner handler for the holder. It recomputes both holder flags on every
        /// change and, on check, clears the controls and resets the combos to index 0 for legal
        /// form and foreigner type and index 1 for VAT payer. The dependent combo handlers then run
        /// with null arguments.
        /// </summary>
        private void rbDrzitelNovy_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsEnabledDrzitel(rbDrzitelNovy.Checked);
            SetPojistnikVztahKVozidluMandatory();
            Entity.DRZITEL_STEJNY_JAKO_VLASTNIK = rbDrzitelStejnyJakoVlastnik.Checked;
            Entity.DRZITEL_ODLISNY_OD_POJISTNIKA = rbDrzitelNovy.Checked || (rbDrzitelStejnyJakoVlastnik.Checked && rbVlastnikNovy.Checked);
            if (rbDrzitelNovy.Checked)
            {
                // DRZITEL
                txtDrzitelTitul.Clear();
                txtDrzitelJmeno.Clear();
                txtDrzitelPrijmeni.Clear();
                txtDrzitelRodneCislo.Clear();
                txtDrzitelMobilCC.Clear();
                txtDrzitelMobil.Clear();
                txtDrzitelAdresaMesto.Clear();
                txtDrzitelAdresaPSC.Clear();
                txtDrzitelAdresaUlice.Clear();
                txtDrzitelAdresaUliceCP.Clear();
                txtDrzitelDIC.Clear();
                txtDrzitelIC.Clear();
                cmbDrzitelPravnickaOS.SelectedIndex = 0;
                txtDrzitelFirma.Clear();
                cmbDrzitelCizinecRc.SelectedIndex = 0;
                cmbDrzitelPlatceDPH.SelectedIndex = 1;
                Entity.DRZITEL_MOBIL_CC = Constants.TelefonCc;
                Entity.DRZITEL_OO_TITUL = String.Empty;
                Entity.DRZITEL_OO_JMENO = String.Empty;
                Entity.DRZITEL_OO_PRIJMENI = String.Empty;
                Entity.DRZITEL_OO_FUNKCE = String.Empty;
                OnControlDataRefresh(sender, e);
                CmbDrzitelCizinecRc_SelectedIndexChanged(null, null);
                cmbDrzitelPlatceDPH_SelectionChangeCommitted(null, null);
            }
        }

        /// <summary>
        /// The policyholder's relation to the vehicle is mandatory only for KOOPERATIVA, and only
        /// when the holder or the owner is entered as a new party. Each of the five radio handlers
        /// in this file calls this so the requirement follows the current selection.
        /// </summary>
        private void SetPojistnikVztahKVozidluMandatory()
        {
                bool vztahKVozidluMandatory = (rbDrzitelNovy.Checked || rbVlastnikNovy.Checked || (rbVlastnikNovy.Checked && rbDrzitelStejnyJakoVlastnik.Checked)) &&
                                              this._pojistovna == EnumPojistovna.KOOPERATIVA;
                SetControlMandatory(txtVztahPojistnikaKVozidlu, vztahKVozidluMandatory);
        }

        /// <summary>
        /// Unlike the authorised-person handlers, this one has no loading or closing check. It
        /// copies the policyholder title to the correspondence address, holder and owner wherever
        /// each is marked the same, then refreshes.
        /// </summary>
        private void txtPojistnikTitul_Leave(object sender, EventArgs e)
        {
            String titul = txtPojistnikTitul.Text;
            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                Entity.KORESP_ADRESA_TITUL = titul;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_TITUL = titul;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_TITUL = titul;
            }
            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Copies the nationality to the holder and owner when each mirrors the policyholder, then
        /// refreshes. It has no loading check.
        /// </summary>
        private void txtPojistnikStatniPrislusnost_Leave(object sender, EventArgs e)
        {
            String statniPrislusnost = txtPojistnikStatniPrislusnost.Text;
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_STATNI_PRISLUSNOST = statniPrislusnost;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_STATNI_PRISLUSNOST = statniPrislusnost;
            }
            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Copies the company name on the same holder-and-owner rule, then refreshes.
        /// </summary>
        private void txtPojistnikFirma_Leave(object sender, EventArgs e)
        {
            String nazev_firmy = txtPojistnikFirma.Text;
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_NAZEV_FIRMY = nazev_firmy;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_NAZEV_FIRMY = nazev_firmy;
            }
            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Copies the IC on the same holder-and-owner rule, then refreshes.
        /// </summary>
        private void txtPojistnikIC_Leave(object sender, EventArgs e)
        {
            String ic = txtPojistnikIC.Text;
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_IC = ic;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_IC = ic;
            }
            OnControlDataRefresh(sender, e);
        }
        
        /// <summary>
        /// The unboxing cast requires SelectedValue to hold a bool, so a null or non-bool value
        /// throws. With no Entity the copies are skipped, but the refresh still runs.
        /// </summary>
        private void cmbPojistnikPravnickaOS_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool pravnicka = (bool)cmbPojistnikPravnickaOS.SelectedValue;
            if (this.Entity != null)
            {
                if (rbDrzitelStejnyJakoPojistnik.Checked)
                    Entity.DRZITEL_PRAVNICKA_OS = pravnicka;
                if (rbVlastnikStejnyJakoPojistnik.Checked)
                    Entity.VLASTNIK_PRAVNICKA_OS = pravnicka;
            }
            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Copies the DIC on the same holder-and-owner rule, then refreshes.
        /// </summary>
        private void txtPojistnikDIC_Leave(object sender, EventArgs e)
        {
            String dic = txtPojistnikDIC.Text;
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_DIC = dic;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_DIC = dic;
            }
            OnControlDataRefresh(sender, e);
        }

        #endregion
    }
}
