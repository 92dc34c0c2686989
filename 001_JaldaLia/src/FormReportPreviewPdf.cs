/*
 * Shows a PDF in a viewer window with zoom, page layout, print and save commands. The document
 * comes either from a file path or from an open stream. A path also yields an insurer value and a
 * contract flag, parsed from its text, which are passed to the printer settings dialog. Printing
 * goes through that dialog, which can also trigger a save. Saving copies the file on disk when it
 * exists and otherwise writes the stream out, and the loaded document is closed when the window
 * closes.
 */
using System;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Forms;
using BitFactory.Logging;
using O2S.Components.PDFView4NET;
using O2S.Components.PDFView4NET.Printing;
using PageScaling = O2S.Components.PDFView4NET.Printing.PageScaling;
using System.Drawing.Printing;
using System.IO;

namespace JaldaLia
{
    public partial class FormReportPreviewPdf : Form
    {
        /// <summary>
        /// Null when the form is built from a stream; then the save dialog proposes no name and the
        /// print job gets no document name.
        /// </summary>
        private readonly string _pdfFilePath;
        /// <summary>
        /// Null when the form is built from a path; the form reads this stream on load and on save
        /// but never disposes it, so the caller keeps ownership.
        /// </summary>
        private readonly Stream _fileStream;
        private readonly EnumPojistovna? _pojistovna;
        private readonly bool _isSmlouva;

        public FormReportPreviewPdf()
        {
            InitializeComponent();
        }

        public FormReportPreviewPdf(string pdfFilePath)
            : this()
        {
            if (pdfFilePath == null) { throw new ArgumentNullException("pdfFilePath"); }
            _pdfFilePath = pdfFilePath;
            // Both values come only from the path text; a stream-built form leaves them null and
            // false.
            _pojistovna = TryGetPojistovnaFromFileName(pdfFilePath);
            _isSmlouva = TryDetermineIfIsSmlouvaFromFilename(pdfFilePath);
        }

        public FormReportPreviewPdf(Stream pdfFileStream)
            : this()
        {
            if (pdfFileStream == null) { throw new ArgumentNullException("pdfFileStream"); }
            _fileStream = pdfFileStream;
        }

        private void FormReportPreviewPdf_Load(object sender, EventArgs e)
        {
            pdfDocument.SerialNumber = Constants.PdfView4NetSerial;
            if (_fileStream != null)
            { //preferujeme načtení uživatelských informací ze streamu
                pdfDocument.Load(_fileStream);
            }
            else
            {
                pdfDocument.FilePath = _pdfFilePath;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Null means the user left the settings dialog without choosing to print, so nothing
            // is sent to the printer.
            var printerSettings = GetPrinterSettings();
            if (printerSettings != null)
            {
                PrintPdf(printerSettings);
            }
        }

        private void btnDisplayTwoColumns_Click(object sender, EventArgs e)
        {
            pdfDocumentView.PageDisplayLayout = PDFPageDisplayLayout.TwoColumns;
        }

        private void btnDisplayOneColumn_Click(object sender, EventArgs e)
        {
            pdfDocumentView.PageDisplayLayout = PDFPageDisplayLayout.OneColumn;
        }

        private void btnZoomFitHeight_Click(object sender, EventArgs e)
        {
            pdfDocumentView.ZoomMode = PDFZoomMode.FitHeight;
        }

        private void btnZoomFitWidth_Click(object sender, EventArgs e)
        {
            pdfDocumentView.ZoomMode = PDFZoomMode.FitWidth;
        }

        private void btnFitVisible_Click(object sender, EventArgs e)
        {
            pdfDocumentView.ZoomMode = PDFZoomMode.FitVisible;
        }

        private void btnZoomActualSize_Click(object sender, EventArgs e)
        {
            // Unlike the other zoom buttons, this sets a fixed percentage, 100, instead of a zoom
            // mode.
            pdfDocumentView.Zoom = 100;
        }

        /// <summary>
        /// Zobrazí se SaveFileDialog, v případě řádného vybrání cíle (a nějakého jména) se pokusí PDF uložit
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Soubor PDF (*.pdf)|*.pdf";
                // Proposes the source file's own name; a stream-built form leaves the name empty.
                saveFileDialog.FileName = string.IsNullOrEmpty(_pdfFilePath) ? null : Path.GetFileName(_pdfFilePath);
                var result = saveFileDialog.ShowDialog(this);
                if (!string.IsNullOrEmpty(saveFileDialog.FileName)
                    && result == DialogResult.OK)
                {
                    // A path that still exists on disk is copied as a file; otherwise the stream
                    // is written out.
                    if (!string.IsNullOrEmpty(_pdfFilePath)
                        && File.Exists(_pdfFilePath))
                    {
                        SavePdfFile(saveFileDialog.FileName);
                    }
                    else
                    {
                        CopyFileStreamToFile(saveFileDialog.FileName);
                    }
                }
            }
        }

        private bool TryDetermineIfIsSmlouvaFromFilename(string pdfFilePath)
        {
            // The whole path is searched, so report_zelena_karta.pdf, or any file inside a folder
            // whose name contains zelena_karta, yields false, while report.pdf yields true.
            return !pdfFilePath.Contains("zelena_karta");
        }

        private EnumPojistovna? TryGetPojistovnaFromFileName(string pdfFilePath)
        {
            // Takes the text before the first underscore of the bare file name and parses it
            // case-insensitively as an EnumPojistovna name; for ABC_Jan_Novak.pdf the token is
            // ABC, which gives a value only if the enum has a member of that name, and null
            // otherwise.
            var fileName = Path.GetFileNameWithoutExtension(pdfFilePath);
            //split na pojistovna a jmeno_prijmeni
            var nameSplit = fileName.Split('_');
            if (nameSplit.Length == 0) { return null; }
            EnumPojistovna pojistovna;
            return Enum.TryParse(nameSplit[0], true, out pojistovna) ? pojistovna : (EnumPojistovna?)null;
        }

        /// <summary>
        /// Uloží PDF do zadaného umístění
        /// </summary>
        /// <param name="destinationFilePath">Cilova cesta</param>
        private void CopyFileStreamToFile(string destinationFilePath)
        {
            try
            {
                using (var fileStreamWriter = new FileStream(destinationFilePath, FileMode.Create, FileAccess.Write))
                {
                    // Rewinds first because the viewer has already read the stream during Load, so
                    // its position need not be at the start.
                    _fileStream.Seek(0, SeekOrigin.Begin);
                    var buffer = new byte[1024];

                    int readed = 0;
                    // Copies in 1024-byte chunks until Read returns 0 at the end of the stream.
                    while ((readed = _fileStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStreamWriter.Write(buffer, 0, readed);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and logged, not rethrown, so the save command
                // simply ends.
                MessageBox.Show(this,
                                string.Format(
                                    "Dokument se nepodařilo uložit. \n\n{0}\n\n Pokud se bude problém opakovat, " +
                                    "kontaktujte prosím Cysarex a.s.", ex.Message), "AutoVIP",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ConfigLogger.Instance.LogWarning(string.Format("Nepodařilo se uložit dokument do umístění '{0}'.", destinationFilePath));
                HelperException.LogException(ex);
            }
        }

        /// <summary>
        /// Uloží soubor PDF do zadaného umístění
        /// </summary>
        /// <param name="destinationFilePath">Cilova cesta</param>
        private void SavePdfFile(string destinationFilePath)
        {
            // Full paths are compared ignoring case, so saving onto the source file, even when it
            // is written another way such as a relative path, is refused before File.Copy runs.
            if (string.Equals(Path.GetFullPath(destinationFilePath),
                              Path.GetFullPath(_pdfFilePath),
                              StringComparison.InvariantCultureIgnoreCase))
            {
                MessageBox.Show(this, "Dokument nelze do tohoto umístění uložit.", "AutoVIP",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Overwrite is true, so an existing destination file is replaced.
                File.Copy(_pdfFilePath, destinationFilePath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,
                                string.Format(
                                    "Dokument se nepodařilo uložit. \n\n{0}\n\n Pokud se bude problém opakovat, " +
                                    "kontaktujte prosím Cysarex a.s.", ex.Message), "AutoVIP",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ConfigLogger.Instance.LogWarning(string.Format("Nepodařilo se uložit soubor '{0}' do umístění '{1}'.", _pdfFilePath, destinationFilePath));
                HelperException.LogException(ex);
            }
        }

        private PrinterSettings GetPrinterSettings()
        {
            // The dialog gets the insurer and contract flag taken from the file name; if it asks
            // for a save, the full save dialog runs before printing is decided.
            using (var printerSettingsForm = new FormPrinterSettingsPdf(_pojistovna, _isSmlouva))
            {
                printerSettingsForm.ShowDialog(this);
                if (printerSettingsForm.DoSave) btnSave_Click(this, EventArgs.Empty);
                return printerSettingsForm.DoPrint ? printerSettingsForm.PrinterSettings : null;
            }
        }

        private void PrintPdf(PrinterSettings printerSettings)
        {
            try
            {
                var settings = new PDFPrintSettings(printerSettings);
                settings.PageScaling = PageScaling.FitToPrinterMargins;
                // For a stream-built form _pdfFilePath is null, so the job gets no document name.
                settings.DocumentName = Path.GetFileNameWithoutExtension(_pdfFilePath);
                pdfDocument.Print(settings);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,
                                string.Format(
                                    "Během tisku dokumentu nastala neočekávaná chyba. \n\n{0}\n\n Pokud se bude problém opakovat, " +
                                    "kontaktujte prosím Cysarex a.s.", ex.Message), "AutoVIP",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                HelperException.LogException(ex);
            }
        }

        private void FormReportPreviewPdf_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the loaded document when the window closes; a supplied stream is left to its
            // owner.
            pdfDocument.Close();
        }
    }
}
