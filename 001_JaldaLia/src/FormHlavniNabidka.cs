/*
 * Main menu form of the application. The constructor shows a splash screen, builds the controls,
 * creates a new form pool and registers this form in it. Each time the form becomes visible, it
 * hides the splash, fills the registration and VNP labels, and enables or disables buttons from
 * the current configuration. Most menu buttons hide this form and show a form obtained through the
 * inherited Get…(true) helpers; the documents form opens alongside it. A timer enabled on load
 * closes the application once the calendar day differs from the launch day.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using JaldaLia.Classes;
using JaldaLia.Common;
using JaldaLia.Helpers;

namespace JaldaLia
{
    public partial class FormHlavniNabidka : FormBase
    {
        public FormHlavniNabidka()
        {
            // The splash stays up through InitializeComponent and SetupForm. It is hidden in
            // FormHlavniNabidka_VisibleChanged once the form is actually shown.
            HelperImageSplashScreen.Show();

            LogInfo("Spouštím konstruktor formuláře Hlavní nabídka.");
            InitializeComponent();
            LogInfo("Spouštím SetupForm.");
            SetupForm();
            LogInfo("Konstruktor proběhl bez chyb.");
        }

        private void SetupForm()
        {
            LogInfo("AssignFormPool.");
            // A fresh pool is assigned before this form is added, so the main menu is the first
            // form registered in it.
            AssignFormPool(new FormPool());
            LogInfo("AssignFormPool.");
            AddFormToPool(this);
            LogInfo("AssignFormPool.");
            AddVersionToFormCaption();
            LogInfo("SetupForm - hotovo.");
        }

        private void ShowFormNastaveni()
        {
            FormNastaveni formNastaveni = GetFormNastaveni(true);
            this.Hide();
            formNastaveni.Show();
        }

        private void ShowFormSjednaneSmlouvy()
        {
            FormSeznamSmluv formSeznamSmluv = GetFormSeznamSmluv(true);
            this.Hide();
            formSeznamSmluv.Show();
        }

        private void ShowFormSeznamVNP()
        {
            FormSeznamVNP formSeznamVNP = GetFormSeznamVNP(true);
            this.Hide();
            formSeznamVNP.Show();
        }

        /// <summary>
        /// Unlike the other Show methods, this one does not hide the menu, so the documents form
        /// opens on top of the visible main menu.
        /// </summary>
        private void ShowFormDokumenty()
        {
            FormDokumentyMenu formDokumenty = GetFormDokumenty(true);
            formDokumenty.Show();
        }

        private void ShowFormPruvodce()
        {
            FormPruvodce formPruvodce = GetFormPruvodce(true);
            this.Hide();
            formPruvodce.Show();
        }

        private void FormHlavniNabidka_Load(object sender, EventArgs e)
        {
            // The designer sets the interval to 600000 ms, so the day check in timer1_Tick runs
            // every ten minutes while the application is open.
            this.timer1.Enabled = true;
        }

        private void FormHlavniNabidka_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on hide as well as show. This block runs only on the first
            // show: it clears FormIsNew, restores the window state and brings the window to the
            // front.
            if (FormIsNew && this.Visible)
            {
                this.FormIsNew = false;
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                Program.BringAppWindowToFront(this.Handle);
            }

            // Runs every time the form is shown, for example on return from the settings form, so
            // labels and button states always reflect the configuration as it is now.
            if (this.Visible)
            {
                HelperImageSplashScreen.Hide();

                // registrační a evidenční číslo
                HelperConfiguration helper = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
                RegistrationVnp vnp = HelperVnpConfiguration.GetConfiguration();

                this.BackColor = GlobalSettings.BarvaPozadi;

                // If the configuration fails verification, both numbers show "-". The same check
                // below then disables the new-contract and contract-list buttons.
                if (helper.VerifyConfigData())
                {
                    this.lblRegistracniCislo.Text = string.IsNullOrEmpty(helper.RegistracniCislo) ? "-" : helper.RegistracniCislo;
                    this.lblEvidencniCislo.Text = string.IsNullOrEmpty(helper.EvidencniCislo) ? "-" : helper.EvidencniCislo;
                }
                else
                {
                    this.lblRegistracniCislo.Text = "-";
                    this.lblEvidencniCislo.Text = "-";
                }
                this.lblPlatnostDo.Text = GlobalSettings.GetDatumMaximalniPlatnostiAplikace().ToString(Constants.DateFormatSimple);
                this.lblDnesniDatum.Text = GlobalSettings.DnesniDatumStringLong;

                // VNP details appear only when VNP access is granted and the configuration is
                // valid. Otherwise the labels show "-" and the VNP button is disabled.
                if (vnp.PristupVNP && vnp.IsValid())
                {
                    this.lblRegistracniCisloVnp.Text = vnp.RegistracniCislo;
                    this.lblEvidencniCisloVnp.Text = vnp.EvidencniCislo;
                    this.lblCisloSmlouvyVnp.Text = vnp.CisloSmlouvy;
                    this.btnVNP.Enabled = true;
                }
                else
                {
                    this.lblRegistracniCisloVnp.Text = "-";
                    this.lblEvidencniCisloVnp.Text = "-";
                    this.lblCisloSmlouvyVnp.Text = "-";
                    this.btnVNP.Enabled = false;
                }

                bool configOk = helper.VerifyConfigData();
                this.btnNovaSmlouva.Enabled = configOk;
                this.btnSjednaneSmlouvy.Enabled = configOk;

                if (GlobalSettings.TestovaciVerze())
                {
                    // The suffix is appended after the label is set, so "12345" becomes "12345
                    // (testovací)". It does not pile up across shows, because the label is
                    // reassigned on every visible change.
                    var temp = this.lblEvidencniCislo.Text;
                    this.lblEvidencniCislo.Text = String.Format("{0} (testovací)", temp);
                }

                // This needs only the access flag, not IsValid, so the label can read "-
                // (testovací)".
                if (GlobalSettings.TestovaciVerzeVnp() && vnp.PristupVNP)
                {
                    var temp = this.lblEvidencniCisloVnp.Text;
                    this.lblEvidencniCisloVnp.Text = String.Format("{0} (testovací)", temp);
                }

                btnCIS3.Enabled = HelperAccessCIS3.HasAccess();
            }
        }

        private void FormHlavniNabidka_Activated(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void btnNovaSmlouva_Click(object sender, EventArgs e)
        {
            ShowFormPruvodce();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the application running. On Yes, all pooled forms
            // are cleared before the application exits.
            if (MessageBox.Show(this, Constants.ConfirmationUkoncitAplikaci, Constants.CaptionUkoncitAplikaci, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            ClearAllForms();
            Application.Exit();
        }

        private void btnNastaveni_Click(object sender, EventArgs e)
        {
            ShowFormNastaveni();
        }

        private void btnCIS3_Click(object sender, EventArgs e)
        {
            // Access is checked again at click time. The external process is started only when a
            // non-empty login URL is returned.
            if (HelperAccessCIS3.HasAccess())
            {
                var cis3Url = HelperAccessCIS3.GetLoginUrl();
                if (!String.IsNullOrEmpty(cis3Url))
                {
                    Process.Start("iexplore", cis3Url);
                }
            }
        }

        private void btnPojisteniZaruk_Click(object sender, EventArgs e)
        {
            Process.Start("https://ontario.colonnade.cz/Login"); // 11.6.2018 firma pojišťující záruky
        }

        private void btnSjednaneSmlouvy_Click(object sender, EventArgs e)
        {
            ShowFormSjednaneSmlouvy();
        }

        private void btnSeznamVNP_Click(object sender, EventArgs e)
        {
            ShowFormSeznamVNP();
        }

        private void btnDokumenty_Click(object sender, EventArgs e)
        {
            ShowFormDokumenty();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Compares today's date with the launch date. For example, started at 23:50 on day D,
            // the first tick after midnight sees D+1 > D and exits.
            DateTime today = DateTime.Today; // Dnešní datum je víceméně konstanta v aplikaci.

            if (today > GlobalSettings.DenSpusteniAplikace.Date)
            {
                // The exit flag is set and the close confirmation is suppressed before forms are
                // cleared, so this shutdown does not prompt the user.
                GlobalSettings.UserExitEvent = true;
                ShowCloseDialogConfirmation = false;
                ClearAllForms();
                Application.Exit();
            }
        }
    }
}
