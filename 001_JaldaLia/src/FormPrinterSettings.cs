/*
 * Sends either a list of FastReport reports or an existing PDF file to a chosen printer or to a
 * PDF file the user names. A caller first fills the form through SetReportList or
 * SetReportFileToPrint; each sets the print source that btnPrint_Click branches on, and the later
 * call wins. Reports go to the printer either directly through FastReport, with each page's
 * margins shifted, or by exporting them to a temporary PDF and printing that through PDFView4NET,
 * depending on the configured print mode. The printer list is read through WMI and falls back to
 * the installed printers list if WMI fails.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Management;
using JaldaLia.Common;
using BitFactory.Logging;
using O2S.Components.PDFView4NET.Printing;
using FastReport.Export.Pdf;
using O2S.Components.PDFView4NET;

namespace JaldaLia
{
    public partial class FormPrinterSettings : FormBase
    {
        /// <summary>
        /// Reports to print, set by SetReportList and enumerated by every report path, including
        /// the PDF export and merge.
        /// </summary>
        private ReportWrapperList _reports;
        /// <summary>
        /// Chooses between the report paths and the existing-file path in btnPrint_Click and
        /// PrintReportToFile.
        /// </summary>
        private EnumPrintSource _printSource;
        /// <summary>
        /// Path of an existing PDF, read only when the print source is PdfFiles.
        /// </summary>
        private string _fileToPrint;

        /// <summary>
        /// Replaced with a fresh object when printers load, then by SetPrintProperties with the
        /// report's own settings object, so later changes act on that report.
        /// </summary>
        private FastReport.PrintSettings _settings;
        /// <summary>
        /// Its PrintMode decides both whether the shift and zoom controls are enabled and whether
        /// reports print directly or through a temporary PDF.
        /// </summary>
        private HelperConfiguration _appCfg;
        
        /// <summary>
        /// Set only by the Print button handler, so the caller can tell a print attempt from Cancel
        /// or closing the window.
        /// </summary>
        public bool PrintButtonClicked { get; private set; }

        public FormPrinterSettings()
        {
            // Must exist before SetupFormProperties reads PrintMode; the controls must exist
            // before either setup call touches them.
            _appCfg = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);

            InitializeComponent();
            SetupFormProperties();
            LoadAvailablePrinters();
        }

        private void SetupFormProperties()
        {
            // Page shifts are applied only by PrintReport, which runs only in direct mode, so the
            // fields are enabled only then.
            var enableProperty = (_appCfg.PrintMode == EnumPrintMode.DirectToPrinter);
            nuPageHorizontalShift.Enabled = enableProperty;
            nuPageVerticalShift.Enabled = enableProperty;
            numZoom.Enabled = enableProperty;
        }

        private void LoadAvailablePrinters()
        {
            // Clearing first keeps entries from doubling if the list is reloaded.
            cmbPrinter.Items.Clear();
            _settings = new FastReport.PrintSettings();

            try
            {
                // Queries every Win32_Printer in the default WMI namespace; connect or query
                // failures land in the catch below.
                ManagementScope objMS = new ManagementScope(ManagementPath.DefaultPath);
                objMS.Connect();

                SelectQuery selectQuery = new SelectQuery("SELECT * FROM Win32_Printer");
                ManagementObjectSearcher moSearch = new ManagementObjectSearcher(objMS, selectQuery);
                ManagementObjectCollection collection = moSearch.Get();

                foreach (ManagementObject mo in collection)
                {
                    // Each printer is added once: local, then network, then shared-only printers,
                    // which use Name or fall back to ShareName and are skipped when both are
                    // empty.
                    if (Convert.ToBoolean(mo["Local"]))
                        cmbPrinter.Items.Add(mo["Name"]);
                    else if (Convert.ToBoolean(mo["Network"]))
                        cmbPrinter.Items.Add(mo["Name"]);
                    else if (Convert.ToBoolean(mo["Shared"]))
                    {
                        string printerName = string.IsNullOrEmpty(mo["Name"] as string) ? mo["ShareName"] as string : mo["Name"] as string;
                        if (!string.IsNullOrEmpty(printerName))
                            cmbPrinter.Items.Add(printerName);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any WMI failure the error is logged and the installed printers list is
                // appended; entries added before the failure stay.
                LogException(ex, "LoadAvailablePrinters");
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    cmbPrinter.Items.Add(printer);
                }
            }

            SetComboValueToDefaultPrinter();
        }

        private void SetComboValueToDefaultPrinter()
        {
            // With no printers there is nothing to select.
            if (cmbPrinter.Items.Count == 0)
                return;

            // Selects the combo entry whose text matches the name HelperDefaultPrinter returns.
            var printerName = HelperDefaultPrinter.GetDefaultPrinter2();
            SetComboIndexFromText(cmbPrinter, printerName);
        }

        private FastReport.PrintSettings SetPrintProperties(FastReport.Report report)
        {
            // Changes the report's own settings object, so report.Print later uses them;
            // ShowDialog false keeps FastReport from opening its own dialog.
            _settings = report.PrintSettings;
            _settings.ShowDialog = false;
            _settings.Printer = GetComboText(cmbPrinter);

            // The range becomes "from-to" text, e.g. 2 and 5 give "2-5"; each field's "00" mask
            // allows at most two digits.
            if (rbPrintPageRange.Checked)
            {
                //set range of pages
                _settings.PageNumbers = txtPrintPageFrom.Text + "-" + txtPrintPageTo.Text;
            }

            //set number of copies
            _settings.Copies = Common.SafeConverter.ToInt32(numCopies.Value, 1);
            // A checked box gives two-sided printing (Duplex.Vertical), otherwise one-sided.
            _settings.Duplex = (cbDuplex.Checked) ? Duplex.Vertical : Duplex.Simplex;

            //collate copies
            _settings.Collate = cbKompletovat.Checked;

            return _settings;
        }

        private void PrintReport(FastReport.Report report)
        {
            ConfigLogger.Instance.LogInfo("Zjišťuji hodnoty PageMargins pro daný report...");
            // Prepared pages are the rendered output, so the shifts apply to what actually prints.
            int pagesCount = report.PreparedPages.Count;

            // Iterate over each page
            for (int i = 0; i < pagesCount; i++)
            {
                FastReport.ReportPage page = report.PreparedPages.GetPage(i);
                // The shift is added to one margin and taken from the opposite one, so the
                // printable area moves without changing size. Example: a 5 mm horizontal shift
                // turns left 10 and right 10 into left 15 and right 5.
                page.LeftMargin += Convert.ToSingle(nuPageHorizontalShift.Value);
                page.RightMargin -= Convert.ToSingle(nuPageHorizontalShift.Value);
                page.TopMargin += Convert.ToSingle(nuPageVerticalShift.Value);
                page.BottomMargin -= Convert.ToSingle(nuPageVerticalShift.Value);
                // Duplex is also set per page, matching SetPrintProperties.
                page.Duplex = (cbDuplex.Checked) ? Duplex.Vertical : Duplex.Simplex;

                ConfigLogger.Instance.LogInfo(String.Format("Left margin po nastavení = {0}", page.LeftMargin));
                ConfigLogger.Instance.LogInfo(String.Format("Right margin po nastavení = {0}", page.RightMargin));
                ConfigLogger.Instance.LogInfo(String.Format("Top margin po nastavení = {0}", page.TopMargin));
                ConfigLogger.Instance.LogInfo(String.Format("Bottom margin po nastavení = {0}", page.BottomMargin));
            }

            // Blocks the UI thread, polling every 100 ms, so in PrintDocumentFromReports the next
            // report starts only after this one finishes.
            report.Print();
            while (report.IsPrinting)
                Thread.Sleep(100);
        }

        private void PrintReportToFile(string filename, bool showOpenMessage)
        {
            // An empty name means interactive use: the save dialog is shown, and the method stops
            // on cancel, on an empty report list, or on an existing file name.
            if (string.IsNullOrEmpty(filename))
            {
                if (openFileDialog1.ShowDialog() != DialogResult.OK || (_reports.Count == 0))
                    return;

                filename = openFileDialog1.FileName;
                if (File.Exists(filename))
                {
                    ShowInfoMessage("Tento soubor už existuje. Zvolte prosím jiný!");
                    return;
                }
            }

            // A source outside both cases returns before any file is written or message shown.
            switch (_printSource)
            {
                default:
                    return;
                case EnumPrintSource.Reports:
                    // One report is exported straight to the file and then passed to
                    // HelperPDF.ProtectPDF.
                    if (_reports.Count == 1)
                    {
                        var pdfExport = new PDFExport();
                        var report = _reports.UnwrapReport(0);

                        report.Export(pdfExport, filename);
                        HelperPDF.ProtectPDF(filename);
                    }
                    else
                    {
                        // Several reports are each exported beside the target as "<index>_<name>",
                        // e.g. out.pdf gives 0_out.pdf and 1_out.pdf, and HelperPDF.MergeAllFiles
                        // combines them into the target.
                        var tempFiles = new List<string>();
                        var i = 0;

                        foreach (var reportWrapper in _reports)
                        {
                            var report = reportWrapper.Report;
                            var name = Path.GetFileName(filename);
                            var dir = Path.GetDirectoryName(filename);
                            var tempName = string.Format("{0}_{1}", i, name);
                            var tempFilename = string.Empty;

                            // Path.GetDirectoryName returns null for a root path; that report then
                            // gets no temp name and is not exported.
                            if (dir != null)
                            {
                                tempFilename = Path.Combine(dir, tempName);
                                tempFiles.Add(tempFilename);
                            }

                            if (!string.IsNullOrEmpty(tempFilename))
                            {
                                var pdfExport = new PDFExport();
                                report.Export(pdfExport, tempFilename);
                            }

                            i++;
                        }

                        HelperPDF.MergeAllFiles(tempFiles, filename, true);
                    }
                    break;
                case EnumPrintSource.PdfFiles:
                    // File.Copy without overwrite throws if the target already exists.
                    File.Copy(_fileToPrint, filename);
                    break;
            }

            // Process.Start opens the new file with the program associated with .pdf files.
            if (showOpenMessage && MessageBox.Show(this, string.Format("PDF soubor {0} byl úspěšně vytvořen. Chcete ho otevřít?", filename), Constants.CaptionAutoVip, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Process.Start(filename);
            }
        }

        private void PrintDocumentFromReports()
        {
            if (rbPrinter.Checked)
            {
                // Both printer paths need a selected printer name; PDF output does not.
                if (string.IsNullOrEmpty(GetComboText(cmbPrinter)))
                {
                    ShowInfoMessage("Vyberte tiskárnu a zkuste znovu.");
                    return;
                }
                // Direct mode prints reports one by one in list order, each with the dialog's
                // settings written into its own PrintSettings.
                if (_appCfg.PrintMode == EnumPrintMode.DirectToPrinter)
                {
                    foreach (var reportWrapper in _reports)
                    {
                        //set print properties
                        SetPrintProperties(reportWrapper.Report);

                        //print report
                        PrintReport(reportWrapper.Report);
                    }
                }
                else
                {
                    PrintReportThroughPDF();
                }
            }
            else //PDF
            {
                // A null name makes PrintReportToFile show the save dialog.
                PrintReportToFile(null, true);
            }
        }

        private void PrintReportThroughPDF()
        {
            // A new GUID name cannot already exist, so the existence check below shows whether the
            // export wrote anything.
            string fileName = System.IO.Path.Combine(JaldaLia.Common.Constants.DirectoryTemp, Guid.NewGuid() + ".pdf");
            PrintReportToFile(fileName, false);
            if (!File.Exists(fileName))
            { 
                ShowErrorMessage("Během tisku nastala neočekávaná chyba. Nepodařilo se vytvořit dočasný PDF soubor.","AutoVIP");
                return;
            }

                // The dialog's printer choices, with PageScaling None so pages print at their own
                // size rather than fitted.
                var pdfPrintSettings = GetPdfPrinterSettings();

                var settings = new O2S.Components.PDFView4NET.Printing.PDFPrintSettings(pdfPrintSettings);
                settings.PageScaling = O2S.Components.PDFView4NET.Printing.PageScaling.None;
                settings.DocumentName = System.IO.Path.GetFileNameWithoutExtension(fileName);
                
                PDFDocument pdf = new PDFDocument();
                pdf.SerialNumber = JaldaLia.Common.Constants.PdfView4NetSerial;
                pdf.FilePath = fileName;

                pdf.Print(settings);
        }

        /// <summary>
        /// The printer, page range, copies, duplex and collation chosen in the dialog, for printing
        /// a PDF file.
        /// </summary>
        protected System.Drawing.Printing.PrinterSettings GetPdfPrinterSettings()
        {
            // Page range text goes through SafeConverter with 1 as fallback, e.g. "3" and "7" give
            // FromPage 3 and ToPage 7.
            var pdfPrintSettings = new System.Drawing.Printing.PrinterSettings();
            pdfPrintSettings.PrinterName = GetComboText(cmbPrinter);

            if (rbPrintPageRange.Checked)
            {
                pdfPrintSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                pdfPrintSettings.FromPage = Common.SafeConverter.ToInt32(txtPrintPageFrom.Text, 1);
                pdfPrintSettings.ToPage = Common.SafeConverter.ToInt32(txtPrintPageTo.Text, 1);
            }

            // numCopies allows 1 to 10, so the short cast keeps the value.
            pdfPrintSettings.Copies = (short)Common.SafeConverter.ToInt32(numCopies.Value, 1);
            pdfPrintSettings.Duplex = (cbDuplex.Checked) ? Duplex.Vertical : Duplex.Simplex;
            pdfPrintSettings.Collate = cbKompletovat.Checked;

            return pdfPrintSettings;
        }

        /// <summary>True when the printer, not a PDF file, is the chosen target.</summary>
        protected bool PrintToPrinter
        {
            get { return rbPrinter.Checked; }
        }

        private void PrintDokumentFromFile()
        {
            // For a printer target only the file path and false are passed to HelperPDF.PrintPDF.
            if (rbPrinter.Checked)
            {
                HelperPDF.PrintPDF(_fileToPrint, false);
            }

            // The file is copied only when the chosen name is new; an existing name does nothing
            // and shows no message.
            if (rbPDF.Checked)
            {
                if (!(openFileDialog1.ShowDialog() == DialogResult.OK))
                    return;

                var filename = openFileDialog1.FileName;
                if (!File.Exists(filename))
                {
                    File.Copy(_fileToPrint, filename);
                    ShowInfoMessage(string.Format("PDF soubor {0} byl úspěšně vytvořen.", filename));
                }
            }
        }

        public void SetReportList(ReportWrapperList reports, string title)
        {
            _reports = reports;
            Text = @"Nastavení tisku: " + title;

            // For a single report the "to" field starts at the report's page count, so the range
            // initially covers it.
            if (_reports.Count == 1)
            {
                var report = _reports.UnwrapReport(0);

                // Celkovy pocet stran
                txtPrintPageTo.Text = report.Pages.Count.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            // The source is set last, after the title and page count.
            _printSource = EnumPrintSource.Reports;
        }

        public void SetReportFileToPrint(string pathToFile)
        {
            _fileToPrint = pathToFile;
            _printSource = EnumPrintSource.PdfFiles;
        }

        /// <summary>
        /// NumericUpDown.Value throws outside its 1 to 10 range; the fallback is 1, so 12 becomes
        /// 1, not 10.
        /// </summary>
        public void SetNumberOfCopies(int number)
        {
            try
            {
                numCopies.Value = number;
            }
            catch (Exception ex)
            {
                LogException(ex);
                numCopies.Value = 1;
            }
        }

        private void rbPrintPageRange_CheckedChanged(object sender, EventArgs e)
        {
            // Range fields are editable only while the range option is checked.
            bool value = rbPrintPageRange.Checked;
            txtPrintPageFrom.Enabled = value;
            txtPrintPageTo.Enabled = value;
        }

        private void rbPrinter_CheckedChanged(object sender, EventArgs e)
        {
            // The printer list is usable only when printing to a printer.
            cmbPrinter.Enabled = rbPrinter.Checked;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // After either branch, including an early return such as a cancelled save dialog, the
            // flag is set and the form closes.
            switch (_printSource)
            {
                case EnumPrintSource.Reports:
                    PrintDocumentFromReports();
                    break;
                case EnumPrintSource.PdfFiles:
                    PrintDokumentFromFile();
                    break;
            }

            PrintButtonClicked = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting PrintButtonClicked, so the caller sees no print.
            this.Close();
        }
    }
}
