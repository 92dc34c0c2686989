/*
 * Keeps the contract form's person sections (Vlastnik, Drzitel, Pojistnik) and its Vinkulace
 * section in step with the shared Entity as the user edits controls. While
 * rbDrzitelStejnyJakoVlastnik is checked, most owner handlers also write the matching DRZITEL_
 * field, so the holder mirrors the owner. Leave handlers usually write Entity first and then call
 * OnControlDataRefresh. The type combos switch which fields are visible, mandatory and enabled,
 * and a postcode lookup helper fills city and postcode fields. Other handlers check birth numbers,
 * phone lengths and the Vinkulace end date, move focus per tab, and show or hide insurer-specific
 * group boxes.
 */
using System;
using System.Windows.Forms;
using Telerik.OpenAccess;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.Entities;
using JaldaLia.Common.Classes;
using static JaldaLia.Common.Constants;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
        /// <summary>
        /// Copies the owner's title to the holder only while the holder mirrors the owner;
        /// OnControlDataRefresh runs either way, after the copy, so it always follows any change to
        /// Entity.
        /// </summary>
        private void txtVlastnikTitul_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
                Entity.DRZITEL_TITUL = txtVlastnikTitul.Text;
            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Same pattern as the title: the holder's first name follows the owner's only in mirror
        /// mode, and the refresh always runs.
        /// </summary>
        private void txtVlastnikJmeno_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
                Entity.DRZITEL_JMENO = txtVlastnikJmeno.Text;
            OnControlDataRefresh(sender, e);
        }

        private void txtVlastnikPrijmeni_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
                Entity.DRZITEL_PRIJMENI = txtVlastnikPrijmeni.Text;
            OnControlDataRefresh(sender, e);
        }

        private void DtpVlastnikDatumNarozeniCizince_Leave(object sender, EventArgs e)
        {
        }

        private void DtpDrzitelDatumNarozeniCizince_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing while the form is loading or closing, so filling the box from code does not
        /// trigger validation messages.
        /// </summary>
        private void txtVlastnikRodneCislo_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
                return;

            string rc = txtVlastnikRodneCislo.Text;
            bool isEmptyString = IsEmptyRodneCislo(rc); // pokud je prazdny a povinnost byla smazana dalsimi update

            // Only a birth number that passes RodneCisloValidator.Validace reaches the holder and
            // the refresh. A failing value stays in the text box and Entity gets no holder copy.
            if (RodneCisloValidator.Validace(rc))
            {
                // přenáší se rodné číslo vlastníka do držitele na základě zaškrtnutí checkboxu o shodě vlastník - držitel
                if (rbDrzitelStejnyJakoVlastnik.Checked)
                {
                    Entity.DRZITEL_RODNE_CISLO = rc;
                }

                OnControlDataRefresh(sender, e);
            }
            else
            {
                // A failed check shows a message only when IsEmptyRodneCislo is false, so leaving
                // an empty box stays silent while a filled but invalid value is reported.
                if (!isEmptyString)
                    ShowErrorMessage(JaldaLia.Common.Constants.ErrorMessageRodneCisloInvalid);
            }
        }

        /// <summary>
        /// Statní příslušnsot vlastnika
        /// pokud je kontrrolec zatrzen vlastnik je stejny jako drzitel pak hodnota predana jeho statni prislusnost
        /// </summary>
        private void txtVlastnikStatniPrislusnost_Leave(object sender, EventArgs e)
        {
            // Unlike the title and name handlers, this one, the company handler and the IC handler
            // call OnControlDataRefresh only in mirror mode; with the holder kept separate,
            // leaving the box does nothing.
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_STATNI_PRISLUSNOST = txtVlastnikStatniPrislusnost.Text;
                OnControlDataRefresh(sender, e);
            }
        }

        private void txtVlastnikFirma_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_NAZEV_FIRMY = txtVlastnikFirma.Text;
                OnControlDataRefresh(sender, e);
            }
        }

        private void txtVlastnikIC_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                // Only the holder's copy is trimmed: an owner IC typed as " 12345678 " reaches
                // DRZITEL_IC as "12345678", while the owner's box keeps the spaces.
                Entity.DRZITEL_IC = txtVlastnikIC.Text.Trim();
                OnControlDataRefresh(sender, e);
            }
        }

        private void cmbVlastnikPravnickaOS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the owner and the holder legal-form flags are written only in mirror mode; when
            // the holder is kept separate this handler writes nothing and does not refresh.
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.VLASTNIK_PRAVNICKA_OS = (bool)cmbVlastnikPravnickaOS.SelectedValue;
                Entity.DRZITEL_PRAVNICKA_OS = Entity.VLASTNIK_PRAVNICKA_OS;
                OnControlDataRefresh(sender, e);
            }
        }

        private void cmbDrzitelPravnickaOS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler checks Entity for null, unlike the owner handlers, and the refresh
            // still runs when Entity is null.
            if (Entity != null)
                Entity.DRZITEL_PRAVNICKA_OS = (bool)cmbDrzitelPravnickaOS.SelectedValue;
            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// The DIC, street, house number, city, postcode and mobile country code handlers share one
        /// pattern: copy to the holder only in mirror mode, then refresh in every case.
        /// </summary>
        private void txtVlastnikDIC_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_DIC = txtVlastnikDIC.Text;
            }
            OnControlDataRefresh(sender, e);
        }

        private void txtVlastnikAdresaUlice_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_ADRESA_ULICE = txtVlastnikAdresaUlice.Text;
            }
            OnControlDataRefresh(sender, e);
        }

        private void txtVlastnikAdresaUliceCP_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_ADRESA_ULICE_CP = txtVlastnikAdresaUliceCP.Text;
            }
            OnControlDataRefresh(sender, e);
        }

        private void txtVlastnikAdresaMesto_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_ADRESA_MESTO = txtVlastnikAdresaMesto.Text;
            }
            OnControlDataRefresh(sender, e);
        }

        private void txtVlastnikAdresaPSC_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_ADRESA_PSC = txtVlastnikAdresaPSC.Text;
            }
            OnControlDataRefresh(sender, e);
        }

        private void cmbVlastnikPlatceDPH_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The VAT-payer flag drives both the mandatory and the enabled state of the owner's
            // DIC box, so a non-payer gets a disabled, optional DIC field.
            bool dph = GetComboBool(cmbVlastnikPlatceDPH);
            SetControlMandatoryAndEnabled(txtVlastnikDIC, dph, dph);

            // držitel nastaven podle vlastníka a je zaškrtnutý checkbox
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_PLATCE_DPH = dph;
                // In mirror mode the holder's entity flag comes straight from dph, and the holder
                // combo is moved to the same index so the screen matches Entity.
                cmbDrzitelPlatceDPH.SelectedIndex = cmbVlastnikPlatceDPH.SelectedIndex;
            }


            OnControlDataRefresh(sender, e);
        }

        private void cmbDrzitelPlatceDPH_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The holder's VAT combo only switches the holder DIC box; it writes no Entity field
            // and calls no refresh.
            bool dph = GetComboBool(cmbDrzitelPlatceDPH);
            SetControlMandatoryAndEnabled(txtDrzitelDIC, dph, dph);
        }

        // Vlastník


        private void txtVlastnikMobilCC_Leave(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_MOBIL_CC = txtVlastnikMobilCC.Text;
            }
            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Mobilni telefon vlastnika bude peredan drzzitili pokud je kontrolec v zaskrutem stavu
        /// </summary>
        private void txtVlastnikMobil_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
                return;

            // The length check trims first: " 12345678 " trims to 8 characters and raises the
            // message, while "123456789" passes.
            string telefon = txtVlastnikMobil.Text;
            if (telefon.Trim().Length < 9)
                ShowErrorMessage(MessagePhoneNumberInvalid);

            // Unlike txtPojistnikMobil_Leave, a short number is not cleared here, and in mirror
            // mode it is still copied to the holder after the message.
            if (rbDrzitelStejnyJakoVlastnik.Checked)
            {
                Entity.DRZITEL_MOBIL = telefon;
                OnControlDataRefresh(sender, e);
            }
        }
        private void cmbPouzitUdaje_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // VINKULACE_POUZIT_UDAJE stores the combo's displayed text from GetComboText, not a
            // selected value.
            Entity.VINKULACE_POUZIT_UDAJE = GetComboText(cmbVinkulacePouzitUdaje);
            OnControlDataRefresh(sender, e);
        }


        // Pojistník 
        private void txtPojistnikMobil_Leave(object sender, EventArgs e)
        {
            // Skipped during load or close, so filling the field from code neither raises the
            // message nor clears the field.
            if (FormIsLoadingOrClosing)
                return;

            string telefon = txtPojistnikMobil.Text;
            // A number shorter than 9 characters after trimming is rejected: the message appears,
            // the box is cleared, and the early return skips every copy and the refresh.
            if (telefon.Trim().Length < 9)
            {
                ShowErrorMessage(MessagePhoneNumberInvalid);
                txtPojistnikMobil.Clear();
                return;
            }

            // prenese udaje do adresy pojistnika

            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                // The correspondence address, owner and holder flags are each checked on their
                // own, so one valid number can be written to all three targets in a single pass.
                Entity.KORESP_ADRESA_TELEFON = telefon;
            }

            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_MOBIL = telefon;
            }

            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_MOBIL = telefon;
            }

            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// The holder's birth number is validated just like the owner's, but this handler writes
        /// nothing to Entity; a valid value only triggers the refresh.
        /// </summary>
        private void txtDrzitelRodneCislo_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
                return;

            string rc = txtDrzitelRodneCislo.Text;
            bool isEmptyString = IsEmptyRodneCislo(rc); // pokud je prazdny a povinnost byla smazana dalsimi update operacemi

            if (RodneCisloValidator.Validace(rc))
            {
                OnControlDataRefresh(sender, e);
            }
            else
            {
                if (!isEmptyString)
                    ShowErrorMessage(ErrorMessageRodneCisloInvalid);
            }
        }

        /// <summary>
        /// Checks if mobile telefon number 'pojistnik podle zkraceny adres' has > 8 chars
        /// </summary>
        private void txtPojistnikKorespAdresaTelefon_Leave(object sender, EventArgs e)
        {
            // Only a message is shown for a short number; the text stays and nothing is written to
            // Entity or refreshed.
            if (txtPojistnikKorespAdresaTelefon.Text.Trim().Length < 9)
                ShowErrorMessage(MessagePhoneNumberInvalid);
        }

        private void txtDrzitelMobil_Leave(object sender, EventArgs e)
        {
            // Same length rule as the other phone boxes: fewer than 9 characters after trimming
            // raises the message, and the text is left as typed.
            if (txtDrzitelMobil.Text.Trim().Length < 9)
                ShowErrorMessage(MessagePhoneNumberInvalid);
        }


        // Vinkulace
        private void cmbVinkulace_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One flag read from cmbVinkulace decides whether each dependent control is both
            // mandatory and enabled, so a field is never required while it is disabled.
            bool isVinkulace = GetComboBool(cmbVinkulace);
            cmbVinkulaceVeProspech.Enabled = isVinkulace;
            SetControlMandatoryAndEnabled(cmbVinkulaceVeProspech, isVinkulace, isVinkulace);
            cmbVinkulaceVeProspech.SelectedIndex = isVinkulace ? 0 : -1;
            SetControlMandatoryAndEnabled(cmbVinkulacePouzitUdaje, isVinkulace, isVinkulace);
            SetControlMandatoryAndEnabled(txtCisloLeaseUverSmlouvy, isVinkulace, isVinkulace);
            SetControlMandatoryAndEnabled(txtVinkulaceDo, isVinkulace, isVinkulace);

            // Entity.VINKULACE is written before the dependent fields are reset, so it holds the
            // new flag even if a reset step below raises further events.
            Entity.VINKULACE = isVinkulace;
            if (!isVinkulace)
            {
                // With Vinkulace turned off, both combos end at index 0 and the contract number
                // and end date boxes are emptied, so earlier Vinkulace values do not stay on
                // screen.
                cmbVinkulaceVeProspech.SelectedIndex = 0;
                cmbVinkulacePouzitUdaje.SelectedIndex = 0;
                txtCisloLeaseUverSmlouvy.Clear();
                txtVinkulaceDo.Text = string.Empty;
            }
        }

        private void txtVinkulaceDo_Leave(object sender, EventArgs e)
        {
            // SelectedDate has no value when the text does not form a date; the message is shown
            // and the box is emptied.
            var datumVinkuluaceDo = txtVinkulaceDo.SelectedDate;
            if (!datumVinkuluaceDo.HasValue)
            {
                ShowErrorMessage("Vyplňte prosím platné datum vinkulace do.");
                txtVinkulaceDo.Text = string.Empty;
                return;
            }

            var _datumVinkuluaceDo = datumVinkuluaceDo.Value;
            // The end date is checked only when DATUM_POCATEK_POJISTENI is set: a date one day
            // before that start is rejected and cleared, while a date equal to the start passes.
            if (Entity.DATUM_POCATEK_POJISTENI != null && _datumVinkuluaceDo < Entity.DATUM_POCATEK_POJISTENI)
            {
                ShowErrorMessage("Datum vinkulace do nesmí být měnší než počátek pojištění.");
                txtVinkulaceDo.Text = string.Empty;
                return;
            }

            // VINKULACE_DO is written only after both checks pass; a rejected entry leaves the
            // earlier Entity value unchanged even though the box was emptied.
            Entity.VINKULACE_DO = datumVinkuluaceDo;
        }

        private void btnPojistnikKorespAdresaNahledPSC_Click(object sender, EventArgs e)
        {
            // The lambda is given to HelperNahledPSC and Run starts the lookup; the lambda fills
            // the correspondence city and postcode boxes and stores the chosen entry's sector and
            // row id on Entity.
            var formHelper = new HelperNahledPSC(psc =>
            {
                txtPojistnikKorespAdresaMesto.Text = psc.Misto;
                txtPojistnikKorespAdresaPSC.Text = psc.PSC;
                Entity.KORESP_ADRESA_CZECH_SECTOR = psc.CzechSector;
                Entity.KORESP_PSC_ROW_ID = psc.RowId;
            });
            formHelper.Run();
        }

        private void btnVlastnikNahledPSC_Click(object sender, EventArgs e)
        {
            var formHelper = new HelperNahledPSC(psc =>
            {
                txtVlastnikAdresaMesto.Text = psc.Misto;
                txtVlastnikAdresaPSC.Text = psc.PSC;
                Entity.VLASTNIK_ADRESA_CZECH_SECTOR = psc.CzechSector;
                Entity.VLASTNIK_ADRESA_PSC_ROW_ID = psc.RowId;
                // In mirror mode the sector and row id go straight to the holder fields, because
                // the Leave handlers called below copy only the city and postcode text.
                if (rbDrzitelStejnyJakoVlastnik.Checked)
                {
                    Entity.DRZITEL_ADRESA_CZECH_SECTOR = psc.CzechSector;
                    Entity.DRZITEL_ADRESA_PSC_ROW_ID = psc.RowId;
                }
                // Setting Text in code does not raise Leave. The handlers are called directly so the
                // chosen city and postcode also reach the holder when the holder mirrors the owner.
                txtVlastnikAdresaMesto_Leave(txtVlastnikAdresaMesto, new EventArgs());
                txtVlastnikAdresaPSC_Leave(txtVlastnikAdresaPSC, new EventArgs());
            });
            formHelper.Run();
        }

        private void btnDrzitelNahledPSC_Click(object sender, EventArgs e)
        {
            // The holder lookup writes only holder controls and DRZITEL_ fields; nothing is copied
            // back to the owner or to the policyholder.
            var formHelper = new HelperNahledPSC(psc =>
            {
                txtDrzitelAdresaMesto.Text = psc.Misto;
                txtDrzitelAdresaPSC.Text = psc.PSC;
                Entity.DRZITEL_ADRESA_CZECH_SECTOR = psc.CzechSector;
                Entity.DRZITEL_ADRESA_PSC_ROW_ID = psc.RowId;
            });
            formHelper.Run();
        }

        private void txtDrzitelIC_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Puts focus on the first useful field of the tab now selected; a tab not listed here
        /// leaves focus where it was.
        /// </summary>
        private void tcSmluvniData_TabIndexChanged(object sender, EventArgs e)
        {
            if (tcSmluvniData.SelectedTab == tabSmlouva)
            {
                ActiveControl = txtMistoUzavreni;
            }
            else if (tcSmluvniData.SelectedTab == tabPojistnik)
            {
                // When _params holds ParamIC, the first field is the company name rather than the
                // title.
                if (_params.ContainsKey(ParamIC))
                {
                    ActiveControl = txtPojistnikFirma;
                }
                else
                {
                    ActiveControl = txtPojistnikTitul;
                }
            }
            else if (tcSmluvniData.SelectedTab == tabVlastnik)
            {
                if (_params.ContainsKey(ParamIC))
                {
                    // With ParamIC present, focus moves to the owner company box only when
                    // rbVlastnikNovy is checked; otherwise focus is left unchanged. The holder tab
                    // below follows the same rule.
                    if (rbVlastnikNovy.Checked)
                        ActiveControl = txtVlastnikFirma;
                }
                else
                {
                    ActiveControl = txtVlastnikTitul;
                }
            }
            else if (tcSmluvniData.SelectedTab == tabDrzitel)
            {
                if (_params.ContainsKey(ParamIC))
                {
                    if (rbDrzitelNovy.Checked)
                        ActiveControl = txtDrzitelFirma;
                }
                else
                    ActiveControl = txtDrzitelTitul;
            }
            else if (tcSmluvniData.SelectedTab == tabVybava)
            {
                ActiveControl = rbVybavaAno;
            }
        }

        private void txtCisloLeaseUverSmlouvy_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCisloLeaseUverSmlouvy.Text))
            {
                // SendKeys sends a Home key to the focused control, placing the caret at the start
                // of an empty box. The same step runs on mouse click because a click can set the
                // caret after focus has moved.
                System.Windows.Forms.SendKeys.Send("{HOME}");
            }
        }

        private void txtCisloLeaseUverSmlouvy_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(txtCisloLeaseUverSmlouvy.Text))
            {
                System.Windows.Forms.SendKeys.Send("{HOME}");
            }
        }

        /// <summary>
        /// Chooses which owner identity fields are visible, mandatory and enabled from the selected
        /// type, then passes the type on to the holder in mirror mode.
        /// </summary>
        private void CmbVlastnikCizinecRc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Owner fields can be edited only when the owner is not copied from the policyholder;
            // fields that are enabled in a branch use this flag, and fields that are disabled stay
            // off either way.
            var editable = !rbVlastnikStejnyJakoPojistnik.Checked;
            // The combo index is cast to EnumPojistnik, so the combo's item order must match the
            // enum's numeric values.
            switch (GetTypVlastnika())
            {
                // IC and CizinecIC share one layout: company, IC and legal form are required,
                // personal name and birth-date fields are off, and the authorised-person fields
                // are optional but editable.
                case EnumPojistnik.IC:
                case EnumPojistnik.CizinecIC:
                    gbVlastnikRodneCislo.Visible = true;
                    gbVlastnikCizinecDatumNar.Visible = false;
                    
                    SetControlMandatoryAndEnabled(txtVlastnikFirma, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(txtVlastnikIC, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(cmbVlastnikPravnickaOS, mandatory: true, enabled: editable);
                    
                    SetControlMandatoryAndEnabled(txtVlastnikRodneCislo, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(dtpVlastnikDatumNarozeniCizince, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikTitul, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikJmeno, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikPrijmeni, mandatory: false, enabled: false);

                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaTitul, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaJmeno, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaPrijmeni, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaFunkce, mandatory: false, enabled: editable);

                    break;

                // A birth-number owner needs the birth number, first name and surname; the title
                // stays optional, and the company and authorised-person fields are turned off.
                case EnumPojistnik.RodneCislo:
                    gbVlastnikRodneCislo.Visible = true;
                    gbVlastnikCizinecDatumNar.Visible = false;
                    
                    SetControlMandatoryAndEnabled(txtVlastnikRodneCislo, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(dtpVlastnikDatumNarozeniCizince, mandatory: false, enabled: false);
                    
                    SetControlMandatoryAndEnabled(txtVlastnikFirma, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikIC, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(cmbVlastnikPravnickaOS, mandatory: false, enabled: false);

                    SetControlMandatoryAndEnabled(txtVlastnikTitul, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtVlastnikJmeno, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(txtVlastnikPrijmeni, mandatory: true, enabled: editable);

                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaTitul, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaJmeno, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaPrijmeni, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaFunkce, mandatory: false, enabled: false);


                    break;

                // A foreign owner swaps the birth-number group for the birth-date group and makes
                // that date required instead of the birth number.
                case EnumPojistnik.Cizinec:
                    gbVlastnikRodneCislo.Visible = false;
                    gbVlastnikCizinecDatumNar.Visible = true;
                    
                    SetControlMandatoryAndEnabled(txtVlastnikRodneCislo, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(dtpVlastnikDatumNarozeniCizince, mandatory: true, enabled: editable);
                    
                    SetControlMandatoryAndEnabled(txtVlastnikFirma, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikIC, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(cmbVlastnikPravnickaOS, mandatory: false, enabled: false);

                    SetControlMandatoryAndEnabled(txtVlastnikTitul, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtVlastnikJmeno, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(txtVlastnikPrijmeni, mandatory: true, enabled: editable);

                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaTitul, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaJmeno, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaPrijmeni, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtVlastnikOpravnenaOsobaFunkce, mandatory: false, enabled: false);
                    
                    break;

                // An index with no matching case, such as -1 when nothing is selected, leaves
                // every control as it was.
                default:
                    break;
            }

            // In mirror mode a differing index is copied to the holder combo, which raises its
            // SelectedIndexChanged so the holder layout follows the owner type.
            if (rbDrzitelStejnyJakoVlastnik.Checked && cmbVlastnikCizinecIcRc.SelectedIndex != cmbDrzitelCizinecRc.SelectedIndex)
                cmbDrzitelCizinecRc.SelectedIndex = cmbVlastnikCizinecIcRc.SelectedIndex;
        }

        private void CmbDrzitelCizinecRc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Holder fields can be edited only when the holder copies neither the policyholder nor
            // the owner.
            var editable = !rbDrzitelStejnyJakoPojistnik.Checked && !rbDrzitelStejnyJakoVlastnik.Checked;
            switch (GetTypDrzitele())
            {
                // Holder layout per type matches the owner switch above, using the holder's
                // controls and group boxes.
                case EnumPojistnik.IC:
                case EnumPojistnik.CizinecIC:
                    gbDrzitelRodneCislo.Visible = true;
                    gbDrzitelDatumNarozeni.Visible = false;

                    SetControlMandatoryAndEnabled(txtDrzitelFirma, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(txtDrzitelIC, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(cmbDrzitelPravnickaOS, mandatory: true, enabled: editable);
                    
                    SetControlMandatoryAndEnabled(txtDrzitelRodneCislo, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(dtpDrzitelDatumNarozeniCizince, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelTitul, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelJmeno, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelPrijmeni, mandatory: false, enabled: false);

                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaTitul, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaJmeno, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaPrijmeni, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaFunkce, mandatory: false, enabled: editable);

                    break;

                case EnumPojistnik.RodneCislo:
                    gbDrzitelRodneCislo.Visible = true;
                    gbDrzitelDatumNarozeni.Visible = false;
                    
                    SetControlMandatoryAndEnabled(txtDrzitelRodneCislo, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(dtpDrzitelDatumNarozeniCizince, mandatory: false, enabled: false);
                    
                    SetControlMandatoryAndEnabled(txtDrzitelFirma, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelIC, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(cmbDrzitelPravnickaOS, mandatory: false, enabled: false);

                    SetControlMandatoryAndEnabled(txtDrzitelTitul, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtDrzitelJmeno, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(txtDrzitelPrijmeni, mandatory: true, enabled: editable);

                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaTitul, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaJmeno, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaPrijmeni, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaFunkce, mandatory: false, enabled: false);

                    break;

                case EnumPojistnik.Cizinec:
                    gbDrzitelRodneCislo.Visible = false;
                    gbDrzitelDatumNarozeni.Visible = true;
                    
                    SetControlMandatoryAndEnabled(txtDrzitelRodneCislo, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(dtpDrzitelDatumNarozeniCizince, mandatory: true, enabled: editable);
                    
                    SetControlMandatoryAndEnabled(txtDrzitelFirma, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelIC, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(cmbDrzitelPravnickaOS, mandatory: false, enabled: false);

                    SetControlMandatoryAndEnabled(txtDrzitelTitul, mandatory: false, enabled: editable);
                    SetControlMandatoryAndEnabled(txtDrzitelJmeno, mandatory: true, enabled: editable);
                    SetControlMandatoryAndEnabled(txtDrzitelPrijmeni, mandatory: true, enabled: editable);

                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaTitul, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaJmeno, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaPrijmeni, mandatory: false, enabled: false);
                    SetControlMandatoryAndEnabled(txtDrzitelOpravnenaOsobaFunkce, mandatory: false, enabled: false);

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Runs on every value change, including changes made from code, and in mirror mode copies
        /// the owner's birth date to the holder's picker.
        /// </summary>
        private void DtpVlastnikDatumNarozeniCizince_ValueChanged(object sender, EventArgs e)
        {
            if (rbDrzitelStejnyJakoVlastnik.Checked)
                dtpDrzitelDatumNarozeniCizince.Value = dtpVlastnikDatumNarozeniCizince.Value;
        }

        private void SetICMaskByTypPojistnika(EnumPojistnik pojistnik)
        {
            // Only IC gets the fixed eight-digit mask. Every other type,
            // CizinecIC included, clears the mask on all three IC boxes.
            if (pojistnik == EnumPojistnik.IC)
            {
                // The same mask is set on the policyholder, owner and holder IC boxes together, so
                // the three boxes always share one mask.
                txtPojistnikIC.Mask = "00000000";
                txtVlastnikIC.Mask = "00000000";
                txtDrzitelIC.Mask = "00000000";
            }
            else
            {
                txtPojistnikIC.Mask = string.Empty;
                txtVlastnikIC.Mask = string.Empty;
                txtDrzitelIC.Mask = string.Empty;
            }
        }

        /// <summary>
        /// The index is cast straight to EnumPojistnik, with no check that it matches a defined
        /// enum value.
        /// </summary>
        private EnumPojistnik GetTypVlastnika()
        {
            return (EnumPojistnik)cmbVlastnikCizinecIcRc.SelectedIndex;
        }

        /// <summary>
        /// The owner and holder type combos list no CizinecIC; as in the setup, that type is shown
        /// as IC.
        /// </summary>
        private void SetTypVlastnika(EnumPojistnik typ)
        {
            // A set-then-get round trip changes the value: SetTypVlastnika(CizinecIC) selects the
            // IC index, so GetTypVlastnika then returns IC.
            cmbVlastnikCizinecIcRc.SelectedIndex = (int)(typ == EnumPojistnik.CizinecIC ? EnumPojistnik.IC : typ);
        }

        private EnumPojistnik GetTypDrzitele()
        {
            return (EnumPojistnik)cmbDrzitelCizinecRc.SelectedIndex;
        }

        private void SetTypDrzitele(EnumPojistnik typ)
        {
            // Same CizinecIC-to-IC mapping as SetTypVlastnika, applied to the holder combo.
            cmbDrzitelCizinecRc.SelectedIndex = (int)(typ == EnumPojistnik.CizinecIC ? EnumPojistnik.IC : typ);
        }

        private void SetCsobPojistnyZajemVisibility()
        {
            // The CSOB group box is visible only when the current insurer is CSOB.
            gbCsobPojZajem.Visible = _pojistovna == EnumPojistovna.CSOB;
        }

        private bool SetKoopVybavaVozidlaVisibility()
        {
            // The group box is shown only when all four conditions hold. For example, KOOPERATIVA
            // with the havarijni flag and "OSO" but HAV_SPLATKA of 0 hides it and returns false.
            // The "OSO" comparison is exact and case-sensitive.
            if ((_pojistovna == EnumPojistovna.KOOPERATIVA) &&
                _flags.ContainsHavarijni &&
                _params.ParamDruhVozidlaKod == "OSO" &&
                Entity.HAV_SPLATKA != null && Entity.HAV_SPLATKA > 0)
            {
                gbKoopVybava.Visible = true;
                return true;
            }
            else
            {
                gbKoopVybava.Visible = false;
                return false;
            }
        }

        private void FormatHAVDruhVozidla(object sender, ConvertEventArgs e)
        {
            // A binding Format handler: when the current row is not an EntitySMLOUVY, e.Value
            // passes through unchanged.
            var entity = objectDataView.Current as EntitySMLOUVY;
            if (entity == null) return;

            var HAV_ROCNI_CASTKA = entity.HAV_ROCNI_CASTKA;
            // The display is blanked only when both HAV_ROCNI_CASTKA and HAV_SPLATKA are null; if
            // either has a value, the bound value is shown as it is.
            if (HAV_ROCNI_CASTKA == null)
            {
                if (entity.HAV_SPLATKA == null)
                {
                    e.Value = string.Empty;
                }
            }
        }
    }
}
