// Stand-in for the O2S PDFView4NET library (not the real one): the settings PDFDocument.Print
// prints with.
using System.Drawing.Printing;

namespace O2S.Components.PDFView4NET.Printing
{
    public enum PageScaling
    {
        /// <summary>A page fills the whole paper.</summary>
        None,
        /// <summary>A page fills the paper inside the printer's margins.</summary>
        FitToPrinterMargins
    }

    public class PDFPrintSettings
    {
        public PDFPrintSettings(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
        }

        /// <summary>Printer, page range, copies, duplex and collation of the print job.</summary>
        public PrinterSettings PrinterSettings { get; private set; }
        public PageScaling PageScaling { get; set; }
        public string DocumentName { get; set; }
    }
}
