/*
 * Lets the user pick one postal code entry from a combo box and hands it back to the caller. Load
 * fills the MENU_PSC table that the designer binds to the combo, which shows POPIS and is keyed by
 * ROW_ID; confirming copies the selected row into MappedPSC and sets Success.
 */
using System;
using System.Windows.Forms;
using JaldaLia.Common.Classes;

namespace JaldaLia
{
    public partial class FormNahledPSC : Form
    {
        public FormNahledPSC()
        {
            InitializeComponent();
        }

        private void AktualizaceDatPSC()
        {
            // SelectedItem is the bound DataRowView and is null when nothing is chosen; then
            // MappedPSC stays null and Success stays false.
            var rowView = ((System.Data.DataRowView)(cmbPSC.SelectedItem));
            var rowId = 0;
            string psc = string.Empty;
            string misto = string.Empty;
            string czechSector = string.Empty;

            if (rowView != null)
            {
                //Z PSCMapperu vraci ROW_ID VIEWV_MENU_PSC, t.j. misto a psc, ktere mohou subjektivne vypadat totozne az po ROW_ID
                rowId = Convert.ToInt32(rowView["ROW_ID"]);

                // The "as string" casts turn a DBNull column into null instead of throwing.
                psc = rowView["PSC"] as string;
                misto = rowView["MISTO"] as string;
                czechSector = rowView["CZECH_SECTOR"] as string;

                MappedPSC = new MappedPSC
                {
                    RowId = rowId,
                    PSC = psc,
                    Misto = misto,
                    CzechSector = czechSector
                };
                this.Success = true;
            }
        }

        public MappedPSC MappedPSC { get; private set; }

        public bool Success { get; private set; }

        private void FormNahledPSC_Load(object sender, EventArgs e)
        {
            BackColor = GlobalSettings.BarvaPozadi;
            mENU_PSCTableAdapter.Fill(this.dsMenuPSC_Standalone.MENU_PSC);
        }

        private void btnPotvrdit_Click(object sender, EventArgs e)
        {
            AktualizaceDatPSC();
            // The dialog returns OK even without a selection, so callers must check Success rather
            // than the dialog result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }        
    }
}
