/*
 * Lists the saved contracts from the shared database context in a details list and refills it
 * every time the form becomes visible. Each row carries its entity in Tag. Both buttons start from
 * the selected row's entity. One gives the wizard a deep copy. The other passes the contract and
 * its two PDF paths to the reports form before navigating there. The context is created on the
 * first load and kept in the inherited field, so later loads read the same context.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Infrastructure;
using JaldaLia.Common;
using JaldaLia.Entities;

namespace JaldaLia
{
    /// <summary>
    /// Sjednané smlouvy: the contracts of the user database, the last saved first. The selected one
    /// is reopened in the wizard, or its documents are opened in FormReports, which comes back with
    /// ReloadParent: the navigation then opens this list anew, so it is loaded again.
    /// </summary>
    public class FormSeznamSmluv : FormBase
    {
        /// <summary>
        /// Each item's Tag holds the EntitySMLOUVY of its row, set in LoadSmlouvy.
        /// </summary>
        private ListView lvSmlouvy;
        private Button btnPruvodce;
        private Button btnDokumenty;

        public FormSeznamSmluv()
        {
            InitializeComponent();
            SetupForm();
        }

        private void InitializeComponent()
        {
            this.lvSmlouvy = new ListView();
            this.btnPruvodce = new Button();
            this.btnDokumenty = new Button();
            this.SuspendLayout();
            // 
            // lvSmlouvy
            // 
            this.lvSmlouvy.Columns.Add("Číslo smlouvy", 110);
            this.lvSmlouvy.Columns.Add("Pojišťovna", 110);
            this.lvSmlouvy.Columns.Add("Pojistník", 170);
            this.lvSmlouvy.Columns.Add("SPZ", 80);
            this.lvSmlouvy.Columns.Add("Počátek", 80);
            this.lvSmlouvy.Columns.Add("Uloženo", 80);
            this.lvSmlouvy.FullRowSelect = true;
            this.lvSmlouvy.HideSelection = false;
            this.lvSmlouvy.Location = new Point(12, 12);
            this.lvSmlouvy.MultiSelect = false;
            this.lvSmlouvy.Name = "lvSmlouvy";
            this.lvSmlouvy.Size = new Size(656, 330);
            this.lvSmlouvy.TabIndex = 0;
            this.lvSmlouvy.View = View.Details;
            // 
            // btnPruvodce
            // 
            this.btnPruvodce.Location = new Point(12, 352);
            this.btnPruvodce.Name = "btnPruvodce";
            this.btnPruvodce.Size = new Size(160, 35);
            this.btnPruvodce.TabIndex = 1;
            this.btnPruvodce.Text = "Otevřít v průvodci";
            this.btnPruvodce.UseVisualStyleBackColor = true;
            this.btnPruvodce.Click += new EventHandler(this.btnPruvodce_Click);
            // 
            // btnDokumenty
            // 
            this.btnDokumenty.Location = new Point(184, 352);
            this.btnDokumenty.Name = "btnDokumenty";
            this.btnDokumenty.Size = new Size(160, 35);
            this.btnDokumenty.TabIndex = 2;
            this.btnDokumenty.Text = "Dokumenty smlouvy";
            this.btnDokumenty.UseVisualStyleBackColor = true;
            this.btnDokumenty.Click += new EventHandler(this.btnDokumenty_Click);
            // 
            // FormSeznamSmluv
            // 
            this.ClientSize = new Size(680, 399);
            this.Controls.Add(this.lvSmlouvy);
            this.Controls.Add(this.btnPruvodce);
            this.Controls.Add(this.btnDokumenty);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSeznamSmluv";
            this.Text = "Sjednané smlouvy";
            this.VisibleChanged += new EventHandler(this.FormSeznamSmluv_VisibleChanged);
            this.ResumeLayout(false);
        }

        private void SetupForm()
        {
            AddVersionToFormCaption();
            SetupColoringScheme();
            AddActiveButton("Hlavní menu", "Návrat do hlavního menu", NavigateToMainMenu);
        }

        /// <summary>
        /// Reloading on every show keeps the list current when the navigation returns here from the
        /// wizard or the reports form; becoming hidden does nothing.
        /// </summary>
        private void FormSeznamSmluv_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                LoadSmlouvy();
        }

        private void LoadSmlouvy()
        {
            // Created only while still null, so repeated loads reuse one context instead of
            // opening a new one each time.
            if (_dbContext == null) _dbContext = GlobalSettings.GetEntitiesModelInstance();
            // Clearing first keeps rows from doubling when the form is shown again.
            lvSmlouvy.Items.Clear();
            foreach (EntitySMLOUVY smlouva in _dbContext.EntitySMLOUVies.OrderByDescending(s => s.DATUM_ULOZENI_SMLOUVY))
            {
                // Null or empty name parts are dropped before joining, so no stray spaces appear;
                // e.g. (null, "A", "B") gives "A B", and a company alone gives just its name.
                string pojistnik = string.Join(" ", new[] { smlouva.POJISTNIK_NAZEV_FIRMY, smlouva.POJISTNIK_JMENO, smlouva.POJISTNIK_PRIJMENI }.Where(s => !string.IsNullOrEmpty(s)));
                // A contract without a start date shows an empty cell instead of a date.
                string pocatek = smlouva.DATUM_POCATEK_POJISTENI.HasValue ? GetFormatDateSimple(smlouva.DATUM_POCATEK_POJISTENI.Value) : string.Empty;
                lvSmlouvy.Items.Add(new ListViewItem(new[] { smlouva.SMLOUVA_CISLO, smlouva.POJISTOVNA, pojistnik, smlouva.VOZIDLO_SPZ, pocatek, GetFormatDateSimple(smlouva.DATUM_ULOZENI_SMLOUVY) }) { Tag = smlouva });
            }
        }

        private EntitySMLOUVY GetSelectedSmlouva()
        {
            return GetSelectedItem<EntitySMLOUVY>(lvSmlouvy, "Vyberte prosím smlouvu ze seznamu.");
        }

        /// <summary>
        /// The wizard gets a copy, so nothing it changes reaches the saved row of the shared context.
        /// </summary>
        private void btnPruvodce_Click(object sender, EventArgs e)
        {
            EntitySMLOUVY smlouva = GetSelectedSmlouva();
            // Returning on null leaves the wizard untouched when no row is selected.
            if (smlouva == null)
                return;
            GetFormPruvodce(true).SetDetachedEntity(CreateDeepCopyEntitySmlouvy(smlouva));
            NavigateToPruvodce(sender, e);
        }

        /// <summary>
        /// A saved contract's documents are the PDF files stored with it (downloaded again by
        /// FormReports when a file is missing).
        /// </summary>
        private void btnDokumenty_Click(object sender, EventArgs e)
        {
            EntitySMLOUVY smlouva = GetSelectedSmlouva();
            if (smlouva == null)
                return;
            FormReports formReports = GetFormReports(true);
            formReports.SetPrintSource(EnumPrintSource.PdfFiles, ApiPrintReportContext.FromEntitySmlouvy(smlouva));
            // Both stored paths are passed as they are, the contract first, then the green card.
            formReports.SetPrintFilePaths(smlouva.PATH_TO_PDF_SMLOUVA, smlouva.PATH_TO_PDF_ZELENA_KARTA);
            NavigateToReports(sender, e);
        }
    }
}
