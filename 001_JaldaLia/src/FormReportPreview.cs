using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Common;

namespace JaldaLia
{
    /// <summary>
    /// Preview of prepared reports: the documents with their prepared page counts, and Print,
    /// which hands them to FormPrinterSettings with the report's title and number of copies.
    /// With printAllReports the whole list is previewed and printed, otherwise the report alone.
    /// </summary>
    public class FormReportPreview : Form
    {
        private readonly ReportWrapper _report;
        private readonly ReportWrapperList _reports;

        public FormReportPreview(ReportWrapper report)
            : this(report, null, false)
        {
        }

        public FormReportPreview(ReportWrapper report, ReportWrapperList reports, bool printAllReports)
        {
            _report = report;
            _reports = printAllReports ? reports : new ReportWrapperList { report };

            Text = "Náhled tisku: " + report.Title;
            BackColor = GlobalSettings.BarvaPozadi;
            ClientSize = new Size(420, 260);
            StartPosition = FormStartPosition.CenterParent;

            var lvReports = new ListView { Name = "lvReports", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lvReports.Columns.Add("Dokument", 300);
            lvReports.Columns.Add("Stran", 80, HorizontalAlignment.Right);
            foreach (var reportWrapper in _reports)
                lvReports.Items.Add(new ListViewItem(new[] { reportWrapper.Title, reportWrapper.Report.PreparedPages.Count.ToString() }));

            var btnPrint = new Button { Name = "btnPrint", Text = "Tisk", Dock = DockStyle.Bottom };
            btnPrint.Click += (sender, e) => Print();
            Controls.Add(lvReports);
            Controls.Add(btnPrint);
        }

        private void Print()
        {
            using (var printerSettings = new FormPrinterSettings())
            {
                printerSettings.SetReportList(_reports, _report.Title);
                printerSettings.SetNumberOfCopies(_report.NumberOfCopies);
                printerSettings.ShowDialog(this);
                if (printerSettings.PrintButtonClicked)
                    DialogResult = DialogResult.OK;
            }
        }
    }
}
