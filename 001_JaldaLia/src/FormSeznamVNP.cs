/*
 * Lists the VNP vehicles from the shared context, earliest insurance start first, and reloads
 * whenever the form becomes visible. Synchronisation fetches data through a service wrapper and
 * writes them with HelperVnpSync into this form's context. It reloads the list whether or not that
 * succeeded, and an exception first discards the context's pending changes. Storno asks for
 * confirmation, calls the storno wrapper with today's date and, on success, reruns the
 * synchronisation handler. A new contract sets the wizard's VNP flag and vehicle before navigating
 * to it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.Classes.AutoAPI;
using JaldaLia.Common;
using JaldaLia.Entities;
using JaldaLia.Helpers;

namespace JaldaLia
{
    /// <summary>
    /// Vozidla na ploše: the VNP vehicles of the user database. Synchronisation replaces them with
    /// the subcontracts CIS3 holds (after a backup of the user database); the selected vehicle's
    /// subcontract is cancelled, or a contract of its own is started for it in the wizard, after
    /// whose save FormSmlouva cancels the subcontract through StornoVNP.
    /// </summary>
    public class FormSeznamVNP : FormBase
    {
        /// <summary>
        /// Each item's Tag holds the EntityVNPAPI of its row, set in LoadVozidla.
        /// </summary>
        private ListView lvVozidla;
        private Button btnSynchronizovat;
        private Button btnStorno;
        private Button btnNovaSmlouva;

        public FormSeznamVNP()
        {
            InitializeComponent();
            SetupForm();
        }

        private void InitializeComponent()
        {
            this.lvVozidla = new ListView();
            this.btnSynchronizovat = new Button();
            this.btnStorno = new Button();
            this.btnNovaSmlouva = new Button();
            this.SuspendLayout();
            // 
            // lvVozidla
            // 
            this.lvVozidla.Columns.Add("Podsmlouva", 100);
            this.lvVozidla.Columns.Add("SPZ", 80);
            this.lvVozidla.Columns.Add("VIN", 140);
            this.lvVozidla.Columns.Add("Vozidlo", 150);
            this.lvVozidla.Columns.Add("Počátek", 80);
            this.lvVozidla.Columns.Add("Roční pojistné", 100, HorizontalAlignment.Right);
            this.lvVozidla.FullRowSelect = true;
            this.lvVozidla.HideSelection = false;
            this.lvVozidla.Location = new Point(12, 12);
            this.lvVozidla.MultiSelect = false;
            this.lvVozidla.Name = "lvVozidla";
            this.lvVozidla.Size = new Size(656, 330);
            this.lvVozidla.TabIndex = 0;
            this.lvVozidla.View = View.Details;
            // 
            // btnSynchronizovat
            // 
            this.btnSynchronizovat.Location = new Point(12, 352);
            this.btnSynchronizovat.Name = "btnSynchronizovat";
            this.btnSynchronizovat.Size = new Size(160, 35);
            this.btnSynchronizovat.TabIndex = 1;
            this.btnSynchronizovat.Text = "Synchronizovat s CIS3";
            this.btnSynchronizovat.UseVisualStyleBackColor = true;
            this.btnSynchronizovat.Click += new EventHandler(this.btnSynchronizovat_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new Point(184, 352);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new Size(160, 35);
            this.btnStorno.TabIndex = 2;
            this.btnStorno.Text = "Stornovat vozidlo";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new EventHandler(this.btnStorno_Click);
            // 
            // btnNovaSmlouva
            // 
            this.btnNovaSmlouva.Location = new Point(356, 352);
            this.btnNovaSmlouva.Name = "btnNovaSmlouva";
            this.btnNovaSmlouva.Size = new Size(160, 35);
            this.btnNovaSmlouva.TabIndex = 3;
            this.btnNovaSmlouva.Text = "Nová smlouva na vozidlo";
            this.btnNovaSmlouva.UseVisualStyleBackColor = true;
            this.btnNovaSmlouva.Click += new EventHandler(this.btnNovaSmlouva_Click);
            // 
            // FormSeznamVNP
            // 
            this.ClientSize = new Size(680, 399);
            this.Controls.Add(this.lvVozidla);
            this.Controls.Add(this.btnSynchronizovat);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnNovaSmlouva);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSeznamVNP";
            this.Text = "Vozidla na ploše";
            this.VisibleChanged += new EventHandler(this.FormSeznamVNP_VisibleChanged);
            this.ResumeLayout(false);
        }

        private void SetupForm()
        {
            AddVersionToFormCaption();
            SetupColoringScheme();
            AddActiveButton("Hlavní menu", "Návrat do hlavního menu", NavigateToMainMenu);
        }

        private void FormSeznamVNP_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                LoadVozidla();
        }

        private void LoadVozidla()
        {
            if (_dbContext == null) _dbContext = GlobalSettings.GetEntitiesModelInstance();
            lvVozidla.Items.Clear();
            // Ascending by start, unlike the contract list, which puts the newest saved first.
            foreach (EntityVNPAPI vozidlo in _dbContext.EntityVNPAPIs.OrderBy(v => v.PocatekPojisteni))
            {
                // The annual premium goes through the currency formatter, matching the
                // right-aligned column.
                lvVozidla.Items.Add(new ListViewItem(new[] { vozidlo.CisloPodsmlouvy, vozidlo.SPZ, vozidlo.VIN, vozidlo.ZnackaAModel, GetFormatDateSimple(vozidlo.PocatekPojisteni), GetFormatCurrencyText(vozidlo.RocniPojistne) }) { Tag = vozidlo });
            }
        }

        private EntityVNPAPI GetSelectedVozidlo()
        {
            return GetSelectedItem<EntityVNPAPI>(lvVozidla, "Vyberte prosím vozidlo ze seznamu.");
        }

        /// <summary>
        /// The wrapper has shown its error dialog when it gives no data; a failure while storing
        /// them leaves the user database as it was.
        /// </summary>
        private void btnSynchronizovat_Click(object sender, EventArgs e)
        {
            var data = VnpSubcontractSyncDataServiceWrapper.GetSyncData();
            if (data == null)
                return;
            try
            {
                // The form's own context is passed in, together with the configuration of the
                // current environment.
                HelperVnpSync.SynchronizeData(HelperVnpApiConfiguration.GetEnvironmentConfiguration(), data, _dbContext);
            }
            catch (Exception ex)
            {
                // Pending changes are discarded before logging, so the reload below reads the
                // context without a half-applied synchronisation.
                CancelContextDataChanges();
                LogException(ex, "Synchronizace VNP");
                ShowErrorMessage("Synchronizace vozidel na ploše se nezdařila.");
            }
            // Runs after both outcomes, so the list always shows what the context now holds.
            LoadVozidla();
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            EntityVNPAPI vozidlo = GetSelectedVozidlo();
            if (vozidlo == null)
                return;
            // Anything but Yes, including closing the box, cancels the storno.
            if (MessageBox.Show(this, string.Format("Opravdu chcete stornovat vozidlo na ploše {0} ({1})?", vozidlo.ZnackaAModel, vozidlo.SPZ), Constants.CaptionAutoVip, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // After a successful storno the whole synchronisation runs again rather than the row
            // being removed locally; on failure the list stays as it is.
            if (StornoVNP(vozidlo, true))
                btnSynchronizovat_Click(sender, e);
        }

        private void btnNovaSmlouva_Click(object sender, EventArgs e)
        {
            EntityVNPAPI vozidlo = GetSelectedVozidlo();
            if (vozidlo == null)
                return;
            FormPruvodce formPruvodce = GetFormPruvodce(true);
            // Both properties are set on the wizard instance before navigation, so it opens with
            // the vehicle's data in place.
            formPruvodce.PuvodDatVNP = true;
            formPruvodce.EntityVNP = vozidlo;
            NavigateToPruvodce(sender, e);
        }

        /// <summary>
        /// Ends the vehicle's subcontract today; false when the API refused it.
        /// </summary>
        public bool StornoVNP(EntityVNPAPI entity, bool showErrorDialog)
        {
            // showErrorDialog passes straight through to the wrapper; this form passes true from
            // its button.
            return VnpSubcontractStornoServiceWrapper.PerformStorno(entity, DateTime.Today, showErrorDialog);
        }
    }
}
