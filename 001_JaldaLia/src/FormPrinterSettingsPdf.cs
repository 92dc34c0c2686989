using System.Drawing.Printing;
using JaldaLia.Common;

namespace JaldaLia
{
    /// <summary>
    /// The print dialog of a PDF document shown in FormReportPreviewPdf: FormPrinterSettings'
    /// controls, whose chosen printer settings go back to the caller, which prints the document.
    /// </summary>
    public class FormPrinterSettingsPdf : FormPrinterSettings
    {
        public FormPrinterSettingsPdf(EnumPojistovna? pojistovna, bool isSmlouva)
        {
            Text = string.Format("Nastavení tisku: {0} {1}", isSmlouva ? "smlouva" : "zelená karta", pojistovna).TrimEnd();
            // As FormReports prints them: the contract in two copies, the green card in one.
            SetNumberOfCopies(isSmlouva ? 2 : 1);
        }

        /// <summary>
        /// True when the dialog was closed with Print and the printer is the chosen target.
        /// </summary>
        public bool DoPrint
        {
            get { return PrintButtonClicked && PrintToPrinter; }
        }

        /// <summary>
        /// True when the dialog was closed with Print and a PDF file is the chosen target: the
        /// caller saves a copy of the document where the user picks.
        /// </summary>
        public bool DoSave
        {
            get { return PrintButtonClicked && !PrintToPrinter; }
        }

        public PrinterSettings PrinterSettings
        {
            get { return GetPdfPrinterSettings(); }
        }
    }
}
