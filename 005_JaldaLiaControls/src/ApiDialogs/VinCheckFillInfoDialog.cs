using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.VinCheck;

namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// After a found VIN, asks for what the vehicle register does not give: the use of the vehicle
    /// (from the reference database), the registration plate and the technical licence.
    /// </summary>
    public partial class VinCheckFillInfoDialog : Form
    {
        private const string SqlUzitiVozidla = "SELECT KOD, POPIS FROM MENU_VOZIDLA_UZITI";

        private readonly Func<string, bool> _spzValidator;

        public VinCheckFillInfoDialog(SQLiteConnection connection, VehicleAdditionalInfo additionalInfo, Func<string, bool> spzValidator)
        {
            InitializeComponent();
            AdditionalInfo = additionalInfo;
            _spzValidator = spzValidator;

            var uziti = new DataTable();
            using (var adapter = new SQLiteDataAdapter(SqlUzitiVozidla, connection))
            {
                adapter.Fill(uziti);
            }
            cmbUzitiVozidla.DisplayMember = Constants.PolickoPopis;
            cmbUzitiVozidla.ValueMember = Constants.PolickoKod;
            cmbUzitiVozidla.DataSource = uziti;
            if (additionalInfo.UzitiVozidlaKod != null)
            {
                cmbUzitiVozidla.SelectedValue = additionalInfo.UzitiVozidlaKod;
            }

            txtSPZ.Text = additionalInfo.SPZ;
            txtTPSerie.Text = additionalInfo.TPSerie;
            txtTPCislo.Text = additionalInfo.TPCislo;
        }

        /// <summary>
        /// The object given to the constructor; it takes the entered values only when they are
        /// confirmed, so after closing the window it holds what it held before.
        /// </summary>
        public VehicleAdditionalInfo AdditionalInfo { get; private set; }

        private void btnPotvrdit_Click(object sender, EventArgs e)
        {
            if (!_spzValidator(txtSPZ.Text))
            {
                errorProvider.SetError(txtSPZ, "Zadejte platnou SPZ.");
                return;
            }

            AdditionalInfo.UzitiVozidlaKod = Convert.ToString(cmbUzitiVozidla.SelectedValue);
            AdditionalInfo.SPZ = txtSPZ.Text.Trim();
            AdditionalInfo.TPSerie = txtTPSerie.Text.Trim();
            AdditionalInfo.TPCislo = txtTPCislo.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
