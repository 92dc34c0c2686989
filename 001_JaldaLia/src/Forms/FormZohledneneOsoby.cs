/*
 * Shows a dialog for choosing the extra persons counted in an insurance premium calculation: a
 * spouse, a self-employed person identified by IČ, a natural person, and up to three children
 * under 15. The three-argument constructor fills the controls from ZohlednenaOsoba records keyed
 * by the Typ codes "M", "O", "F" and "D", then hides the options that do not fit the policyholder
 * type. The spouse, self-employed and natural-person checkboxes are kept mutually exclusive
 * through one shared guard flag, and the spouse and natural-person options edit the same three
 * text boxes. OK validates every checked, visible section before closing with DialogResult.OK, and
 * GetZohledneneOsoby rebuilds the records from the current control values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.CarInsuranceApi.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;

namespace JaldaLia.Forms
{
    /// <summary>
    /// The form's state lives only in its controls; no ZohlednenaOsoba passed in is kept, so every
    /// read goes back to the text boxes and checkboxes.
    /// </summary>
    public class FormZohledneneOsoby : FormBase
    {
        /// <summary>
        /// Reentrancy guard for the three exclusive checkboxes. A handler sets it just before
        /// unchecking a sibling, so the sibling's nested CheckedChanged does not try to uncheck
        /// others again. Whichever handler runs next resets it to false.
        /// </summary>
        private bool _doNotUncheckOthers;

        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent here does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chckOSVC;
        private System.Windows.Forms.CheckBox chckManzelka;
        /// <summary>
        /// Shared by the spouse ("M") and natural-person ("F") options; SetManzelkaEnabled and
        /// SetFOEnabled both show, hide and clear these same three boxes.
        /// </summary>
        private System.Windows.Forms.TextBox txtManzelkaPrijmeni;
        private System.Windows.Forms.TextBox txtManzelkaJmeno;
        /// <summary>
        /// Uses the mask "000000\/0009": six required digits, a literal slash, three required
        /// digits and one optional digit, with a space as the prompt character.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtManzelkaRc;
        private System.Windows.Forms.CheckBox chckDeti;
        private System.Windows.Forms.Label lblManzelkaRc;
        private System.Windows.Forms.Label lblManzelkaJmeno;
        private System.Windows.Forms.Label lblManzelkaPrijmeni;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDite3Prijmeni;
        private System.Windows.Forms.TextBox txtDite2Prijmeni;
        private System.Windows.Forms.TextBox txtDite1Prijmeni;
        private System.Windows.Forms.TextBox txtDite3Jmeno;
        private System.Windows.Forms.TextBox txtDite2Jmeno;
        private System.Windows.Forms.TextBox txtDite1Jmeno;
        private System.Windows.Forms.MaskedTextBox txtDite3Rc;
        private System.Windows.Forms.MaskedTextBox txtDite2Rc;
        private System.Windows.Forms.MaskedTextBox txtDite1Rc;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblOsvcIc;
        /// <summary>
        /// Mask "00000000" takes eight digits. Its text is stored as the "O" record's Identifikace
        /// without stripping.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtOsvcIc;
        /// <summary>
        /// Holds every child control, so hiding it in Initialize removes the whole children
        /// section, and chckDeti.Visible becomes false with it.
        /// </summary>
        private System.Windows.Forms.Panel panelDeti;
        private System.Windows.Forms.CheckBox chckFO;

        /// <summary>
        /// Builds the controls only. Without Initialize, all sections stay in their designer state
        /// and none of the Typ-based filling or hiding runs.
        /// </summary>
        public FormZohledneneOsoby()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before Initialize reads
        /// and writes them.
        /// </summary>
        public FormZohledneneOsoby(IEnumerable<ZohlednenaOsoba> zohledneneOsoby, EnumPojistnik typPojistnika, bool pravnickaOsoba)
            :this()
        {
            Initialize(zohledneneOsoby, typPojistnika, pravnickaOsoba);
        }

        private void Initialize(IEnumerable<ZohlednenaOsoba> zohledneneOsoby, EnumPojistnik typPojistnika, bool pravnickaOsoba)
        {
            // Clears and disables or hides every section first. Later Set* calls then start from
            // empty fields.
            SetChildrenEnabled(false);
            SetOsvcEnabled(false);
            SetManzelkaEnabled(false);

            if (zohledneneOsoby != null)
            {
                // Only the first record of each single-person type is used, and later duplicates
                // are ignored. The Set* calls run in the order M, O, F, and each checks its own
                // box, which unchecks the others through the exclusive handlers. So if several of
                // these types are present, only the last one in that order stays checked. For
                // example, records M and F leave only F checked, with F's data in the shared
                // boxes.
                var m = zohledneneOsoby.FirstOrDefault(o => o.Typ == "M");
                if (m != null)
                {
                    SetManzelka(m);
                }

                var os = zohledneneOsoby.FirstOrDefault(o => o.Typ == "O");
                if (os != null)
                {
                    SetOsvc(os);
                }

                var f = zohledneneOsoby.FirstOrDefault(o => o.Typ == "F");
                if (f != null)
                {
                    SetFyzickaOsoba(f);
                }

                // Every "D" record is passed on. SetDetiDo15Let places at most three of them.
                var d = zohledneneOsoby.Where(o => o.Typ == "D");
                if (d.Any())
                {
                    SetDetiDo15Let(d);
                }
            }

            // Only hides controls and never unchecks them. A checkbox checked from the input stays
            // Checked while invisible, so the Validate* methods skip it (they test Visible), but
            // the Get* methods still return it because they test only Checked.
            switch (typPojistnika)
            {
                case EnumPojistnik.RodneCislo:
                    chckFO.Visible = false;
                    break;

                case EnumPojistnik.IC:
                    if (pravnickaOsoba)
                    {
                        chckManzelka.Visible = false;
                        chckOSVC.Visible = false;
                        chckFO.Visible = false;
                        panelDeti.Visible = false;
                    }
                    else
                    {
                        chckOSVC.Visible = false;
                        panelDeti.Visible = false;
                    }
                    break;

                case EnumPojistnik.Cizinec:
                    chckFO.Visible = false;
                    break;

                case EnumPojistnik.CizinecIC:
                    chckManzelka.Visible = false;
                    chckOSVC.Visible = false;
                    chckFO.Visible = false;
                    panelDeti.Visible = false;
                    break;
                    
                default:
                    // Any policyholder type without a case is rejected here, after the fields have
                    // already been filled.
                    throw new ArgumentOutOfRangeException("typPojistnika");
            }
        }

        /// <summary>
        /// Builds the list in the fixed order spouse, self-employed, natural person, then children.
        /// It returns null instead of an empty list when nothing is checked or filled, so a caller
        /// must handle null.
        /// </summary>
        public IEnumerable<ZohlednenaOsoba> GetZohledneneOsoby()
        {
            var zohledneneOsoby = new List<ZohlednenaOsoba>();
            var manzelka = GetManzelka();
            var fo = GetFyzickaOsoba();
            var osvc = GetOsvc();
            var deti = GetDetiDo15Let();

            if (manzelka != null)
            {
                zohledneneOsoby.Add(manzelka);
            }

            if (osvc != null)
            {
                zohledneneOsoby.Add(osvc);
            }

            if (fo != null)
            {
                zohledneneOsoby.Add(fo);
            }

            // GetDetiDo15Let is an iterator and never returns null. AddRange enumerates it here,
            // reading the child text boxes at this moment.
            if (deti != null)
            {
                zohledneneOsoby.AddRange(deti);
            }

            if (zohledneneOsoby.Count == 0)
            {
                return null;
            }

            return zohledneneOsoby;
        }

        /// <summary>
        /// Switches TextMaskFormat to ExcludePromptAndLiterals only for the emptiness test, so the
        /// literal slash and the prompt spaces do not count. An empty box gets a HOME keystroke to
        /// put the caret at the start, and the original format is restored afterwards so other
        /// reads of Text are unaffected.
        /// </summary>
        private void OnMaskedTextBoxClick(object sender, EventArgs e)
        {
            var maskedBox = sender as MaskedTextBox;

            if (maskedBox != null)
            {
                MaskFormat originalFormat = maskedBox.TextMaskFormat;
                bool changed = false;

                if (maskedBox.TextMaskFormat != MaskFormat.ExcludePromptAndLiterals)
                {
                    maskedBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    changed = true;
                }
                if (maskedBox.Text.Length == 0)
                {
                    SendKeys.Send("{HOME}");
                }
                if (changed)
                {
                    maskedBox.TextMaskFormat = originalFormat;
                }

                HelperControl.FixMaskedTextBoxCarretPosition(this, maskedBox);
            }
        }

        /// <summary>
        /// Handles focus arriving at a masked box. An empty box gets HOME. A filled box reached
        /// without a mouse button held (for example by Tab) gets SelectAll, posted through
        /// BeginInvoke so it runs after the Enter event has finished.
        /// </summary>
        private void OnMaskedTextBoxEnter(object sender, EventArgs e)
        {
            var maskedBox = sender as MaskedTextBox;

            if (maskedBox != null)
            {
                if (maskedBox.Text.Length == 0)
                {
                    SendKeys.Send("{HOME}");
                }
                else if (MouseButtons == MouseButtons.None)
                {
                    BeginInvoke((MethodInvoker)maskedBox.SelectAll);
                }
            }
        }

        /// <summary>
        /// The form closes only when ValidateForm passes. On failure it stays open, with the
        /// message already shown by the failing check.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Checking or unchecking the box clears all nine child fields, because SetChildrenEnabled
        /// empties them regardless of the new state.
        /// </summary>
        private void ChckDeti_CheckedChanged(object sender, EventArgs e)
        {
            SetChildrenEnabled(chckDeti.Checked);
        }

        /// <summary>
        /// Example: the spouse box is checked and the user ticks OSVČ. The guard is set and the
        /// spouse box is unchecked. The nested spouse handler skips its own unchecking, resets the
        /// guard, and hides and clears the shared boxes. Back here, the guard is reset again and
        /// the IČ field is shown, already empty.
        /// </summary>
        private void ChckOSVC_CheckedChanged(object sender, EventArgs e)
        {
            if (!_doNotUncheckOthers)
            {
                if (chckManzelka.Checked)
                {
                    _doNotUncheckOthers = true;
                    chckManzelka.Checked = false;
                }

                if (chckFO.Checked)
                {
                    _doNotUncheckOthers = true;
                    chckFO.Checked = false;
                }
            }

            // Reset unconditionally, so the flag cannot stay true after any path through this
            // handler.
            _doNotUncheckOthers = false;
            SetOsvcEnabled(chckOSVC.Checked);
        }

        private void ChckManzelka_CheckedChanged(object sender, EventArgs e)
        {
            if (!_doNotUncheckOthers)
            {
                if (chckOSVC.Checked)
                {
                    _doNotUncheckOthers = true;
                    chckOSVC.Checked = false;
                }

                if (chckFO.Checked)
                {
                    _doNotUncheckOthers = true;
                    chckFO.Checked = false;
                }
            }

            _doNotUncheckOthers = false;
            SetManzelkaEnabled(chckManzelka.Checked);
        }

        /// <summary>
        /// Switching from spouse to natural person works only because of this order. The nested
        /// spouse handler first hides and clears the shared boxes, then SetFOEnabled(true) shows
        /// them again, empty.
        /// </summary>
        private void ChckFO_ChackedChanged(object sender, EventArgs e)
        {
            if (!_doNotUncheckOthers)
            {
                if (chckOSVC.Checked)
                {
                    _doNotUncheckOthers = true;
                    chckOSVC.Checked = false;
                }

                if (chckManzelka.Checked)
                {
                    _doNotUncheckOthers = true;
                    chckManzelka.Checked = false;
                }
            }

            _doNotUncheckOthers = false;
            SetFOEnabled(chckFO.Checked);
        }

        /// <summary>
        /// Checks sections in a fixed order and stops at the first failure, so the user sees one
        /// message at a time.
        /// </summary>
        private bool ValidateForm()
        {
            if (!ValidateManzelka())
            {
                return false;
            }

            if (!ValidateOsvc())
            {
                return false;
            }

            if (!ValidateFyzickaOsoba())
            {
                return false;
            }

            if (!ValidateDeti15Let())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A hidden or unchecked section always passes. The birth number is read through
        /// GetRcMaskedBoxText, so a box holding only the slash and prompt spaces counts as empty.
        /// </summary>
        private bool ValidateManzelka()
        {
            if (!chckManzelka.Checked || !chckManzelka.Visible)
            {
                return true;
            }

            string rc = GetRcMaskedBoxText(txtManzelkaRc);
            if (string.IsNullOrEmpty(rc))
            {
                ShowErrorMessage("Vyplňte prosím rodé číslo manželky!");
                return false;
            }

            if (txtManzelkaJmeno.Text.Trim().Length == 0)
            {
                ShowErrorMessage("Vyplňte prosím křestní jméno manželky!");
                return false;
            }

            if (txtManzelkaPrijmeni.Text.Trim().Length == 0)
            {
                ShowErrorMessage("Vyplňte prosím příjmení manželky!");
                return false;
            }

            return true;
        }

        private bool ValidateFyzickaOsoba()
        {
            if (!chckFO.Checked || !chckFO.Visible)
            {
                return true;
            }

            // Reads the shared spouse boxes, because the natural-person option has no fields of
            // its own.
            string rc = GetRcMaskedBoxText(txtManzelkaRc);
            if (string.IsNullOrEmpty(rc))
            {
                ShowErrorMessage("Vyplňte prosím rodé číslo fyzické osoby!");
                return false;
            }

            if (txtManzelkaJmeno.Text.Trim().Length == 0)
            {
                ShowErrorMessage("Vyplňte prosím křestní jméno fyzické osoby!");
                return false;
            }

            if (txtManzelkaPrijmeni.Text.Trim().Length == 0)
            {
                ShowErrorMessage("Vyplňte prosím příjmení fyzické osoby!");
                return false;
            }

            return true;
        }

        private bool ValidateOsvc()
        {
            if (!chckOSVC.Checked || !chckOSVC.Visible)
            {
                return true;
            }

            // Trim removes the prompt spaces, so an untouched eight-space mask counts as empty.
            if (txtOsvcIc.Text.Trim().Length == 0)
            {
                ShowErrorMessage("Vyplňte prosím IČ OSVČ!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each row is checked by ValidateDite, then birth numbers are compared across rows.
        /// GetDetiDo15Let skips rows with an empty first name, so only rows that would be saved
        /// take part. Example: rows 1 and 3 both holding 123456/7890 give Count 2 against Distinct
        /// 1, which is rejected.
        /// </summary>
        private bool ValidateDeti15Let()
        {
            if (!chckDeti.Checked || !chckDeti.Visible)
            {
                return true;
            }

            if (!ValidateDite(1, GetRcMaskedBoxText(txtDite1Rc), txtDite1Jmeno.Text.Trim(), txtDite1Prijmeni.Text.Trim()))
            {
                return false;
            }

            if (!ValidateDite(2, GetRcMaskedBoxText(txtDite2Rc), txtDite2Jmeno.Text.Trim(), txtDite2Prijmeni.Text.Trim()))
            {
                return false;
            }

            if (!ValidateDite(3, GetRcMaskedBoxText(txtDite3Rc), txtDite3Jmeno.Text.Trim(), txtDite3Prijmeni.Text.Trim()))
            {
                return false;
            }

            var rcs = GetDetiDo15Let().Select(o => o.Identifikace);
            var distinctRcs = rcs.Distinct();

            if (rcs.Count() != distinctRcs.Count())
            {
                ShowErrorMessage("Některá rodná čísla u dětí jsou vyplněna vícekrát!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// A fully empty row is allowed, so rows can be skipped (row 2 empty, row 3 filled). A
        /// partly filled row must have all three values, reported in the order birth number, first
        /// name, surname, with poradi giving the row number.
        /// </summary>
        private bool ValidateDite(int poradi, string rc, string jmeno, string prijmeni)
        {
            if (rc.Length == 0 && jmeno.Length == 0 && prijmeni.Length == 0)
            {
                return true;
            }

            if (rc.Length == 0)
            {
                ShowErrorMessage(string.Format("Vyplňte prosím rodné číslo {0}. dítěte!", poradi));
                return false;
            }

            if (jmeno.Length == 0)
            {
                ShowErrorMessage(string.Format("Vyplňte prosím křestní jméno {0}. dítěte!", poradi));
                return false;
            }

            if (prijmeni.Length == 0)
            {
                ShowErrorMessage(string.Format("Vyplňte prosím příjmení {0}. dítěte!", poradi));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Does not set e.Cancel, so focus may still leave. An invalid entry is wiped, and the
        /// later OK check then reports the field as missing.
        /// </summary>
        private void RodneCislo_Validating(object sender, CancelEventArgs e)
        {
            var textBox = (MaskedTextBox)sender;
            if (!RodneCisloValidator.Validace(textBox.Text))
            {
                textBox.Text = string.Empty;
                ShowErrorMessage("Zadané rodné číslo není platné!");
            }
        }

        private void IC_Validating(object sender, CancelEventArgs e)
        {
            var textBox = (MaskedTextBox)sender;
            if (!StringValidator.IsValidIC(textBox.Text))
            {
                textBox.Text = string.Empty;
                ShowErrorMessage("Zadané IČ není platné!");
            }
        }

        /// <summary>
        /// Same check as for the spouse, plus an age limit: the value from RodneCisloValidator.Vek
        /// must not exceed 15, so exactly 15 is accepted and 16 is rejected.
        /// </summary>
        private void RodneCisloDite_Validating(object sender, CancelEventArgs e)
        {
            var textBox = (MaskedTextBox)sender;
            if (!RodneCisloValidator.Validace(textBox.Text))
            {
                textBox.Text = string.Empty;
                ShowErrorMessage("Zadané rodné číslo není platné!");
                return;
            }
            int vek = RodneCisloValidator.Vek(textBox.Text);
            if (vek > 15)
            {
                textBox.Text = string.Empty;
                ShowErrorMessage("Dítě nemůže být přidáno, jako zohledněná osoba - je starší 15-ti let!");
            }
        }

        /// <summary>
        /// Clears every row even when enabling, so any re-check of chckDeti starts from empty rows.
        /// </summary>
        private void SetChildrenEnabled(bool areEnabled)
        {
            txtDite1Rc.Text = string.Empty;
            txtDite1Rc.Enabled = areEnabled;
            txtDite1Jmeno.Text = string.Empty;
            txtDite1Jmeno.Enabled = areEnabled;
            txtDite1Prijmeni.Text = string.Empty;
            txtDite1Prijmeni.Enabled = areEnabled;

            txtDite2Rc.Text = string.Empty;
            txtDite2Rc.Enabled = areEnabled;
            txtDite2Jmeno.Text = string.Empty;
            txtDite2Jmeno.Enabled = areEnabled;
            txtDite2Prijmeni.Text = string.Empty;
            txtDite2Prijmeni.Enabled = areEnabled;

            txtDite3Rc.Text = string.Empty;
            txtDite3Rc.Enabled = areEnabled;
            txtDite3Jmeno.Text = string.Empty;
            txtDite3Jmeno.Enabled = areEnabled;
            txtDite3Prijmeni.Text = string.Empty;
            txtDite3Prijmeni.Enabled = areEnabled;
        }

        /// <summary>
        /// Visibility, not Enabled, is toggled here. The texts are cleared in both directions, so
        /// loaders must set Checked before writing values.
        /// </summary>
        private void SetManzelkaEnabled(bool isEnabled)
        {
            txtManzelkaRc.Visible = isEnabled;
            txtManzelkaJmeno.Visible = isEnabled;
            txtManzelkaPrijmeni.Visible = isEnabled;

            txtManzelkaRc.Text = string.Empty;
            txtManzelkaJmeno.Text = string.Empty;
            txtManzelkaPrijmeni.Text = string.Empty;

            lblManzelkaRc.Visible = isEnabled;
            lblManzelkaJmeno.Visible = isEnabled;
            lblManzelkaPrijmeni.Visible = isEnabled;
        }

        /// <summary>
        /// Identical to SetManzelkaEnabled because both options share the same controls.
        /// </summary>
        private void SetFOEnabled(bool isEnabled)
        {
            txtManzelkaRc.Visible = isEnabled;
            txtManzelkaJmeno.Visible = isEnabled;
            txtManzelkaPrijmeni.Visible = isEnabled;

            txtManzelkaRc.Text = string.Empty;
            txtManzelkaJmeno.Text = string.Empty;
            txtManzelkaPrijmeni.Text = string.Empty;

            lblManzelkaRc.Visible = isEnabled;
            lblManzelkaJmeno.Visible = isEnabled;
            lblManzelkaPrijmeni.Visible = isEnabled;
        }

        private void SetOsvcEnabled(bool enabled)
        {
            txtOsvcIc.Text = string.Empty;
            txtOsvcIc.Visible = enabled;
            lblOsvcIc.Visible = enabled;
        }

        /// <summary>
        /// Checked is set first because its handler clears the shared boxes. Writing the texts
        /// before it would lose them.
        /// </summary>
        private void SetManzelka(ZohlednenaOsoba osoba)
        {
            chckManzelka.Checked = true;
            txtManzelkaRc.Text = osoba.Identifikace;
            txtManzelkaJmeno.Text = osoba.Jmeno;
            txtManzelkaPrijmeni.Text = osoba.Prijmeni;
        }

        private void SetFyzickaOsoba(ZohlednenaOsoba osoba)
        {
            chckFO.Checked = true;
            txtManzelkaRc.Text = osoba.Identifikace;
            txtManzelkaJmeno.Text = osoba.Jmeno;
            txtManzelkaPrijmeni.Text = osoba.Prijmeni;
        }

        private void SetOsvc(ZohlednenaOsoba osoba)
        {
            chckOSVC.Checked = true;
            txtOsvcIc.Text = osoba.Identifikace;
        }

        /// <summary>
        /// Fills rows in order. With more than three records, row 3 is overwritten each time, so
        /// children a, b, c, d end up as a, b, d. Nothing is cleared here; the rows are emptied
        /// only when chckDeti actually flips from unchecked to checked, so rows beyond the supplied
        /// count keep any older text if the box was already checked.
        /// </summary>
        public void SetDetiDo15Let(IEnumerable<ZohlednenaOsoba> deti)
        {
            ZohlednenaOsoba d1 = null;
            ZohlednenaOsoba d2 = null;
            ZohlednenaOsoba d3 = null;

            foreach (var d in deti)
            {
                if (d1 == null)
                {
                    d1 = d;
                }
                else if (d2 == null)
                {
                    d2 = d;
                }
                else
                {
                    d3 = d;
                }
            }

            if (d1 != null)
            {
                chckDeti.Checked = true;
                txtDite1Rc.Text = d1.Identifikace;
                txtDite1Jmeno.Text = d1.Jmeno;
                txtDite1Prijmeni.Text = d1.Prijmeni;
            }

            if (d2 != null)
            {
                txtDite2Rc.Text = d2.Identifikace;
                txtDite2Jmeno.Text = d2.Jmeno;
                txtDite2Prijmeni.Text = d2.Prijmeni;
            }

            if (d3 != null)
            {
                txtDite3Rc.Text = d3.Identifikace;
                txtDite3Jmeno.Text = d3.Jmeno;
                txtDite3Prijmeni.Text = d3.Prijmeni;
            }
        }

        /// <summary>
        /// Reads only Checked, not Visible. The slash is removed from the birth number, but prompt
        /// spaces are not.
        /// </summary>
        private ZohlednenaOsoba GetManzelka()
        {
            if (!chckManzelka.Checked)
            {
                return null;
            }

            return new ZohlednenaOsoba
            {
                Typ = "M",
                Identifikace = txtManzelkaRc.Text.Replace("/", string.Empty),
                Jmeno = txtManzelkaJmeno.Text,
                Prijmeni = txtManzelkaPrijmeni.Text
            };
        }

        private ZohlednenaOsoba GetFyzickaOsoba()
        {
            if (!chckFO.Checked)
            {
                return null;
            }

            return new ZohlednenaOsoba
            {
                Typ = "F",
                Identifikace = txtManzelkaRc.Text.Replace("/", string.Empty),
                Jmeno = txtManzelkaJmeno.Text,
                Prijmeni = txtManzelkaPrijmeni.Text
            };
        }

        private ZohlednenaOsoba GetOsvc()
        {
            if (!chckOSVC.Checked)
            {
                return null;
            }

            return new ZohlednenaOsoba
            {
                Typ = "O",
                Identifikace = txtOsvcIc.Text
            };
        }

        /// <summary>
        /// Lazy iterator: a row is produced only when its first name is non-empty, whatever its
        /// other fields hold, and the controls are read at each enumeration.
        /// </summary>
        private IEnumerable<ZohlednenaOsoba> GetDetiDo15Let()
        {
            if (chckDeti.Checked)
            {
                if (!string.IsNullOrEmpty(txtDite1Jmeno.Text))
                {
                    var dite = new ZohlednenaOsoba
                    {
                        Typ = "D",
                        Identifikace = txtDite1Rc.Text.Replace("/", string.Empty),
                        Jmeno = txtDite1Jmeno.Text,
                        Prijmeni = txtDite1Prijmeni.Text
                    };

                    yield return dite;
                }

                if (!string.IsNullOrEmpty(txtDite2Jmeno.Text))
                {
                    var dite = new ZohlednenaOsoba
                    {
                        Typ = "D",
                        Identifikace = txtDite2Rc.Text.Replace("/", string.Empty),
                        Jmeno = txtDite2Jmeno.Text,
                        Prijmeni = txtDite2Prijmeni.Text
                    };

                    yield return dite;
                }

                if (!string.IsNullOrEmpty(txtDite3Jmeno.Text))
                {
                    var dite = new ZohlednenaOsoba
                    {
                        Typ = "D",
                        Identifikace = txtDite3Rc.Text.Replace("/", string.Empty),
                        Jmeno = txtDite3Jmeno.Text,
                        Prijmeni = txtDite3Prijmeni.Text
                    };

                    yield return dite;
                }
            }
        }

        /// <summary>
        /// Example: "123456/7890" becomes "1234567890", and an untouched box ("      /    ")
        /// becomes an empty string.
        /// </summary>
        private string GetRcMaskedBoxText(MaskedTextBox tb)
        {
            return tb.Text.Replace("/", string.Empty).Replace(" ", string.Empty).Trim();
        }

        // likvidace zdroju
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, when disposing is true. The base
            // call then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // navrh okna
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZohledneneOsoby));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelDeti = new System.Windows.Forms.Panel();
            this.chckDeti = new System.Windows.Forms.CheckBox();
            this.txtDite1Rc = new System.Windows.Forms.MaskedTextBox();
            this.txtDite2Rc = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDite3Rc = new System.Windows.Forms.MaskedTextBox();
            this.txtDite1Jmeno = new System.Windows.Forms.TextBox();
            this.txtDite2Jmeno = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDite3Jmeno = new System.Windows.Forms.TextBox();
            this.txtDite1Prijmeni = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDite2Prijmeni = new System.Windows.Forms.TextBox();
            this.txtDite3Prijmeni = new System.Windows.Forms.TextBox();
            this.chckFO = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblOsvcIc = new System.Windows.Forms.Label();
            this.lblManzelkaRc = new System.Windows.Forms.Label();
            this.lblManzelkaJmeno = new System.Windows.Forms.Label();
            this.lblManzelkaPrijmeni = new System.Windows.Forms.Label();
            this.txtManzelkaPrijmeni = new System.Windows.Forms.TextBox();
            this.txtManzelkaJmeno = new System.Windows.Forms.TextBox();
            this.txtOsvcIc = new System.Windows.Forms.MaskedTextBox();
            this.txtManzelkaRc = new System.Windows.Forms.MaskedTextBox();
            this.chckOSVC = new System.Windows.Forms.CheckBox();
            this.chckManzelka = new System.Windows.Forms.CheckBox();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panelDeti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.panelDeti);
            this.groupBox1.Controls.Add(this.chckFO);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.lblOsvcIc);
            this.groupBox1.Controls.Add(this.lblManzelkaRc);
            this.groupBox1.Controls.Add(this.lblManzelkaJmeno);
            this.groupBox1.Controls.Add(this.lblManzelkaPrijmeni);
            this.groupBox1.Controls.Add(this.txtManzelkaPrijmeni);
            this.groupBox1.Controls.Add(this.txtManzelkaJmeno);
            this.groupBox1.Controls.Add(this.txtOsvcIc);
            this.groupBox1.Controls.Add(this.txtManzelkaRc);
            this.groupBox1.Controls.Add(this.chckOSVC);
            this.groupBox1.Controls.Add(this.chckManzelka);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(422, 246);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "       Osoby zohledněné pro kalkulaci pojistného";
            // 
            // panelDeti
            // 
            this.panelDeti.Controls.Add(this.chckDeti);
            this.panelDeti.Controls.Add(this.txtDite1Rc);
            this.panelDeti.Controls.Add(this.txtDite2Rc);
            this.panelDeti.Controls.Add(this.label6);
            this.panelDeti.Controls.Add(this.txtDite3Rc);
            this.panelDeti.Controls.Add(this.txtDite1Jmeno);
            this.panelDeti.Controls.Add(this.txtDite2Jmeno);
            this.panelDeti.Controls.Add(this.label5);
            this.panelDeti.Controls.Add(this.txtDite3Jmeno);
            this.panelDeti.Controls.Add(this.txtDite1Prijmeni);
            this.panelDeti.Controls.Add(this.label4);
            this.panelDeti.Controls.Add(this.txtDite2Prijmeni);
            this.panelDeti.Controls.Add(this.txtDite3Prijmeni);
            this.panelDeti.Location = new System.Drawing.Point(12, 110);
            this.panelDeti.Name = "panelDeti";
            this.panelDeti.Size = new System.Drawing.Size(401, 127);
            this.panelDeti.TabIndex = 17;
            // 
            // chckDeti
            // 
            this.chckDeti.AutoSize = true;
            this.chckDeti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chckDeti.Location = new System.Drawing.Point(3, 3);
            this.chckDeti.Name = "chckDeti";
            this.chckDeti.Size = new System.Drawing.Size(116, 17);
            this.chckDeti.TabIndex = 6;
            this.chckDeti.Text = "Dítě do 15-ti let";
            this.chckDeti.UseVisualStyleBackColor = true;
            this.chckDeti.CheckedChanged += new System.EventHandler(ChckDeti_CheckedChanged);
            // 
            // txtDite1Rc
            // 
            this.txtDite1Rc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDite1Rc.Location = new System.Drawing.Point(2, 45);
            this.txtDite1Rc.Mask = "000000\\/0009";
            this.txtDite1Rc.Name = "txtDite1Rc";
            this.txtDite1Rc.PromptChar = ' ';
            this.txtDite1Rc.Size = new System.Drawing.Size(100, 20);
            this.txtDite1Rc.TabIndex = 7;
            this.txtDite1Rc.Click += new System.EventHandler(this.OnMaskedTextBoxClick);
            this.txtDite1Rc.Enter += new System.EventHandler(this.OnMaskedTextBoxEnter);
            this.txtDite1Rc.Validating += new System.ComponentModel.CancelEventHandler(this.RodneCisloDite_Validating);
            // 
            // txtDite2Rc
            // 
            this.txtDite2Rc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDite2Rc.Location = new System.Drawing.Point(2, 71);
            this.txtDite2Rc.Mask = "000000\\/0009";
            this.txtDite2Rc.Name = "txtDite2Rc";
            this.txtDite2Rc.PromptChar = ' ';
            this.txtDite2Rc.Size = new System.Drawing.Size(100, 20);
            this.txtDite2Rc.TabIndex = 10;
            this.txtDite2Rc.Click += new System.EventHandler(this.OnMaskedTextBoxClick);
            this.txtDite2Rc.Enter += new System.EventHandler(this.OnMaskedTextBoxEnter);
            this.txtDite2Rc.Validating += new System.ComponentModel.CancelEventHandler(this.RodneCisloDite_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(-1, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Rodné číslo";
            // 
            // txtDite3Rc
            // 
            this.txtDite3Rc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDite3Rc.Location = new System.Drawing.Point(2, 97);
            this.txtDite3Rc.Mask = "000000\\/0009";
            this.txtDite3Rc.Name = "txtDite3Rc";
            this.txtDite3Rc.PromptChar = ' ';
            this.txtDite3Rc.Size = new System.Drawing.Size(100, 20);
            this.txtDite3Rc.TabIndex = 13;
            this.txtDite3Rc.Click += new System.EventHandler(this.OnMaskedTextBoxClick);
            this.txtDite3Rc.Enter += new System.EventHandler(this.OnMaskedTextBoxEnter);
            this.txtDite3Rc.Validating += new System.ComponentModel.CancelEventHandler(this.RodneCisloDite_Validating);
            // 
            // txtDite1Jmeno
            // 
            this.txtDite1Jmeno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDite1Jmeno.Location = new System.Drawing.Point(108, 45);
            this.txtDite1Jmeno.Name = "txtDite1Jmeno";
            this.txtDite1Jmeno.Size = new System.Drawing.Size(140, 20);
            this.txtDite1Jmeno.TabIndex = 8;
            // 
            // txtDite2Jmeno
            // 
            this.txtDite2Jmeno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDite2Jmeno.Location = new System.Drawing.Point(108, 71);
            this.txtDite2Jmeno.Name = "txtDite2Jmeno";
            this.txtDite2Jmeno.Size = new System.Drawing.Size(140, 20);
            this.txtDite2Jmeno.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(106, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Jméno";
            // 
            // txtDite3Jmeno
            // 
            this.txtDite3Jmeno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDite3Jmeno.Location = new System.Drawing.Point(108, 97);
            this.txtDite3Jmeno.Name = "txtDite3Jmeno";
            this.txtDite3Jmeno.Size = new System.Drawing.Size(140, 20);
            this.txtDite3Jmeno.TabIndex = 14;
            // 
            // txtDite1Prijmeni
            // 
            this.txtDite1Prijmeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDite1Prijmeni.Location = new System.Drawing.Point(254, 45);
            this.txtDite1Prijmeni.Name = "txtDite1Prijmeni";
            this.txtDite1Prijmeni.Size = new System.Drawing.Size(140, 20);
            this.txtDite1Prijmeni.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(251, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Příjmení";
            // 
            // txtDite2Prijmeni
            // 
            this.txtDite2Prijmeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDite2Prijmeni.Location = new System.Drawing.Point(254, 71);
            this.txtDite2Prijmeni.Name = "txtDite2Prijmeni";
            this.txtDite2Prijmeni.Size = new System.Drawing.Size(140, 20);
            this.txtDite2Prijmeni.TabIndex = 12;
            // 
            // txtDite3Prijmeni
            // 
            this.txtDite3Prijmeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDite3Prijmeni.Location = new System.Drawing.Point(254, 97);
            this.txtDite3Prijmeni.Name = "txtDite3Prijmeni";
            this.txtDite3Prijmeni.Size = new System.Drawing.Size(140, 20);
            this.txtDite3Prijmeni.TabIndex = 15;
            // 
            // chckFO
            // 
            this.chckFO.AutoSize = true;
            this.chckFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chckFO.Location = new System.Drawing.Point(218, 30);
            this.chckFO.Name = "chckFO";
            this.chckFO.Size = new System.Drawing.Size(107, 17);
            this.chckFO.TabIndex = 16;
            this.chckFO.Text = "Fyzická osoba";
            this.chckFO.UseVisualStyleBackColor = true;
            this.chckFO.CheckedChanged += new System.EventHandler(ChckFO_ChackedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JaldaLia.Properties.Resources.users;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(14, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // lblOsvcIc
            // 
            this.lblOsvcIc.AutoSize = true;
            this.lblOsvcIc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOsvcIc.Location = new System.Drawing.Point(12, 60);
            this.lblOsvcIc.Name = "lblOsvcIc";
            this.lblOsvcIc.Size = new System.Drawing.Size(17, 13);
            this.lblOsvcIc.TabIndex = 8;
            this.lblOsvcIc.Text = "IČ";
            // 
            // lblManzelkaRc
            // 
            this.lblManzelkaRc.AutoSize = true;
            this.lblManzelkaRc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblManzelkaRc.Location = new System.Drawing.Point(12, 60);
            this.lblManzelkaRc.Name = "lblManzelkaRc";
            this.lblManzelkaRc.Size = new System.Drawing.Size(65, 13);
            this.lblManzelkaRc.TabIndex = 8;
            this.lblManzelkaRc.Text = "Rodné číslo";
            // 
            // lblManzelkaJmeno
            // 
            this.lblManzelkaJmeno.AutoSize = true;
            this.lblManzelkaJmeno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblManzelkaJmeno.Location = new System.Drawing.Point(119, 60);
            this.lblManzelkaJmeno.Name = "lblManzelkaJmeno";
            this.lblManzelkaJmeno.Size = new System.Drawing.Size(38, 13);
            this.lblManzelkaJmeno.TabIndex = 8;
            this.lblManzelkaJmeno.Text = "Jméno";
            // 
            // lblManzelkaPrijmeni
            // 
            this.lblManzelkaPrijmeni.AutoSize = true;
            this.lblManzelkaPrijmeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblManzelkaPrijmeni.Location = new System.Drawing.Point(264, 60);
            this.lblManzelkaPrijmeni.Name = "lblManzelkaPrijmeni";
            this.lblManzelkaPrijmeni.Size = new System.Drawing.Size(48, 13);
            this.lblManzelkaPrijmeni.TabIndex = 8;
            this.lblManzelkaPrijmeni.Text = "Příjmení";
            // 
            // txtManzelkaPrijmeni
            // 
            this.txtManzelkaPrijmeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtManzelkaPrijmeni.Location = new System.Drawing.Point(267, 76);
            this.txtManzelkaPrijmeni.Name = "txtManzelkaPrijmeni";
            this.txtManzelkaPrijmeni.Size = new System.Drawing.Size(140, 20);
            this.txtManzelkaPrijmeni.TabIndex = 5;
            // 
            // txtManzelkaJmeno
            // 
            this.txtManzelkaJmeno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtManzelkaJmeno.Location = new System.Drawing.Point(121, 76);
            this.txtManzelkaJmeno.Name = "txtManzelkaJmeno";
            this.txtManzelkaJmeno.Size = new System.Drawing.Size(140, 20);
            this.txtManzelkaJmeno.TabIndex = 4;
            // 
            // txtOsvcIc
            // 
            this.txtOsvcIc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOsvcIc.Location = new System.Drawing.Point(15, 76);
            this.txtOsvcIc.Mask = "00000000";
            this.txtOsvcIc.Name = "txtOsvcIc";
            this.txtOsvcIc.PromptChar = ' ';
            this.txtOsvcIc.Size = new System.Drawing.Size(100, 20);
            this.txtOsvcIc.TabIndex = 3;
            this.txtOsvcIc.Click += new System.EventHandler(this.OnMaskedTextBoxClick);
            this.txtOsvcIc.Enter += new System.EventHandler(this.OnMaskedTextBoxEnter);
            this.txtOsvcIc.Validating += new System.ComponentModel.CancelEventHandler(this.IC_Validating);
            // 
            // txtManzelkaRc
            // 
            this.txtManzelkaRc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtManzelkaRc.Location = new System.Drawing.Point(15, 76);
            this.txtManzelkaRc.Mask = "000000\\/0009";
            this.txtManzelkaRc.Name = "txtManzelkaRc";
            this.txtManzelkaRc.PromptChar = ' ';
            this.txtManzelkaRc.Size = new System.Drawing.Size(100, 20);
            this.txtManzelkaRc.TabIndex = 3;
            this.txtManzelkaRc.Click += new System.EventHandler(this.OnMaskedTextBoxClick);
            this.txtManzelkaRc.Enter += new System.EventHandler(this.OnMaskedTextBoxEnter);
            this.txtManzelkaRc.Validating += new System.ComponentModel.CancelEventHandler(this.RodneCislo_Validating);
            // 
            // chckOSVC
            // 
            this.chckOSVC.AutoSize = true;
            this.chckOSVC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chckOSVC.Location = new System.Drawing.Point(136, 30);
            this.chckOSVC.Name = "chckOSVC";
            this.chckOSVC.Size = new System.Drawing.Size(59, 17);
            this.chckOSVC.TabIndex = 2;
            this.chckOSVC.Text = "OSVČ";
            this.chckOSVC.UseVisualStyleBackColor = true;
            this.chckOSVC.CheckedChanged += new System.EventHandler(ChckOSVC_CheckedChanged);
            // 
            // chckManzelka
            // 
            this.chckManzelka.AutoSize = true;
            this.chckManzelka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chckManzelka.Location = new System.Drawing.Point(15, 30);
            this.chckManzelka.Name = "chckManzelka";
            this.chckManzelka.Size = new System.Drawing.Size(86, 17);
            this.chckManzelka.TabIndex = 1;
            this.chckManzelka.Text = "Manžel/ka";
            this.chckManzelka.UseVisualStyleBackColor = true;
            this.chckManzelka.CheckedChanged += new System.EventHandler(ChckManzelka_CheckedChanged);
            // 
            // btnStorno
            // 
            this.btnStorno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStorno.Location = new System.Drawing.Point(349, 260);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(86, 32);
            this.btnStorno.TabIndex = 17;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(btnStorno_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOk.Location = new System.Drawing.Point(256, 260);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(86, 32);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // FormZohledneneOsoby
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::JaldaLia.Properties.Resources.bg_dialog;
            this.ClientSize = new System.Drawing.Size(448, 300);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(464, 339);
            this.MinimumSize = new System.Drawing.Size(464, 339);
            this.Name = "FormZohledneneOsoby";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Úprava zohledněných osob pro kalkulaci";
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelDeti.ResumeLayout(false);
            this.panelDeti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
