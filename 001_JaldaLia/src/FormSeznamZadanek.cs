/*
 * Lists the change requests from the shared context, newest request date first, and refills the
 * list on every show. Printing creates a temporary FormReports only to fill the request report and
 * get back a PDF path. It disposes that form and then shows the path in a modal preview. The
 * green-card button hides this form and shows the one returned by GetFormTiskZeleneKarty. Sending
 * runs an action for the unsent requests through a splash-screen helper, then reloads so the CIS
 * column is refreshed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Entities;

namespace JaldaLia
{
    /// <summary>
    /// Žádanky: the change requests of the user database, the newest first. The selected one is
    /// printed as the request form (a PDF in today's working folder, shown in the PDF preview);
    /// a green card is reprinted in FormTiskZeleneKarty, which comes back here; the requests not
    /// yet sent go to CIS.
    /// </summary>
    public class FormSeznamZadanek : FormBase
    {
        private ListView lvZadanky;
        private Button btnTiskZadanky;
        private Button btnTiskZeleneKarty;
        private Button btnOdeslatDoCIS;

        public FormSeznamZadanek()
        {
            InitializeComponent();
            SetupForm();
        }

        private void InitializeComponent()
        {
            this.lvZadanky = new ListView();
            this.btnTiskZadanky = new Button();
            this.btnTiskZeleneKarty = new Button();
            this.btnOdeslatDoCIS = new Button();
            this.SuspendLayout();
            // 
            // lvZadanky
            // 
            this.lvZadanky.Columns.Add("Číslo smlouvy", 110);
            this.lvZadanky.Columns.Add("Pojistitel", 130);
            this.lvZadanky.Columns.Add("Pojistník", 190);
            this.lvZadanky.Columns.Add("Datum žádosti", 100);
            this.lvZadanky.Columns.Add("Odesláno do CIS", 100);
            this.lvZadanky.FullRowSelect = true;
            this.lvZadanky.HideSelection = false;
            this.lvZadanky.Location = new Point(12, 12);
            this.lvZadanky.MultiSelect = false;
            this.lvZadanky.Name = "lvZadanky";
            this.lvZadanky.Size = new Size(656, 330);
            this.lvZadanky.TabIndex = 0;
            this.lvZadanky.View = View.Details;
            // 
            // btnTiskZadanky
            // 
            this.btnTiskZadanky.Location = new Point(12, 352);
            this.btnTiskZadanky.Name = "btnTiskZadanky";
            this.btnTiskZadanky.Size = new Size(160, 35);
            this.btnTiskZadanky.TabIndex = 1;
            this.btnTiskZadanky.Text = "Tisk žádanky";
            this.btnTiskZadanky.UseVisualStyleBackColor = true;
            this.btnTiskZadanky.Click += new EventHandler(this.btnTiskZadanky_Click);
            // 
            // btnTiskZeleneKarty
            // 
            this.btnTiskZeleneKarty.Location = new Point(184, 352);
            this.btnTiskZeleneKarty.Name = "btnTiskZeleneKarty";
            this.btnTiskZeleneKarty.Size = new Size(160, 35);
            this.btnTiskZeleneKarty.TabIndex = 2;
            this.btnTiskZeleneKarty.Text = "Tisk zelené karty";
            this.btnTiskZeleneKarty.UseVisualStyleBackColor = true;
            this.btnTiskZeleneKarty.Click += new EventHandler(this.btnTiskZeleneKarty_Click);
            // 
            // btnOdeslatDoCIS
            // 
            this.btnOdeslatDoCIS.Location = new Point(356, 352);
            this.btnOdeslatDoCIS.Name = "btnOdeslatDoCIS";
            this.btnOdeslatDoCIS.Size = new Size(160, 35);
            this.btnOdeslatDoCIS.TabIndex = 3;
            this.btnOdeslatDoCIS.Text = "Odeslat neodeslané do CIS";
            this.btnOdeslatDoCIS.UseVisualStyleBackColor = true;
            this.btnOdeslatDoCIS.Click += new EventHandler(this.btnOdeslatDoCIS_Click);
            // 
            // FormSeznamZadanek
            // 
            this.ClientSize = new Size(680, 399);
            this.Controls.Add(this.lvZadanky);
            this.Controls.Add(this.btnTiskZadanky);
            this.Controls.Add(this.btnTiskZeleneKarty);
            this.Controls.Add(this.btnOdeslatDoCIS);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSeznamZadanek";
            this.Text = "Žádanky";
            this.VisibleChanged += new EventHandler(this.FormSeznamZadanek_VisibleChanged);
            this.ResumeLayout(false);
        }

        private void SetupForm()
        {
            AddVersionToFormCaption();
            SetupColoringScheme();
            AddActiveButton("Hlavní menu", "Návrat do hlavního menu", NavigateToMainMenu);
        }

        private void FormSeznamZadanek_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                LoadZadanky();
        }

        private void LoadZadanky()
        {
            if (_dbContext == null) _dbContext = GlobalSettings.GetEntitiesModelInstance();
            lvZadanky.Items.Clear();
            foreach (EntityZADANKY zadanka in _dbContext.EntityZADANKies.OrderByDescending(z => z.DATUM_ZADOSTI))
            {
                // Trim removes the space left when one of the two parts is null or empty; e.g. a
                // firm with no contact person shows just its name.
                string pojistnik = (zadanka.POJISTNIK_PRIJMENI_FIRMA + " " + zadanka.POJISTNIK_JMENO_POVERENA_OSOBA).Trim();
                string datum = zadanka.DATUM_ZADOSTI.HasValue ? GetFormatDateSimple(zadanka.DATUM_ZADOSTI.Value) : string.Empty;
                // GetAnoNe turns the sent flag into the text of the CIS column.
                lvZadanky.Items.Add(new ListViewItem(new[] { zadanka.CISLO_SMLOUVY, zadanka.POJISTOVNA_POPIS, pojistnik, datum, GetAnoNe(zadanka.ZASLANO_DO_CIS) }) { Tag = zadanka });
            }
        }

        /// <summary>
        /// The request form is a report of FormReports; a form of its own, outside the pool, fills
        /// and exports it.
        /// </summary>
        private void btnTiskZadanky_Click(object sender, EventArgs e)
        {
            EntityZADANKY zadanka = GetSelectedItem<EntityZADANKY>(lvZadanky, "Vyberte prosím žádanku ze seznamu.");
            if (zadanka == null)
                return;
            string pathToPdf;
            // The form is disposed as soon as the path is known; the preview opens the file
            // afterwards by that path.
            using (var formReports = new FormReports())
            {
                var report = formReports.rptZadanka;
                // report is passed by ref, so the method may replace the reference it got; only
                // the returned path is used here.
                pathToPdf = formReports.SetReportParamsZadanka(ref report, zadanka);
            }
            using (var previewForm = new FormReportPreviewPdf(pathToPdf))
                previewForm.ShowDialog(this);
        }

        private void btnTiskZeleneKarty_Click(object sender, EventArgs e)
        {
            FormTiskZeleneKarty formTiskZeleneKarty = GetFormTiskZeleneKarty(true);
            // Hiding keeps this instance; when it is shown again, VisibleChanged reloads the list.
            Hide();
            formTiskZeleneKarty.Show();
        }

        private void btnOdeslatDoCIS_Click(object sender, EventArgs e)
        {
            // The action gets this form's context, the same one LoadZadanky reads right after it.
            new HelperSplashScreen().RunWorkerAction(new ActionSendNezaslaneZadankyToCIS(_dbContext));
            LoadZadanky();
        }
    }
}
