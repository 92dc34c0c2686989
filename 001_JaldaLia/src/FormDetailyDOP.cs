using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Common;

namespace JaldaLia
{
    /// <summary>
    /// Read-only list of the supplementary covers (DOP) the wizard's parameters hold: limit,
    /// excess and annual premium of each, and the DOP total.
    /// </summary>
    public class FormDetailyDOP : Form
    {
        // Cover name, then the parameter keys of its annual premium, limit and excess (null: none).
        private static readonly string[][] Covers =
        {
            new[] { "Asistenční služba", Constants.PojistneRocniCastkaAsistencniSluzba, null, null },
            new[] { "Úraz", Constants.PojistneRocniCastkaUraz, null, Constants.PopisSpoluucastUraz },
            new[] { "Zavazadla", Constants.PojistneRocniCastkaZavazadla, Constants.LimitPlneniZavazadla, Constants.PopisSpoluucastZavazadla },
            new[] { "Živelní události", Constants.PojistneRocniCastkaZivelneUdalosti, Constants.LimitPlneniZivelneUdalosti, Constants.PopisSpoluucastZivelneUdalosti },
            new[] { "Hlodavci", Constants.PojistneRocniCastkaHlodavci, Constants.LimitPlneniHlodavci, Constants.PopisSpoluucastHlodavci },
            new[] { "Střet se zvěří", Constants.PojistneRocniCastkaStretSeZveri, Constants.LimitPlneniStretSeZveri, Constants.PopisSpoluucastStretSeZveri },
            new[] { "Odcizení vozidla", Constants.PojistneRocniCastkaOdcizeniVozidla, Constants.LimitPlneniOdcizeniVozidla, Constants.PopisSpoluucastOdcizeniVozidla },
            new[] { "Náhradní vozidlo", Constants.PojistneRocniCastkaNahradniVozidlo, Constants.LimitPlneniNahradniVozidlo, Constants.PopisSpoluucastiNahradniVozidlo }
        };

        public FormDetailyDOP(ObjectDictionary data)
        {
            Text = "Doplňková pojištění";
            BackColor = GlobalSettings.BarvaPozadi;
            ClientSize = new Size(560, 260);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;

            var list = new ListView { Name = "lvDOP", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            list.Columns.Add("Připojištění", 150);
            list.Columns.Add("Limit plnění", 120, HorizontalAlignment.Right);
            list.Columns.Add("Spoluúčast", 150);
            list.Columns.Add("Roční pojistné", 110, HorizontalAlignment.Right);
            foreach (var cover in Covers)
            {
                if (!data.ContainsKey(cover[1]))
                    continue;
                list.Items.Add(new ListViewItem(new[]
                {
                    cover[0],
                    cover[2] != null && data.ContainsKey(cover[2]) ? FormatCastka(data.AsInteger(cover[2])) : string.Empty,
                    cover[3] != null && data.ContainsKey(cover[3]) ? data.AsString(cover[3]) : string.Empty,
                    FormatCastka(data.AsInteger(cover[1]))
                }));
            }
            list.Items.Add(new ListViewItem(new[] { "Celkem", string.Empty, string.Empty, FormatCastka(data.PojistneRocniCastkaDOP) }) { Font = new Font(list.Font, FontStyle.Bold) });

            var btnZavrit = new Button { Text = "Zavřít", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(list);
            Controls.Add(btnZavrit);
            AcceptButton = btnZavrit;
        }

        private static string FormatCastka(int castka)
        {
            return string.Format("{0:N0} Kč", castka);
        }
    }
}
