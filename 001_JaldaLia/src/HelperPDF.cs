using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using JaldaLia.Common;
using O2S.Components.PDFView4NET;
using O2S.Components.PDFView4NET.Printing;

namespace JaldaLia
{
    /// <summary>
    /// PDF files of the printed documents: merging, protection against changes and printing.
    /// </summary>
    public static class HelperPDF
    {
        /// <summary>
        /// Writes the pages of all files, in list order, into the target file; with deleteSources
        /// the source files are deleted afterwards.
        /// </summary>
        public static void MergeAllFiles(List<string> files, string target, bool deleteSources)
        {
            using (var merged = new PDFDocument { SerialNumber = Constants.PdfView4NetSerial })
            {
                foreach (var file in files)
                {
                    using (var document = new PDFDocument { SerialNumber = Constants.PdfView4NetSerial })
                    {
                        document.FilePath = file;
                        merged.AppendDocument(document);
                    }
                }
                merged.Save(target);
            }

            if (deleteSources)
            {
                foreach (var file in files)
                    File.Delete(file);
            }
        }

        /// <summary>
        /// Protects the file in place: it still opens and prints without a password, while any
        /// change needs an owner password nobody is told.
        /// </summary>
        public static void ProtectPDF(string filename)
        {
            using (var document = new PDFDocument { SerialNumber = Constants.PdfView4NetSerial })
            {
                document.FilePath = filename;
                document.Protect(Guid.NewGuid().ToString("N"));
                document.Save(filename);
            }
        }

        /// <summary>
        /// Prints the whole file on the default printer, or on the printer chosen in the print
        /// dialog when showPrintDialog is set (nothing is printed when it is cancelled).
        /// </summary>
        public static void PrintPDF(string filename, bool showPrintDialog)
        {
            var printerSettings = new PrinterSettings();
            if (showPrintDialog)
            {
                using (var dialog = new PrintDialog { PrinterSettings = printerSettings })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                }
            }

            using (var document = new PDFDocument { SerialNumber = Constants.PdfView4NetSerial })
            {
                document.FilePath = filename;
                document.Print(new PDFPrintSettings(printerSettings) { DocumentName = Path.GetFileNameWithoutExtension(filename) });
            }
        }
    }
}
