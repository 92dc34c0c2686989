/*
 * Menu form that opens the FormSeznamZadanek form while hiding both itself and the main menu. It
 * returns to the main menu through the base class navigation. Each time it becomes visible, it
 * enables the FormSeznamZadanek button only if the protected configuration data verifies.
 */
using JaldaLia.Common;
using JaldaLia.Common.Helpers;
using System;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Windows.Forms;


namespace JaldaLia
{
    public partial class FormDokumentyMenu : FormBase
    {
        public FormDokumentyMenu()
        {
            InitializeComponent();
        }

        private void NavigateToMainMenu(object sender, EventArgs e)
        {
            this.FormAction = EnumFormAction.Close;
            base.NavigateToMainMenu(sender, e);            
        }

        private void btnSeznamZadanek_Click(object sender, EventArgs e)
        {
            FormSeznamZadanek formSeznamZadanek = GetFormSeznamZadanek(true);
            FormHlavniNabidka formHlavniNabidka = GetFormHlavniMenu(false);
            // GetFormHlavniMenu may return null, so the main menu is hidden only when one is
            // returned.
            if (formHlavniNabidka != null)
                formHlavniNabidka.Hide();

            this.Hide();
            formSeznamZadanek.Show();

        }

        private void btnDalsiDokumenty_Click(object sender, EventArgs e)
        {
            // Process.Start hands the address to the operating system shell, which opens it with
            // the default handler.
            System.Diagnostics.Process.Start("http://cis3.vendor.example/autovip");
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            NavigateToMainMenu(this, new EventArgs());
        }

        private void FormDokumentyMenu_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                var config = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
                // This check runs on every show, so a configuration change takes effect the next
                // time the menu appears.
                btnSeznamZadanek.Enabled = config.VerifyConfigData();
            }
        }


    }
}
