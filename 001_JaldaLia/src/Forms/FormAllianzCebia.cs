/*
 * Builds its controls in code: a search box on top, the branch list filling the rest and a confirm
 * button at the bottom. Every change of the search text queries the reference SQLite database
 * again through a fresh connection and rebinds the list. The Format handler renders each branch as
 * city, street, company and contact. A double-click, the button or Enter confirms. A selected
 * branch is stored and the dialog result set to OK, which closes the form when it is shown
 * modally.
 */
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.Common;

namespace JaldaLia.Forms
{
    /// <summary>
    /// Picks the vehicle-inspection branch for an Allianz contract from the branches of the
    /// reference database; the search text narrows them by a prefix of city, company or street.
    /// SelectedPobocka is null when no branch was confirmed.
    /// </summary>
    public class FormAllianzCebia : Form
    {
        private readonly TextBox txtHledat;
        private readonly ListBox lbPobocky;

        public FormAllianzCebia()
        {
            Text = "Výběr pobočky pro prohlídku vozidla";
            BackColor = GlobalSettings.BarvaPozadi;
            ClientSize = new Size(520, 320);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;

            txtHledat = new TextBox { Name = "txtHledat", Dock = DockStyle.Top };
            lbPobocky = new ListBox { Name = "lbPobocky", Dock = DockStyle.Fill, IntegralHeight = false, FormattingEnabled = true };
            var btnPotvrdit = new Button { Name = "btnPotvrdit", Text = "Potvrdit", Dock = DockStyle.Bottom };

            txtHledat.TextChanged += (sender, e) => LoadPobocky();
            lbPobocky.Format += (sender, e) =>
            {
                var pobocka = (CebiaVinfotoPobocka)e.ListItem;
                e.Value = string.Format("{0}, {1}, {2} ({3})", pobocka.Mesto, pobocka.Ulice, pobocka.Firma, pobocka.Kontakt);
            };
            lbPobocky.DoubleClick += (sender, e) => Confirm();
            btnPotvrdit.Click += (sender, e) => Confirm();

            // The filling list is added before the docked edges; WinForms docks in reverse order
            // of the collection, so the list takes only the space the box and button leave.
            Controls.Add(lbPobocky);
            Controls.Add(txtHledat);
            Controls.Add(btnPotvrdit);
            // Enter in the search box reaches Confirm through AcceptButton.
            AcceptButton = btnPotvrdit;
            // Called in the constructor with empty text, so the list starts with whatever the
            // helper returns for an empty filter.
            LoadPobocky();
        }

        public CebiaVinfotoPobocka SelectedPobocka { get; private set; }

        private void LoadPobocky()
        {
            // A new connection for each query, disposed right after ToList has read the rows.
            using (var connection = new SQLiteConnection(GlobalSettings.ConnectionStringReferenceDb))
            {
                lbPobocky.DataSource = HelperCebiaVinfotoPobocky.GetCebiaVinfotoPobocky(connection, txtHledat.Text).ToList();
            }
        }

        private void Confirm()
        {
            SelectedPobocka = lbPobocky.SelectedItem as CebiaVinfotoPobocka;
            // With no selection the property is reset to null and the dialog stays open.
            if (SelectedPobocka == null)
                return;
            DialogResult = DialogResult.OK;
        }
    }
}
