/*
 * Runs the print step for one contract, which has two documents: a Smlouva and a Zelena karta. The
 * caller first calls SetPrintSource and then SetPrintFilePaths, and fills the report list and
 * report objects. A click on either button then shows that document's preview. The Smlouva comes
 * either from a prepared FastReport report or from a PDF file. The Zelena karta button always
 * takes the PDF path. A PDF file that is missing is downloaded through the API and its path is
 * saved on the contract entity. The form navigates back with a parent reload once both documents
 * are flagged as printed. The same form also fills and exports the zadanka report to a PDF and
 * sets parameters on the rozhodna doba report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using JaldaLia.Common;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using FastReport;
using FastReport.Export.Pdf;
using System.Windows.Forms;
using JaldaLia.Classes.AutoAPI;
using JaldaLia.CarInsuranceApi.Infrastructure;
using Telerik.OpenAccess;


namespace JaldaLia
{
    /// <summary>
    /// Only two buttons appear on screen; the public report fields are template holders that the
    /// rest of the program fills and prepares.
    /// </summary>
    public class FormReports : FormBase
    {
        #region Variables

        /// <summary>
        /// Chosen in SetPrintSource; it picks between the report-component path and the PDF path
        /// when the Smlouva button is clicked.
        /// </summary>
        private EnumPrintSource _printSource;
        /// <summary>
        /// Path to the Zelena karta PDF, given by SetPrintFilePaths; replaced when a new file is
        /// downloaded from the API.
        /// </summary>
        private string _pathToZelenaKartaPDF;
        /// <summary>
        /// Path to the Smlouva PDF; replaced, and stored on the contract entity, after a download.
        /// </summary>
        private string _pathToSmlouvaPDF;

        /// <summary>
        /// Set of prepared reports that goes to the preview dialog together with the Smlouva
        /// report; an empty list blocks Smlouva printing from reports.
        /// </summary>
        private readonly ReportWrapperList _reports;
        private Report _reportZelenaKarta;
        private Report _reportSmlouva;
        /// <summary>
        /// The two printed flags start false; navigation back happens only once both are true,
        /// whichever button sets the second one.
        /// </summary>
        private bool _smlouvaVytistena;
        private bool _zelenaKartaVytistena;

        /// <summary>
        /// Must be set through SetPrintSource before any button is clicked, because the contract
        /// GUID and the ZelenaKarta flag are read from it with no null check.
        /// </summary>
        private ApiPrintReportContext _printContext;
        private PrintDocumentDownloader _apiDocumentDownloader;
        
        #endregion

        #region Controls

        /// <summary>
        /// Each public report loads its layout from the form resources in InitializeComponent;
        /// callers set parameters on it before preparing.
        /// </summary>
        public Report rptZvlastniVybava;
        public Report rptProhlidkaVozidla;
        public Report rptCP;
        public Report rptZadanka;
        public Report rptVinkulaceALD;
        public Report rptVinkulaceCetelem;
        public Report rptVinkulaceCredium;
        public Report rptVinkulaceCSOBLeasing;
        public Report rptVinkulaceCSOBUver;
        public Report rptVinkulaceESSOX;
        public Report rptVinkulaceGEMoney;
        public Report rptVinkulaceHomeCredit;
        public Report rptVinkulaceRaiffeisen;
        public Report rptVinkulaceSAuto;
        public Report rptVinkulaceUniCredit;
        private Button btnTiskZeleneKarty;
        private Button btnTiskSmlouvy;
        public Report rptCestneProhlaseniPOV;
        public Report rptPlnaMoc;
        public Report rptCestneProhlaseniHAV;
        public Report rptCPP;
        public Report rptCSOB;
        public Report rptAXA;
        public Report rptAllianzKlientskyList;
        public Report rptZapocetCSOB;
        public Report rptZaznamJednani;
        public Report rptCPPojistka;
        public Report rptCPSazebnik;
        public Report rptCPPkupon;
        private IContainer components;

        #endregion

        #region Initialization

        /// <summary>
        /// The printed flags are set to false after InitializeComponent, so a new form always needs
        /// both documents before it navigates back.
        /// </summary>
        public FormReports()
        {
            InitializeComponent();
            _reports = new ReportWrapperList();
            _apiDocumentDownloader = new PrintDocumentDownloader();
            _smlouvaVytistena = false;
            _zelenaKartaVytistena = false;
            SetupForm();
        }

        private void SetupForm()
        {   
            // The close confirmation and the navigation button to the contract list are set up
            // once, at construction.
            ShowCloseDialogConfirmation = true;
            AddActiveButton("Sjednané smlouvy", "Návrat do Sjednaných smluv", NavigateToSeznamSmluv);
        }

        #endregion

        /// <summary>
        /// Handler for the navigation button; the print button handlers also call it directly once
        /// both documents count as printed.
        /// </summary>
        private void NavigateToSeznamSmluv(object sender, EventArgs e)
        {
            try
            {
                
            }

            finally
            {
                // Runs in finally so the parent is always told to reload before the base
                // navigation, even if the try part throws.
                FormAction = EnumFormAction.ReloadParent;
                base.NavigateToSeznamSmluv(sender, e);
            }
        }

        
        /// <summary>
        /// Previews the Smlouva from its FastReport object with two copies. This check tests the
        /// shared report list, not _reportSmlouva itself, so an empty list shows the error even
        /// when a Smlouva report is set.
        /// </summary>
        private void PrintSmlouvaFromReportComponent()
        {
            if (_reports.Count == 0)
            {
                ShowErrorMessage("Nebyly nalezeny žádné připravené tiskové sestavy.");
                return;
            }
            // The Smlouva is set to two copies; the Zelena karta in
            // PrintZelenaKartaFromReportComponent is set to one.
            var report = new ReportWrapper { Report = _reportSmlouva, Title = "Hlavní pojišťovací smlouva", NumberOfCopies = 2};
            using (var formReportPreview = new FormReportPreview(report, _reports, true))
                formReportPreview.ShowDialog();
        }

        /// <summary>
        /// Uses the stored Smlouva PDF if the file is there; otherwise it downloads the file once
        /// and keeps the new path.
        /// </summary>
        private void PreviewAndPrintSmlouvaFromFile()
        {
            // An empty path and a path whose file was deleted are treated the same way: both start
            // a new download.
            if(String.IsNullOrEmpty(_pathToSmlouvaPDF) || !File.Exists(_pathToSmlouvaPDF))
            {
                string pathToPdfFile;
                // If the download does not succeed, the method returns without a preview and the
                // field keeps its old value.
                if (!_apiDocumentDownloader.TryDownloadContractDocument(_printContext, out pathToPdfFile))
                {
                    return;
                }

                _pathToSmlouvaPDF = pathToPdfFile;
                // The path is saved to the field first and then to the database, so this session
                // uses the new file even if no contract entity is found.
                StoreNewPathToContractPDF(_pathToSmlouvaPDF);
            }
            PreviewAndPrintDokumentFromFile(_pathToSmlouvaPDF);
        }

        

        /// <summary>
        /// Previews the Zelena karta PDF. A download is offered only when the file is missing, and
        /// the user is asked before it starts.
        /// </summary>
        private void PreviewAndPrintZelenaKartaFromFile()
        {
            // File.Exists returns false for null or empty paths, so the query is reached whenever
            // no usable file exists, whatever the ZelenaKarta flag says. For example, with
            // ZelenaKarta false and an empty path, the user is still asked.
            if((_printContext.ZelenaKarta && String.IsNullOrEmpty(_pathToZelenaKartaPDF)) || !File.Exists(_pathToZelenaKartaPDF))
            {
                // If the user says no, control still falls through to the preview with the old
                // path, and CheckFileExistsWithMessage there stops a missing file.
                if (_apiDocumentDownloader.QueryUserForGreenCardPDF(_printContext))
                {
                    
                    // Returns null when the contract is not found or the download fails; the
                    // method then returns without a preview.
                    string pathToPdfFile = DownloadNewGreenCardFromApi(); 

                    if(pathToPdfFile != null)
                    {
                        _pathToZelenaKartaPDF = pathToPdfFile;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            PreviewAndPrintDokumentFromFile(_pathToZelenaKartaPDF);
        }

        /// <summary>
        /// Finds the contract by the GUID in _printContext and saves the new PDF path on it; if no
        /// contract matches, nothing is written.
        /// </summary>
        private void StoreNewPathToContractPDF(string pathToPdf)
        {
            var entityDataModel = ContextFactory.ObtainContext();
            var smlouva = entityDataModel.Scope.Extent<EntitySMLOUVY>().FirstOrDefault(e => e.GUID == _printContext.GuidSmlouvy);
            if(smlouva != null)
            {
                smlouva.PATH_TO_PDF_SMLOUVA = pathToPdf;
                entityDataModel.SaveChanges();
            }
        }

        /// <summary>
        /// Downloads a new Zelena karta for the contract found by GUID and passes in the currently
        /// stored path. The new path is saved only when the helper returns one.
        /// </summary>
        private string DownloadNewGreenCardFromApi()
        {                        
            var entityDataModel = ContextFactory.ObtainContext();
            var smlouva = entityDataModel.Scope.Extent<EntitySMLOUVY>().FirstOrDefault(e => e.GUID == _printContext.GuidSmlouvy);
            if (smlouva != null)
            {
                // On success the new path is written to the entity and saved, and then returned to
                // the caller, which copies it into _pathToZelenaKartaPDF.
                string newPathToPDF = HelperDownloadZelenaKarta.DownloadZelenaKartaFromApi(smlouva, smlouva.PATH_TO_PDF_ZELENA_KARTA, false);
                if (newPathToPDF != null)
                {
                    smlouva.PATH_TO_PDF_ZELENA_KARTA = newPathToPDF;
                    entityDataModel.SaveChanges();
                    return newPathToPDF;
                }
            }
            return null;
        }

        /// <summary>
        /// Common end point for both PDF flows: it checks that the file exists (with a message when
        /// it doesn't) and then shows the PDF preview as a modal dialog.
        /// </summary>
        private void PreviewAndPrintDokumentFromFile(string pathToFile)
        {
            if (!CheckFileExistsWithMessage(pathToFile))
                return;
            using (var previewForm = new FormReportPreviewPdf(pathToFile))
            {
                previewForm.ShowDialog();
            }
        }
        
        /// <summary>
        /// Sets three text parameters on rptZapocetCSOB. The report is not prepared or exported
        /// here, so the caller does that afterwards.
        /// </summary>
        public void SetReportParamsZapocetRozhodneDobyCSOB(DateTime datum, string kriteria, int rd)
        {
            {
                var tmpReport = rptZapocetCSOB;
                // The date uses Constants.DateFormatSimple, the same format as the zadanka date.
                SetReportObjectParameterValue(ref tmpReport, "zapocet_CSOB_datum", datum.ToString(Constants.DateFormatSimple));
                SetReportObjectParameterValue(ref tmpReport, "zapocet_CSOB_vyhledavaci_kriteria", kriteria);
                // The invariant culture keeps the number free of culture-specific formatting; for
                // example, rd 12 becomes "12".
                SetReportObjectParameterValue(ref tmpReport, "zapocet_CSOB_vysledna_rd", rd.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }


        #region Printing

        /// <summary>
        /// Previews the Zelena karta from its report object with one copy. Any exception is shown
        /// and logged instead of being thrown.
        /// </summary>
        public void PrintZelenaKartaFromReportComponent()
        {
            try
            {
                if(_reportZelenaKarta == null)
                {
                    ShowErrorMessage("Tisková sestava Zelená karta není připravena.");
                    return;
                }
                var reportWrapper = new ReportWrapper() 
                {
                    Report = _reportZelenaKarta,
                    Title = "Zelená karta",
                    NumberOfCopies = 1
                };
                
                using (var formReportPreview = new FormReportPreview(reportWrapper))
                {
                    formReportPreview.ShowDialog();
                }
            }

            catch (Exception excepiton)
            {
                // The user sees a general message; the exception details go only to the log.
                ShowErrorMessage("Došlo k chybě při tisku zelené karty.");
                LogException(excepiton);
            }
        }

        #endregion

        #region Report stuff

        /// <summary>
        /// Adds to the list that PrintSmlouvaFromReportComponent passes to the preview and whose
        /// count it checks.
        /// </summary>
        public void AddReport(ReportWrapper report)
        {
            _reports.Add(report);
        }

        /// <summary>
        /// After clearing, the Smlouva report path refuses to print until a report is added again.
        /// </summary>
        public void ClearReports()
        {
            _reports.Clear();
        }

        /// <summary>
        /// May be left null; PrintZelenaKartaFromReportComponent checks for that and shows an
        /// error.
        /// </summary>
        public void SetReportZelenaKarta(Report report)
        {
            _reportZelenaKarta = report;
        }

        public void SetReportSmlouva(Report report)
        {
            _reportSmlouva = report;
        }


        /// <summary>
        /// Must run before SetPrintFilePaths and before any click. It throws ArgumentNullException
        /// on a null context and turns the Zelena karta button on or off from the context's
        /// ZelenaKarta flag.
        /// </summary>
        public void SetPrintSource(EnumPrintSource source, ApiPrintReportContext printContext)
        {
            if(printContext == null)
            {
                throw new ArgumentNullException("printContext");
            }

            _printSource = source;
            _printContext = printContext;
            // A disabled button is later read by SetPrintFilePaths to mark the Zelena karta as
            // already printed.
            btnTiskZeleneKarty.Enabled = printContext.ZelenaKarta;
        }

        /// <summary>
        /// Stores both PDF paths, and marks a document as printed when its button is disabled, so
        /// one click on the other button finishes the flow.
        /// </summary>
        public void SetPrintFilePaths(string pathToSmlouvaPDF, string pathToZelenaKartaPDF)
        {
            _pathToSmlouvaPDF = pathToSmlouvaPDF;
            // Example: ZelenaKarta is false, so SetPrintSource disabled its button and
            // _zelenaKartaVytistena becomes true here. A single Smlouva click then navigates back.
            if (!btnTiskSmlouvy.Enabled)
            {
                _smlouvaVytistena = true;
            }

            _pathToZelenaKartaPDF = pathToZelenaKartaPDF;
            if (!btnTiskZeleneKarty.Enabled)
            {
                _zelenaKartaVytistena = true;
            }
        }


        /// <summary>
        /// Fills every zadanka parameter on the given report and prepares it. It exports the report
        /// to a PDF in today's working directory and returns that file path.
        /// </summary>
        public string SetReportParamsZadanka(ref Report report, EntityZADANKY zadanka)
        {
            // obecne
            SetReportObjectParameterValue(ref report, "zadEXT_smlouva", GlobalSettings.TestovaciVerze()? "NEPLATNÁ" : zadanka.CISLO_SMLOUVY);
            SetReportObjectParameterValue(ref report, "zadEXT_pojistitel_text", zadanka.POJISTOVNA_POPIS);
            SetReportObjectParameterValue(ref report, "zadEXT_prijmeni", zadanka.POJISTNIK_PRIJMENI_FIRMA);
            SetReportObjectParameterValue(ref report, "zadEXT_jmeno", zadanka.POJISTNIK_JMENO_POVERENA_OSOBA);
            SetReportObjectParameterValue(ref report, "zadEXT_rcic", zadanka.POJISTNIK_RODNE_CISLO_IC);
            // The phone is built only when both the country code and the number are present, for
            // example "+420" and "123456789" become "+420 123456789". If only one is present, an
            // empty string goes to GetPhone.
            string phoneNumber = string.Empty;
            if (!String.IsNullOrEmpty(zadanka.POJISTNIK_TELEFON_CC) && !String.IsNullOrEmpty(zadanka.POJISTNIK_TELEFON))
            {
               phoneNumber = zadanka.POJISTNIK_TELEFON_CC + " " + zadanka.POJISTNIK_TELEFON;
            }
            SetReportObjectParameterValue(ref report, "zadEXT_telefon", HelperContacts.GetPhone(phoneNumber)); 
            SetReportObjectParameterValue(ref report, "zadEXT_email", HelperContacts.GetEmail(zadanka.POJISTNIK_EMAIL));
            SetReportObjectParameterValue(ref report, "zadEXT_banka", zadanka.POJISTNIK_BANKOVNI_SPOJENI);
            
            // změny údajů - textové údaje
            SetReportObjectParameterValue(ref report, "zadEXT_zud_jmeno", zadanka.ZMENA_JMENA_TEXT);
            SetReportObjectParameterValue(ref report, "zadEXT_zud_adresa", zadanka.ZMENA_ADRESY_TEXT);
            SetReportObjectParameterValue(ref report, "zadEXT_zud_koresp", zadanka.ZMENA_KORESPOND_ADRESY_TEXT);

            // změny údajů - datumy nastání
            SetReportObjectParameterValue(ref report, "zadEXT_zud_jmeno_datum", zadanka.ZMENA_JMENA_DATUM);
            SetReportObjectParameterValue(ref report, "zadEXT_zud_adresa_datum", zadanka.ZMENA_ADRESY_DATUM);
            SetReportObjectParameterValue(ref report, "zadEXT_zud_koresp_datum", zadanka.ZMENA_KORESPOND_ADRESY_DATUM);
            
            // změny pojištění - texty
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_platba", zadanka.ZMENA_FREQUENCE_PLATBY);
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_bonus", zadanka.UPLATNENI_SLEVY_BONUS);
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_spz", zadanka.ZMENA_EVIDENCNIHO_CISLA);
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_vin", zadanka.ZMENA_VIN);
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_vtp", zadanka.ZMENA_VTP);

            // změny pojištění - datumy
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_platba_datum", zadanka.ZMENA_FREQUENCE_PLATBY_DATUM);
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_bonus_datum", zadanka.UPLATNENI_SLEVY_BONUS_DATUM);
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_spz_datum", zadanka.ZMENA_EVIDENCNIHO_CISLA_DATUM);
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_vin_datum", zadanka.ZMENA_VIN_DATUM);
            SetReportObjectParameterValue(ref report, "zadEXT_zpoj_vtp_datum", zadanka.ZMENA_VTP_DATUM);
            // The note is set only when it is non-empty; otherwise the parameter keeps whatever
            // value the report already has.
            if (!String.IsNullOrEmpty(zadanka.ZMENA_POJISTENI_POZNAMKA))
            {
                SetReportObjectParameterValue(ref report, "zadEXT_zmeny_poj_poznamka", zadanka.ZMENA_POJISTENI_POZNAMKA);
            }

            // důvody POV - zadat datum
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_01", GetAnoPomlcky(zadanka.POV_ZMENA_VLASTNIKA));
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_02", GetAnoPomlcky(zadanka.POV_ZANIK_VECI));
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_03", GetAnoPomlcky(zadanka.POV_VYRAZENI_EVIDENCE));
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_04", GetAnoPomlcky(zadanka.POV_ODCIZENI_VOZIDLA));
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_05", GetAnoPomlcky(zadanka.POV_VYPOVED_KONEC));
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_06", GetAnoPomlcky(zadanka.POV_VYPOVED_2_MESICE));
            // The reasons that have free text show that text only when their flag is true. False
            // and null both give "--".
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_07", zadanka.POV_NAHRADA_SMLOUVY == true ? zadanka.POV_NAHRADA_SMLOUVY_TEXT : "--");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_08", zadanka.POV_VYPOVED_3_MESICE == true ? zadanka.POV_VYPOVED_3_MESICE_TEXT : "--");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_09", zadanka.POV_VZAJEMNA_DOHODA == true ? zadanka.POV_VZAJEMNA_DOHODA_TEXT : "--");
            
            // All POV date parameters are first reset to empty, so a date left on the same Report
            // object by an earlier call doesn't stay when a flag is now false.
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_01_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_02_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_03_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_04_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_05_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_06_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_07_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_08_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zpov_09_datum", "");
            
            // Only a flag that is exactly true fills its date; null or false leaves the empty
            // value set above.
            if(zadanka.POV_ZMENA_VLASTNIKA != null && zadanka.POV_ZMENA_VLASTNIKA == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zpov_01_datum", zadanka.POV_ZMENA_VLASTNIKA_DATUM);

            if (zadanka.POV_ZANIK_VECI != null && zadanka.POV_ZANIK_VECI == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zpov_02_datum", zadanka.POV_ZANIK_VECI_DATUM);

            if (zadanka.POV_VYRAZENI_EVIDENCE != null && zadanka.POV_VYRAZENI_EVIDENCE == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zpov_03_datum", zadanka.POV_VYRAZENI_EVIDENCE_DATUM);

            if (zadanka.POV_ODCIZENI_VOZIDLA != null && zadanka.POV_ODCIZENI_VOZIDLA == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zpov_04_datum", zadanka.POV_ODCIZENI_VOZIDLA_DATUM);

            if (zadanka.POV_VYPOVED_KONEC != null && zadanka.POV_VYPOVED_KONEC == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zpov_05_datum", zadanka.POV_VYPOVED_KONEC_DATUM);

            if (zadanka.POV_VYPOVED_2_MESICE != null && zadanka.POV_VYPOVED_2_MESICE == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zpov_06_datum", zadanka.POV_VYPOVED_2_MESICE_DATUM);
            
            if (zadanka.POV_NAHRADA_SMLOUVY != null && zadanka.POV_NAHRADA_SMLOUVY == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zpov_07_datum", zadanka.POV_NAHRADA_SMLOUVY_DATUM);
            
            if(zadanka.POV_VYPOVED_3_MESICE != null && zadanka.POV_VYPOVED_3_MESICE == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zpov_08_datum", zadanka.POV_VYPOVED_3_MESICE_DATUM);

            if(zadanka.POV_VZAJEMNA_DOHODA != null && zadanka.POV_VZAJEMNA_DOHODA == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zpov_09_datum", zadanka.POV_VZAJEMNA_DOHODA_DATUM);
            
            // důvody HAV - zadat datum
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_01", GetAnoPomlcky(zadanka.HAV_ZMENA_VLASTNIKA));
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_02", GetAnoPomlcky(zadanka.HAV_ZANIK_RIZIKA));
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_03", GetAnoPomlcky(zadanka.HAV_VYPOVED_KONEC));
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_04", GetAnoPomlcky(zadanka.HAV_VYPOVED_2_MESICE));
            // This HAV reason shows its free text like POV reasons 07 to 09, while the other HAV
            // reasons go through GetAnoPomlcky.
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_05", zadanka.HAV_NAHRADA_SMLOUVY == true ? zadanka.HAV_NAHRADA_SMLOUVY_TEXT : "--");
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_06", GetAnoPomlcky(zadanka.HAV_VYPOVED_3_MESICE));
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_07", GetAnoPomlcky(zadanka.HAV_VZAJEMNA_DOHODA));

            // The HAV dates are reset to empty for the same reason as the POV dates, before the
            // true flags fill them.
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_01_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_02_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_03_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_04_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_05_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_06_datum", "");
            SetReportObjectParameterValue(ref report, "zadEXT_zhav_07_datum", "");
            
            if (zadanka.HAV_ZMENA_VLASTNIKA != null && zadanka.HAV_ZMENA_VLASTNIKA == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zhav_01_datum", zadanka.HAV_ZMENA_VLASTNIKA_DATUM);

            if (zadanka.HAV_ZANIK_RIZIKA != null && zadanka.HAV_ZANIK_RIZIKA == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zhav_02_datum", zadanka.HAV_ZANIK_RIZIKA_DATUM);

            if (zadanka.HAV_VYPOVED_KONEC != null && zadanka.HAV_VYPOVED_KONEC == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zhav_03_datum", zadanka.HAV_VYPOVED_KONEC_DATUM);

            if (zadanka.HAV_VYPOVED_2_MESICE != null && zadanka.HAV_VYPOVED_2_MESICE == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zhav_04_datum", zadanka.HAV_VYPOVED_2_MESICE_DATUM);

            if (zadanka.HAV_NAHRADA_SMLOUVY != null && zadanka.HAV_NAHRADA_SMLOUVY == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zhav_05_datum", zadanka.HAV_NAHRADA_SMLOUVY_DATUM);

            if (zadanka.HAV_VYPOVED_3_MESICE != null && zadanka.HAV_VYPOVED_3_MESICE == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zhav_06_datum", zadanka.HAV_VYPOVED_3_MESICE_DATUM);

            if (zadanka.HAV_VZAJEMNA_DOHODA != null && zadanka.HAV_VZAJEMNA_DOHODA == true)
                SetReportObjectParameterValue(ref report, "zadEXT_zhav_07_datum", zadanka.HAV_VZAJEMNA_DOHODA_DATUM);

            SetReportObjectParameterValue(ref report, "zadEXT_zdalsi_01", zadanka.JINE_ZMENY);

            // datum uzavření + platnost
            SetReportObjectParameterValue(ref report, "zadEXT_misto", zadanka.UZAVRENO_V_MISTO);
            // A missing request date falls back to today, so the printed date is never empty.
            var datum = zadanka.DATUM_ZADOSTI ?? DateTime.Today;
            var datumString = datum.ToString(Constants.DateFormatSimple);
            SetReportObjectParameterValue(ref report, "zadEXT_datum", datumString);

            // číslo osobního dokladu
            SetReportObjectParameterValue(ref report, "zadEXT_cop", zadanka.POJISTNIK_CISLO_OP);
                        
            // generated id
            SetReportObjectParameterValue(ref report, "zadEXT_jaldalia_id", GlobalSettings.ApplicationId);

            // barcode
            try
            {
                // The barcode is found by its object name in the report template. If it is
                // missing, this step is skipped and the barcode keeps its template text.
                var bc = report.FindObject("BarCode13") as FastReport.Barcode.BarcodeObject;               
                if (bc != null)
                {
                    // The prefix goes before the contract number, for example contract 123 gives
                    // "ZA123". The real number is used here even when the contract field above
                    // prints "NEPLATNÁ".
                    bc.Text = "ZA" + zadanka.CISLO_SMLOUVY;
                }
            }
            catch (Exception excepiton)
            {
                // The exception is logged and not rethrown, so a barcode problem doesn't stop the
                // PDF export.
                LogException(excepiton, "barcode");
            }

            // Prepare runs after all parameters and the barcode are set, so the exported pages
            // show those values.
            report.Prepare();
            var pdfExport = new PDFExport();
            // The name is the working directory, the contract number, "_zadanka_" and a time
            // string, for example "<dir>\123_zadanka_<time>.pdf".
            var pdfFileName = string.Format("{0}\\{1}_zadanka_{2}.pdf", HelperDirectory.GetTodaysWorkingDir(true), zadanka.CISLO_SMLOUVY, GlobalSettings.GetLongDateTimeString());
            // An existing file with the same name is deleted first, so the export writes a new
            // file.
            if (File.Exists(pdfFileName))
                File.Delete(pdfFileName);
            report.Export(pdfExport, pdfFileName);
            return pdfFileName;
        }

        #endregion

        #region Events

        /// <summary>
        /// Shows the Zelena karta and sets its flag; if the Smlouva is already flagged, it goes
        /// back to the contract list.
        /// </summary>
        private void btnTiskZeleneKarty_Click(object sender, EventArgs e)
        {
            // TopMost is turned off so the preview dialogs opened next are not held behind this
            // form.
            if (TopMost) TopMost = false;
            PreviewAndPrintZelenaKartaFromFile();
            // The flag is set even when the user declined the download or no file was shown.
            _zelenaKartaVytistena = true;
            if (_smlouvaVytistena)
                NavigateToSeznamSmluv(this, e);
        }

        /// <summary>
        /// Shows the Smlouva from the source chosen in SetPrintSource; if the Zelena karta is
        /// already flagged, it goes back.
        /// </summary>
        private void btnTiskSmlouvy_Click(object sender, EventArgs e)
        {
            if (TopMost) TopMost = false;

            // Any other print source value shows nothing, but the Smlouva is still flagged as
            // printed below.
            switch (_printSource)
            {
                case EnumPrintSource.Reports:
                    PrintSmlouvaFromReportComponent();
                    break;
                case EnumPrintSource.PdfFiles:
                    PreviewAndPrintSmlouvaFromFile();
                    break;
            }
            _smlouvaVytistena = true;
            if (_zelenaKartaVytistena)
                NavigateToSeznamSmluv(this, e);
        }


        #endregion

        /// <summary>
        /// Disposes the component container when disposing is true, and then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates each report object, loads its layout from its ReportResourceString resource, and
        /// places the two print buttons with their click handlers. It runs in the constructor
        /// before the printed flags are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReports));
            this.rptZvlastniVybava = new FastReport.Report();
            this.rptProhlidkaVozidla = new FastReport.Report();
            this.rptCP = new FastReport.Report();
            this.rptZadanka = new FastReport.Report();
            this.rptVinkulaceALD = new FastReport.Report();
            this.rptVinkulaceCetelem = new FastReport.Report();
            this.rptVinkulaceCredium = new FastReport.Report();
            this.rptVinkulaceCSOBLeasing = new FastReport.Report();
            this.rptVinkulaceCSOBUver = new FastReport.Report();
            this.rptVinkulaceESSOX = new FastReport.Report();
            this.rptVinkulaceGEMoney = new FastReport.Report();
            this.rptVinkulaceHomeCredit = new FastReport.Report();
            this.rptVinkulaceRaiffeisen = new FastReport.Report();
            this.rptVinkulaceSAuto = new FastReport.Report();
            this.rptVinkulaceUniCredit = new FastReport.Report();
            this.btnTiskZeleneKarty = new System.Windows.Forms.Button();
            this.btnTiskSmlouvy = new System.Windows.Forms.Button();
            this.rptCestneProhlaseniPOV = new FastReport.Report();
            this.rptPlnaMoc = new FastReport.Report();
            this.rptCestneProhlaseniHAV = new FastReport.Report();
            this.rptCPP = new FastReport.Report();
            this.rptCSOB = new FastReport.Report();
            this.rptAXA = new FastReport.Report();
            this.rptAllianzKlientskyList = new FastReport.Report();
            this.rptZapocetCSOB = new FastReport.Report();
            this.rptZaznamJednani = new FastReport.Report();
            this.rptCPPojistka = new FastReport.Report();
            this.rptCPSazebnik = new FastReport.Report();
            this.rptCPPkupon = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZvlastniVybava)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptProhlidkaVozidla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZadanka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceALD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceCetelem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceCredium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceCSOBLeasing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceCSOBUver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceESSOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceGEMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceHomeCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceRaiffeisen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceSAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceUniCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCestneProhlaseniPOV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptPlnaMoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCestneProhlaseniHAV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCSOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptAXA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptAllianzKlientskyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZapocetCSOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZaznamJednani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCPPojistka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCPSazebnik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCPPkupon)).BeginInit();
            this.SuspendLayout();
            // 
            // rptZvlastniVybava
            // 
            this.rptZvlastniVybava.ReportResourceString = resources.GetString("rptZvlastniVybava.ReportResourceString");
            // 
            // rptProhlidkaVozidla
            // 
            this.rptProhlidkaVozidla.ReportResourceString = resources.GetString("rptProhlidkaVozidla.ReportResourceString");
            // 
            // rptCP
            // 
            this.rptCP.ReportResourceString = resources.GetString("rptCP.ReportResourceString");
            // 
            // rptZadanka
            // 
            this.rptZadanka.ReportResourceString = resources.GetString("rptZadanka.ReportResourceString");
            // 
            // rptVinkulaceALD
            // 
            this.rptVinkulaceALD.ReportResourceString = resources.GetString("rptVinkulaceALD.ReportResourceString");
            // 
            // rptVinkulaceCetelem
            // 
            this.rptVinkulaceCetelem.ReportResourceString = resources.GetString("rptVinkulaceCetelem.ReportResourceString");
            // 
            // rptVinkulaceCredium
            // 
            this.rptVinkulaceCredium.ReportResourceString = resources.GetString("rptVinkulaceCredium.ReportResourceString");
            // 
            // rptVinkulaceCSOBLeasing
            // 
            this.rptVinkulaceCSOBLeasing.ReportResourceString = resources.GetString("rptVinkulaceCSOBLeasing.ReportResourceString");
            // 
            // rptVinkulaceCSOBUver
            // 
            this.rptVinkulaceCSOBUver.ReportResourceString = resources.GetString("rptVinkulaceCSOBUver.ReportResourceString");
            // 
            // rptVinkulaceESSOX
            // 
            this.rptVinkulaceESSOX.ReportResourceString = resources.GetString("rptVinkulaceESSOX.ReportResourceString");
            // 
            // rptVinkulaceGEMoney
            // 
            this.rptVinkulaceGEMoney.ReportResourceString = resources.GetString("rptVinkulaceGEMoney.ReportResourceString");
            // 
            // rptVinkulaceHomeCredit
            // 
            this.rptVinkulaceHomeCredit.ReportResourceString = resources.GetString("rptVinkulaceHomeCredit.ReportResourceString");
            // 
            // rptVinkulaceRaiffeisen
            // 
            this.rptVinkulaceRaiffeisen.ReportResourceString = resources.GetString("rptVinkulaceRaiffeisen.ReportResourceString");
            // 
            // rptVinkulaceSAuto
            // 
            this.rptVinkulaceSAuto.ReportResourceString = resources.GetString("rptVinkulaceSAuto.ReportResourceString");
            // 
            // rptVinkulaceUniCredit
            // 
            this.rptVinkulaceUniCredit.ReportResourceString = resources.GetString("rptVinkulaceUniCredit.ReportResourceString");
            // 
            // btnTiskZeleneKarty
            // 
            this.btnTiskZeleneKarty.Location = new System.Drawing.Point(31, 23);
            this.btnTiskZeleneKarty.Name = "btnTiskZeleneKarty";
            this.btnTiskZeleneKarty.Size = new System.Drawing.Size(130, 48);
            this.btnTiskZeleneKarty.TabIndex = 0;
            this.btnTiskZeleneKarty.Text = "Tisk zelené karty";
            this.btnTiskZeleneKarty.UseVisualStyleBackColor = true;
            this.btnTiskZeleneKarty.Click += new System.EventHandler(this.btnTiskZeleneKarty_Click);
            // 
            // btnTiskSmlouvy
            // 
            this.btnTiskSmlouvy.Location = new System.Drawing.Point(191, 23);
            this.btnTiskSmlouvy.Name = "btnTiskSmlouvy";
            this.btnTiskSmlouvy.Size = new System.Drawing.Size(130, 48);
            this.btnTiskSmlouvy.TabIndex = 1;
            this.btnTiskSmlouvy.Text = "Tisk smlouvy";
            this.btnTiskSmlouvy.UseVisualStyleBackColor = true;
            this.btnTiskSmlouvy.Click += new System.EventHandler(this.btnTiskSmlouvy_Click);
            // 
            // rptCestneProhlaseniPOV
            // 
            this.rptCestneProhlaseniPOV.ReportResourceString = resources.GetString("rptCestneProhlaseniPOV.ReportResourceString");
            // 
            // rptPlnaMoc
            // 
            this.rptPlnaMoc.ReportResourceString = resources.GetString("rptPlnaMoc.ReportResourceString");
            // 
            // rptCestneProhlaseniHAV
            // 
            this.rptCestneProhlaseniHAV.ReportResourceString = resources.GetString("rptCestneProhlaseniHAV.ReportResourceString");
            // 
            // rptCPP
            // 
            this.rptCPP.ReportResourceString = resources.GetString("rptCPP.ReportResourceString");
            // 
            // rptCSOB
            // 
            this.rptCSOB.ReportResourceString = resources.GetString("rptCSOB.ReportResourceString");
            // 
            // rptAXA
            // 
            this.rptAXA.ReportResourceString = resources.GetString("rptAXA.ReportResourceString");
            // 
            // rptAllianzKlientskyList
            // 
            this.rptAllianzKlientskyList.ReportResourceString = resources.GetString("rptAllianzKlientskyList.ReportResourceString");
            // 
            // rptZapocetCSOB
            // 
            this.rptZapocetCSOB.ReportResourceString = resources.GetString("rptZapocetCSOB.ReportResourceString");
            // 
            // rptZaznamJednani
            // 
            this.rptZaznamJednani.ReportResourceString = resources.GetString("rptZaznamJednani.ReportResourceString");
            // 
            // rptCPPojistka
            // 
            this.rptCPPojistka.ReportResourceString = resources.GetString("rptCPPojistka.ReportResourceString");
            // 
            // rptCPSazebnik
            // 
            this.rptCPSazebnik.ReportResourceString = resources.GetString("rptCPSazebnik.ReportResourceString");
            // 
            // rptCPPkupon
            // 
            this.rptCPPkupon.ReportResourceString = resources.GetString("rptCPPkupon.ReportResourceString");
            // 
            // FormReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 111);
            this.ControlBox = false;
            this.Controls.Add(this.btnTiskSmlouvy);
            this.Controls.Add(this.btnTiskZeleneKarty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReports";
            this.Text = "Tisk dokumentů";
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZvlastniVybava)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptProhlidkaVozidla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZadanka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceALD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceCetelem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceCredium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceCSOBLeasing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceCSOBUver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceESSOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceGEMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceHomeCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceRaiffeisen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceSAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVinkulaceUniCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCestneProhlaseniPOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptPlnaMoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCestneProhlaseniHAV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCSOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptAXA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptAllianzKlientskyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZapocetCSOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZaznamJednani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCPPojistka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCPSazebnik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCPPkupon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
