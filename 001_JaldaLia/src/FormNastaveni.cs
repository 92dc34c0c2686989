using System;
using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Classes;
using JaldaLia.Common;
using JaldaLia.Common.Helpers;
using JaldaLia.Helpers;

namespace JaldaLia
{
    /// <summary>
    /// Nastavení: the print mode kept in the configuration (straight to the printer or through a
    /// PDF) beside the default printer, the registration data on file, sending today's log files
    /// to the support and the remote-support download.
    /// </summary>
    public class FormNastaveni : FormBase
    {
        private readonly HelperConfiguration _configuration = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
        private GroupBox gbTisk;
        private RadioButton rbTiskPrimo;
        private RadioButton rbTiskPresPdf;
        private Label lblTiskarna;
        private GroupBox gbRegistrace;
        private Label lblRegistrace;
        private Button btnOdeslatLogy;
        private Button btnVzdalenaPodpora;

        public FormNastaveni()
        {
            InitializeComponent();
            SetupForm();
        }

        private void InitializeComponent()
        {
            this.gbTisk = new GroupBox();
            this.rbTiskPrimo = new RadioButton();
            this.rbTiskPresPdf = new RadioButton();
            this.lblTiskarna = new Label();
            this.gbRegistrace = new GroupBox();
            this.lblRegistrace = new Label();
            this.btnOdeslatLogy = new Button();
            this.btnVzdalenaPodpora = new Button();
            this.SuspendLayout();
            // 
            // gbTisk
            // 
            this.gbTisk.Controls.Add(this.rbTiskPrimo);
            this.gbTisk.Controls.Add(this.rbTiskPresPdf);
            this.gbTisk.Controls.Add(this.lblTiskarna);
            this.gbTisk.Location = new Point(12, 12);
            this.gbTisk.Name = "gbTisk";
            this.gbTisk.Size = new Size(420, 95);
            this.gbTisk.TabIndex = 0;
            this.gbTisk.Text = "Tisk";
            // 
            // rbTiskPrimo
            // 
            this.rbTiskPrimo.Location = new Point(12, 20);
            this.rbTiskPrimo.Name = "rbTiskPrimo";
            this.rbTiskPrimo.Size = new Size(390, 20);
            this.rbTiskPrimo.TabIndex = 0;
            this.rbTiskPrimo.Text = "Tisknout přímo na tiskárnu";
            // 
            // rbTiskPresPdf
            // 
            this.rbTiskPresPdf.Location = new Point(12, 43);
            this.rbTiskPresPdf.Name = "rbTiskPresPdf";
            this.rbTiskPresPdf.Size = new Size(390, 20);
            this.rbTiskPresPdf.TabIndex = 1;
            this.rbTiskPresPdf.Text = "Tisknout přes PDF";
            this.rbTiskPresPdf.CheckedChanged += new EventHandler(this.rbTiskPresPdf_CheckedChanged);
            // 
            // lblTiskarna
            // 
            this.lblTiskarna.Location = new Point(12, 68);
            this.lblTiskarna.Name = "lblTiskarna";
            this.lblTiskarna.Size = new Size(390, 20);
            // 
            // gbRegistrace
            // 
            this.gbRegistrace.Controls.Add(this.lblRegistrace);
            this.gbRegistrace.Location = new Point(12, 115);
            this.gbRegistrace.Name = "gbRegistrace";
            this.gbRegistrace.Size = new Size(420, 115);
            this.gbRegistrace.TabIndex = 1;
            this.gbRegistrace.Text = "Registrace";
            // 
            // lblRegistrace
            // 
            this.lblRegistrace.Location = new Point(12, 18);
            this.lblRegistrace.Name = "lblRegistrace";
            this.lblRegistrace.Size = new Size(400, 90);
            // 
            // btnOdeslatLogy
            // 
            this.btnOdeslatLogy.Location = new Point(12, 240);
            this.btnOdeslatLogy.Name = "btnOdeslatLogy";
            this.btnOdeslatLogy.Size = new Size(200, 35);
            this.btnOdeslatLogy.TabIndex = 2;
            this.btnOdeslatLogy.Text = "Odeslat log soubory podpoře";
            this.btnOdeslatLogy.UseVisualStyleBackColor = true;
            this.btnOdeslatLogy.Click += new EventHandler(this.btnOdeslatLogy_Click);
            // 
            // btnVzdalenaPodpora
            // 
            this.btnVzdalenaPodpora.Location = new Point(232, 240);
            this.btnVzdalenaPodpora.Name = "btnVzdalenaPodpora";
            this.btnVzdalenaPodpora.Size = new Size(200, 35);
            this.btnVzdalenaPodpora.TabIndex = 3;
            this.btnVzdalenaPodpora.Text = "Vzdálená podpora";
            this.btnVzdalenaPodpora.UseVisualStyleBackColor = true;
            this.btnVzdalenaPodpora.Click += new EventHandler(this.btnVzdalenaPodpora_Click);
            // 
            // FormNastaveni
            // 
            this.ClientSize = new Size(444, 287);
            this.Controls.Add(this.gbTisk);
            this.Controls.Add(this.gbRegistrace);
            this.Controls.Add(this.btnOdeslatLogy);
            this.Controls.Add(this.btnVzdalenaPodpora);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormNastaveni";
            this.Text = "Nastavení";
            this.VisibleChanged += new EventHandler(this.FormNastaveni_VisibleChanged);
            this.ResumeLayout(false);
        }

        private void SetupForm()
        {
            AddVersionToFormCaption();
            SetupColoringScheme();
            AddActiveButton("Hlavní menu", "Návrat do hlavního menu", NavigateToMainMenu);
        }

        private void FormNastaveni_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            FormIsLoading = true;
            try
            {
                rbTiskPresPdf.Checked = _configuration.PrintMode == EnumPrintMode.DirectThroughPDF;
                rbTiskPrimo.Checked = !rbTiskPresPdf.Checked;
            }
            finally
            {
                FormIsLoading = false;
            }
            lblTiskarna.Text = "Výchozí tiskárna: " + HelperDefaultPrinter.GetDefaultPrinter2();

            RegistrationVnp vnp = HelperVnpConfiguration.GetConfiguration();
            lblRegistrace.Text = string.Format("Registrační číslo: {0}\nEvidenční číslo: {1}\nDatum registrace: {2}\nVNP registrační číslo: {3}\nVNP evidenční číslo: {4}\nVNP číslo smlouvy: {5}",
                OrDash(_configuration.RegistracniCislo), OrDash(_configuration.EvidencniCislo), OrDash(_configuration.DatumRegistrace),
                OrDash(vnp.RegistracniCislo), OrDash(vnp.EvidencniCislo), OrDash(vnp.CisloSmlouvy));
        }

        private static string OrDash(string value)
        {
            return string.IsNullOrEmpty(value) ? "-" : value;
        }

        private void rbTiskPresPdf_CheckedChanged(object sender, EventArgs e)
        {
            if (FormIsLoading)
                return;
            _configuration.PrintMode = rbTiskPresPdf.Checked ? EnumPrintMode.DirectThroughPDF : EnumPrintMode.DirectToPrinter;
        }

        private void btnOdeslatLogy_Click(object sender, EventArgs e)
        {
            if (HelperLogs.SendLogFiles(true))
                ShowInfoMessage("Dnešní log soubory byly odeslány podpoře.");
            else
                ShowErrorMessage("Log soubory se nepodařilo odeslat.");
        }

        private void btnVzdalenaPodpora_Click(object sender, EventArgs e)
        {
            HelperTeamViewer.Launch(btnVzdalenaPodpora);
        }
    }
}
