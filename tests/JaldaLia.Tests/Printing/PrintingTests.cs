using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using JaldaLia.Entities;
using JaldaLia.Tests.ContractForm;
using O2S.Components.PDFView4NET;
using Xunit;

namespace JaldaLia.Tests.Printing
{
    /// <summary>
    /// Printed documents: the PDF preview, its print dialog, report export and the PDF merge.
    /// </summary>
    [Collection("WinForms")]
    public class PrintingTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private const string Queue = "JaldaLiaFile";

        // A contract PDF of one page as the local print path exports it, named as the API path names them.
        private static string ExportPdf(string fileName)
        {
            var report = new Report();
            report.SetParameterValue("smlCP_01_cislo_smlouvy", fileName);
            report.Prepare();
            var path = Path.Combine(Path.GetTempPath(), fileName);
            report.Export(new PDFExport(), path);
            return path;
        }

        private static T Named<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        [Fact]
        public void PreviewLoadsAPdfFileAndAPdfStreamAndSavesTheSameBytes()
        {
            var path = ExportPdf("CP_1234567890_smlouva.pdf");
            var bytes = File.ReadAllBytes(path);
            // saveMethod: what the save button writes once the save dialog has given the target
            Action<FormReportPreviewPdf, string> loadAndSave = (preview, saveMethod) =>
            {
                using (preview)
                {
                    preview.Show();
                    Application.DoEvents();
                    Assert.Equal(1, ((PDFDocument)typeof(FormReportPreviewPdf).GetField("pdfDocument", Private).GetValue(preview)).PageCount);

                    var copy = path + ".saved.pdf";
                    typeof(FormReportPreviewPdf).GetMethod(saveMethod, Private).Invoke(preview, new object[] { copy });
                    Assert.Equal(bytes, File.ReadAllBytes(copy));
                    File.Delete(copy);
                }
            };

            loadAndSave(new FormReportPreviewPdf(path), "SavePdfFile");
            loadAndSave(new FormReportPreviewPdf(new MemoryStream(bytes)), "CopyFileStreamToFile");
        }

        // The print button's first step as the user answers it: the dialog, its choices made and Tisk pressed, then a save dialog
        // (if one opens) given saveAs; gives the settings the document is printed with.
        private static PrinterSettings Print(FormReportPreviewPdf preview, Action<Form> choose, string saveAs = null)
        {
            PrinterSettings settings = null;
            ContractFormTests.Answering(() => settings = (PrinterSettings)typeof(FormReportPreviewPdf).GetMethod("GetPrinterSettings", Private).Invoke(preview, null), dialog =>
            {
                if (dialog is FormPrinterSettingsPdf)
                {
                    choose(dialog);
                    Named<Button>(dialog, "btnPrint").PerformClick();
                    return;
                }
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = saveAs;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            return settings;
        }

        [Fact]
        public void PrintDialogHandsThePreviewThePrinterAndPagesAndCopiesChosenOrSavesACopyAsPdf()
        {
            string path = ExportPdf("CP_1234567890_smlouva.pdf");
            using (var preview = new FormReportPreviewPdf(path))
            {
                preview.Show();
                var settings = Print(preview, dialog =>
                {
                    // the print-to-file queue CI sets up (.ci/run), as the dialog lists the installed printers
                    var printers = Named<ComboBox>(dialog, "cmbPrinter");
                    printers.SelectedIndex = printers.Items.IndexOf(Queue);
                    Named<RadioButton>(dialog, "rbPrintPageRange").Checked = true;
                    Named<MaskedTextBox>(dialog, "txtPrintPageFrom").Text = "2";
                    Named<MaskedTextBox>(dialog, "txtPrintPageTo").Text = "3";
                });

                Assert.Equal(Queue, settings.PrinterName);
                Assert.Equal(PrintRange.SomePages, settings.PrintRange);
                Assert.Equal(2, settings.FromPage);
                Assert.Equal(3, settings.ToPage);
                // a contract (the file is no green card) is printed twice
                Assert.Equal(2, settings.Copies);

                // the PDF choice prints nothing: a copy of the document is saved where the user picks
                string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
                Assert.Null(Print(preview, dialog => Named<RadioButton>(dialog, "rbPDF").Checked = true, copy));
                Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(copy));
                File.Delete(copy);
            }
        }

        [Fact]
        public void ChangeRequestReportExportsAPdfHoldingItsValues()
        {
            using (var form = new FormReports())
            {
                var report = form.rptZadanka;
                var zadanka = new EntityZADANKY { CISLO_SMLOUVY = "1234567890", POJISTNIK_PRIJMENI_FIRMA = "Novák", POJISTNIK_JMENO_POVERENA_OSOBA = "Jan" };
                var path = form.SetReportParamsZadanka(ref report, zadanka);

                var text = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(path));
                File.Delete(path);
                Assert.StartsWith("%PDF-", text);
                Assert.Contains("zadEXT_prijmeni = Nov\u00e1k", text);
                Assert.Contains("zadEXT_jmeno = Jan", text);
            }
        }

        [Fact]
        public void MergeJoinsTwoPdfsIntoOneWithBothPages()
        {
            var files = new List<string> { ExportPdf("CP_1_smlouva.pdf"), ExportPdf("CP_1_plna_moc.pdf") };
            var target = Path.Combine(Path.GetTempPath(), "CP_1_merged.pdf");

            HelperPDF.MergeAllFiles(files, target, true);

            using (var merged = new PDFDocument { FilePath = target })
                Assert.Equal(2, merged.PageCount);
            Assert.False(files.Any(File.Exists));
            File.Delete(target);
        }
    }
}
