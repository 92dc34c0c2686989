/*
 * Gathers the data for the vinkulace report and produces the insurer's PDF documents. The
 * GetVinkulace* getters ask GetVinkulaceSourceCurrent which party is the source: Pojistnik,
 * Vlastnik or Drzitel. They then read that party's values, sometimes from the form's text boxes
 * and sometimes from Entity. The GenerateReport* methods take a FastReport template from the form
 * returned by GetFormReports(true) and fill it through a SetReportParams* call. Each then calls
 * Prepare, registers the template through AddReport, and exports a PDF into today's working
 * directory. Each returns the file path on success and an empty string after logging a failure.
 */
using System;
using System.Drawing;
using JaldaLia.Common;
using Telerik.OpenAccess;
using FastReport;
using FastReport.Export;
using FastReport.Export.Pdf;
using System.Windows.Forms;
using Cysarex.CarInsuranceApi.Client;
using JaldaLia.CarInsuranceApi;
using JaldaLia.Properties;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
        /// <summary>
        /// Returns the PSC of the chosen party, formatted by GetFormatPSC. All three parties are
        /// read from Entity, including Pojistnik, so unsaved edits in the Pojistnik text boxes do
        /// not show here. Any other source value gives an empty string.
        /// </summary>
        private string GetVinkulaceAdresaPsc()
        {
            var eVinkulaceSource = GetVinkulaceSourceCurrent();
            switch (eVinkulaceSource)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return GetFormatPSC(Entity.POJISTNIK_ADRESA_PSC);

                case EnumVinkulaceSource.Vlastnik:
                    return GetFormatPSC(Entity.VLASTNIK_ADRESA_PSC);

                case EnumVinkulaceSource.Drzitel:
                    return GetFormatPSC(Entity.DRZITEL_ADRESA_PSC);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Joins city and PSC with one space. If the PSC getter returns empty, the result still
        /// ends with the trailing space.
        /// </summary>
        private string GetVinkulaceAdresaMestoPlusPsc()
        {
            return GetVinkulaceAdresaMesto() + " " + GetVinkulaceAdresaPsc();
        }

        /// <summary>
        /// Builds the one-line form of the address: street plus house number, then ", ", then city
        /// plus PSC.
        /// </summary>
        private string GetVinkulacePlnaAdresa()
        {
            return GetVinkulaceAdresaUlicePlusCp() + ", " + GetVinkulaceAdresaMestoPlusPsc();
        }

        /// <summary>
        /// Returns the first line of the two-line address form. It holds the same street part as
        /// GetVinkulacePlnaAdresa, without the comma separator.
        /// </summary>
        private string GetVinkulaceAdresa1()
        {
            return GetVinkulaceAdresaUlicePlusCp();
        }

        /// <summary>
        /// Returns the second line of the two-line address form: city plus PSC.
        /// </summary>
        private string GetVinkulaceAdresa2()
        {
            return GetVinkulaceAdresaMestoPlusPsc();
        }

        /// <summary>
        /// Builds the phone as the country code, a space, then the number formatted by
        /// GetFormatPhoneNumberText. For Pojistnik both parts come from the text boxes, so edits
        /// not yet saved are used. For Vlastnik and Drzitel they come from Entity.
        /// </summary>
        private string GetVinkulaceMobil()
        {
            var eVinkulaceSource = GetVinkulaceSourceCurrent();
            switch (eVinkulaceSource)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return txtPojistnikMobilCC.Text + " " + GetFormatPhoneNumberText(txtPojistnikMobil.Text);

                case EnumVinkulaceSource.Vlastnik:
                    return Entity.VLASTNIK_MOBIL_CC + " " + GetFormatPhoneNumberText(Entity.VLASTNIK_MOBIL);

                case EnumVinkulaceSource.Drzitel:
                    return Entity.DRZITEL_MOBIL_CC + " " + GetFormatPhoneNumberText(Entity.DRZITEL_MOBIL);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the start date exactly as typed in the text box. It is not parsed or
        /// reformatted, so it keeps the user's format.
        /// </summary>
        private string GetVinkulacePocatekPojisteni()
        {
            return txtDatumPocatekPojisteni.Text;
        }

        /// <summary>
        /// Returns the IC of the chosen party. Pojistnik is read from its text box, the other two
        /// from Entity, and an unknown source gives an empty string.
        /// </summary>
        private string GetVinkulaceIC()
        {
            var eVinkulaceSource = GetVinkulaceSourceCurrent();
            switch (eVinkulaceSource)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return txtPojistnikIC.Text;

                case EnumVinkulaceSource.Vlastnik:
                    return Entity.VLASTNIK_IC;

                case EnumVinkulaceSource.Drzitel:
                    return Entity.DRZITEL_IC;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Dispatches to the helper for the chosen party. The Vlastnik and Drzitel helpers use a
        /// fixed priority, while the Pojistnik helper follows the configured type of policyholder.
        /// </summary>
        private string GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc()
        {
            var eVinkulaceSource = GetVinkulaceSourceCurrent();

            switch (eVinkulaceSource)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return GetVinkulaceRodneCisloNeboDatumNarozeniNeboIcPojistnik();

                case EnumVinkulaceSource.Vlastnik:
                    return GetVinkulaceRodneCisloNeboDatumNarozeniNeboIcVlastnik();

                case EnumVinkulaceSource.Drzitel:
                    return GetVinkulaceRodneCisloNeboDatumNarozeniNeboIcDrzitel();

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Priority is IC, then rodne cislo, then the foreign birth date. IsNullOrEmpty skips both
        /// null and empty strings. For example, a Drzitel with an empty IC and a filled rodne cislo
        /// yields the rodne cislo.
        /// </summary>
        private string GetVinkulaceRodneCisloNeboDatumNarozeniNeboIcDrzitel()
        {
            if (!string.IsNullOrEmpty(Entity.DRZITEL_IC))
                return Entity.DRZITEL_IC;

            if (!string.IsNullOrEmpty(Entity.DRZITEL_RODNE_CISLO))
                return Entity.DRZITEL_RODNE_CISLO;

            if (Entity.DRZITEL_DATUM_NAROZENI_CIZINEC != null)
                return Entity.DRZITEL_DATUM_NAROZENI_CIZINEC.Value.ToString(Constants.DateFormatSimple);

            return string.Empty;
        }

        /// <summary>
        /// The choice comes from _params.ParamTypPojistnika rather than from which fields are
        /// filled. The rodne cislo or IC field is returned as stored, without the empty check the
        /// other two helpers apply.
        /// </summary>
        private string GetVinkulaceRodneCisloNeboDatumNarozeniNeboIcPojistnik()
        {
            switch (_params.ParamTypPojistnika)
            {
                case EnumPojistnik.RodneCislo:
                    return Entity.POJISTNIK_RODNE_CISLO;

                case EnumPojistnik.IC:
                    return Entity.POJISTNIK_IC;

                case EnumPojistnik.Cizinec:
                    // For a foreign policyholder, the date is used only when it is set; otherwise
                    // the result falls back to an empty string.
                    if (Entity.POJISTNIK_DATUM_NAROZENI_CIZINEC != null)
                        return Entity.POJISTNIK_DATUM_NAROZENI_CIZINEC.Value.ToString(Constants.DateFormatSimple);

                    return string.Empty;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Same priority as the Drzitel helper, applied to the Vlastnik fields of Entity: IC, then
        /// rodne cislo, then the foreign birth date.
        /// </summary>
        private string GetVinkulaceRodneCisloNeboDatumNarozeniNeboIcVlastnik()
        {
            if (!string.IsNullOrEmpty(Entity.VLASTNIK_IC))
                return Entity.VLASTNIK_IC;

            if (!string.IsNullOrEmpty(Entity.VLASTNIK_RODNE_CISLO))
                return Entity.VLASTNIK_RODNE_CISLO;

            if (Entity.VLASTNIK_DATUM_NAROZENI_CIZINEC != null)
                return Entity.VLASTNIK_DATUM_NAROZENI_CIZINEC.Value.ToString(Constants.DateFormatSimple);

            return string.Empty;
        }

        /// <summary>
        /// Describes the vehicle as brand and model from Entity, separated by one space.
        /// </summary>
        private string GetVinkulaceVozidloPopis()
        {
            return Entity.VOZIDLO_TOVARNI_ZNACKA + " " + Entity.VOZIDLO_TYP_MODEL;
        }

        /// <summary>
        /// Produces "V &lt;place&gt; dne &lt;date&gt;". The place comes from the text box and the
        /// date is DateTime.Today, not the `now` value that the report generators receive.
        /// </summary>
        private string GetVinkulaceMistoDatum()
        {
            return "V " + txtMistoUzavreni.Text + " dne " + DateTime.Today.ToString(Constants.DateFormatSimple);
        }

        /// <summary>
        /// Returns the DIC of the chosen party. Pojistnik is read from its text box, the other two
        /// from Entity.
        /// </summary>
        private string GetVinkulaceDIC()
        {
            var eVinkulaceSource = GetVinkulaceSourceCurrent();
            switch (eVinkulaceSource)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return txtPojistnikDIC.Text;

                case EnumVinkulaceSource.Vlastnik:
                    return Entity.VLASTNIK_DIC;

                case EnumVinkulaceSource.Drzitel:
                    return Entity.DRZITEL_DIC;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the same value as GetVinkulaceMobil, so the report's telephone and mobile fields
        /// always match.
        /// </summary>
        private string GetVinkulaceTelefon()
        {
            return GetVinkulaceMobil();
        }

        /// <summary>
        /// For Pojistnik the authorised person's name is always used. For Vlastnik or Drzitel it is
        /// filled only when the matching "same as pojistnik" radio button is checked; otherwise the
        /// result is empty.
        /// </summary>
        private string GetVinkulaceZodpovednyPracovnikJmeno()
        {
            var eVinkulaceSource = GetVinkulaceSourceCurrent();
            switch (eVinkulaceSource)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return txtPojistnikOpravnenaOsobaJmeno.Text;

                case EnumVinkulaceSource.Vlastnik:
                    if (!rbVlastnikStejnyJakoPojistnik.Checked)
                        return string.Empty;

                    return txtPojistnikOpravnenaOsobaJmeno.Text;

                case EnumVinkulaceSource.Drzitel:
                    if (!rbDrzitelStejnyJakoPojistnik.Checked)
                        return string.Empty;

                    return txtPojistnikOpravnenaOsobaJmeno.Text;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Follows the same rules as the name getter, but for the authorised person's function:
        /// Pojistnik always, and the other two parties only when their "same as pojistnik" radio
        /// button is checked.
        /// </summary>
        private string GetVinkulaceZodpovednyPracovnikFunkce()
        {
            var eVinkulaceSource = GetVinkulaceSourceCurrent();
            switch (eVinkulaceSource)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return txtPojistnikOpravnenaOsobaFunkce.Text;

                case EnumVinkulaceSource.Vlastnik:
                    if (!rbVlastnikStejnyJakoPojistnik.Checked)
                        return string.Empty;

                    return txtPojistnikOpravnenaOsobaFunkce.Text;

                case EnumVinkulaceSource.Drzitel:
                    if (!rbDrzitelStejnyJakoPojistnik.Checked)
                        return string.Empty;

                    return txtPojistnikOpravnenaOsobaFunkce.Text;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Derives the birth date from the chosen party's rodne cislo rather than from a stored
        /// date field. Pojistnik is read from the text box, the others from Entity. An unknown
        /// source leaves rodneCislo as the empty string.
        /// </summary>
        private string GetVinkulaceDatumNarozeni()
        {
            var eVinkulaceSource = GetVinkulaceSourceCurrent();

            var rodneCislo = string.Empty;
            var datumNarozeni = string.Empty;

            switch (eVinkulaceSource)
            {
                case EnumVinkulaceSource.Pojistnik:
                    rodneCislo = txtPojistnikRodneCislo.Text;
                    break;

                case EnumVinkulaceSource.Vlastnik:
                    rodneCislo = Entity.VLASTNIK_RODNE_CISLO;
                    break;

                case EnumVinkulaceSource.Drzitel:
                    rodneCislo = Entity.DRZITEL_RODNE_CISLO;
                    break;
            }

            // DatumNarozeni is called only for a number that Validace accepts. Any rejected number
            // gives an empty result instead of a date.
            if (RodneCisloValidator.Validace(rodneCislo))
            {
                var datum = RodneCisloValidator.DatumNarozeni(rodneCislo);
                datumNarozeni = datum.ToString(Constants.DateFormatSimple);
            }

            return datumNarozeni;
        }

        /// <summary>
        /// Picks the stamp image for the current insurer from the embedded resources. ALLIANZ and
        /// KOOPERATIVA yield null. Any value not listed throws ArgumentOutOfRangeException, which
        /// GenerateReportVinkulace catches and logs.
        /// </summary>
        private Image GetVinkulaceRazitkoImage()
        {
            Image img = null;

            switch (_pojistovna)
            {
                case EnumPojistovna.CP:
                    img = Resources.RAZITKO_CP;
                    break;

                case EnumPojistovna.CPP:
                    img = Resources.RAZITKO_CPP;
                    break;

                case EnumPojistovna.CSOB:
                    img = Resources.RAZITKO_CSOB;
                    break;

                case EnumPojistovna.DIRECT:
                    img = Resources.RAZITKO_DIRECT;
                    break;

                case EnumPojistovna.AXA:
                    img = Resources.RAZITKO_AXA;
                    break;

                case EnumPojistovna.ALLIANZ:
                case EnumPojistovna.KOOPERATIVA:
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            return img;
        }

        /// <summary>
        /// Fills the main contract template passed in by ref. Insurer-specific parameters are set
        /// only for CP, CPP, CSOB and AXA; for any other insurer the template is prepared with
        /// whatever parameters it already has. GetFormReports is called before the try block, so a
        /// failure there is not caught and reaches the caller.
        /// </summary>
        private string GenerateReportHlavniSmlouva(ref Report report, DateTime now)
        {
            var myForm = GetFormReports(true);

            try
            {
                switch (_pojistovna)
                {
                    case EnumPojistovna.CP:
                        SetReportParamsSmlouvaCP(ref report, now);
                        break;

                    case EnumPojistovna.CPP:
                        SetReportParamsSmlouvaCPP(ref report, now);
                        break;

                    case EnumPojistovna.CSOB:
                        SetReportParamsSmlouvaCSOB(ref report, now);
                        break;

                    case EnumPojistovna.AXA:
                        SetReportParamsSmlouvaAxa(ref report, now);
                        break;
                }

                // Prepare builds the pages from the parameters set above. It must run before the
                // report is handed to the form and before the export, or both would see an unbuilt
                // report.
                report.Prepare();

                // The prepared report is passed to the reports form so it can show the main
                // contract.
                myForm.SetReportSmlouva(report);

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = "Hlavní pojišťovací smlouva"
                };
                // Registration happens before the export. If the export throws, the report stays
                // registered even though the method returns an empty string.
                AddReport(rw);

                PDFExport export = new PDFExport();
                // The path is "<today's dir>\<insurer>_<contract number>_smlouva.pdf". The insurer
                // enum is formatted by its name, so CP with contract "123" gives
                // "...\CP_123_smlouva.pdf". The contract number is taken raw from the text box.
                var sFileName = string.Format("{0}\\{1}_{2}_smlouva.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text);
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                LogException(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Produces the Allianz client sheet. Unlike the main contract, GetFormReports runs inside
        /// the try block, so its failure is logged and returns an empty string.
        /// </summary>
        private string GenerateReportKlientskyListAllianz(DateTime now)
        {
            try
            {
                var myForm = GetFormReports(true);
                var report = myForm.rptAllianzKlientskyList;

                // The parameter setter takes the template by ref, so it receives the form's
                // template field through the local variable.
                SetReportParamsKlientskyListAllianz(ref report, now);
                report.Prepare();

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = "Klientský list"
                };
                AddReport(rw);

                var export = new PDFExport();
                var sFileName = string.Format("{0}\\{1}_{2}_kliensky_list.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text);
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                LogException(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Produces the CP policy document: the parameters are filled, then the report is prepared,
        /// registered and exported under the suffix "_pojistka".
        /// </summary>
        private string GenerateReportPojistkaCp(DateTime now)
        {
            try
            {
                var myForm = GetFormReports(true);
                var report = myForm.rptCPPojistka;

                SetReportParamsPojistkaCp(ref report, now);
                report.Prepare();

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = "Pojistka"
                };
                AddReport(rw);

                var export = new PDFExport();
                var sFileName = string.Format("{0}\\{1}_{2}_pojistka.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text);
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                LogException(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// The rate-table template is prepared as designed, with no parameter step, so its contents
        /// do not depend on this contract's data. Only the file name uses the insurer and contract
        /// number.
        /// </summary>
        private string GenerateReportSazebnikCp(DateTime now)
        {
            try
            {
                var myForm = GetFormReports(true);
                var report = myForm.rptCPSazebnik;
                report.Prepare();

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = "Sazebnik"
                };
                AddReport(rw);

                var export = new PDFExport();
                var sFileName = string.Format("{0}\\{1}_{2}_sazebnik.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text);
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                LogException(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Produces the special-equipment document from the rptZvlastniVybava template, using the
        /// same prepare, register and export sequence.
        /// </summary>
        private string GenerateReportZvlastniVybava(DateTime now)
        {
            try
            {
                var myForm = GetFormReports(true);
                var report = myForm.rptZvlastniVybava;

                SetReportParamsZvlastniVybava(ref report, now);
                report.Prepare();

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = "Zvláštní výbava"
                };
                AddReport(rw);

                var export = new PDFExport();
                var sFileName = string.Format("{0}\\{1}_{2}_zvlastni_vybava.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text);
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                LogException(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Produces the vehicle inspection document. Its parameter setter receives `now` along with
        /// the template.
        /// </summary>
        private string GenerateReportProhlidkaMotorVozidla(DateTime now)
        {
            try
            {
                var myForm = GetFormReports(true);
                var report = myForm.rptProhlidkaVozidla;

                SetReportParamsProhlidkaMotorVozidla(ref report, now);
                report.Prepare();

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = "Prohlídka motorového vozidla"
                };
                AddReport(rw);

                var export = new PDFExport();
                var sFileName = string.Format("{0}\\{1}_{2}_prohlidka_motor_vozidla.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text);
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                LogException(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Produces the power of attorney. Its parameter setter takes no date, so `now` does not
        /// reach this template.
        /// </summary>
        private string GenerateReportPlnaMoc(DateTime now)
        {
            try
            {
                var myForm = GetFormReports(true);
                var report = myForm.rptPlnaMoc;

                SetReportParamsPlnaMoc(ref report);
                report.Prepare();

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = "Plná moc"
                };
                AddReport(rw);

                var export = new PDFExport();
                var sFileName = string.Format("{0}\\{1}_{2}_plna_moc.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text);
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                LogException(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Produces the meeting record. Like the power of attorney, its parameters are set without
        /// the `now` value.
        /// </summary>
        private string GenerateReportZaznamJednani(DateTime now)
        {
            try
            {
                var myForm = GetFormReports(true);
                var report = myForm.rptZaznamJednani;

                SetReportParamsZaznamJednani(ref report);
                report.Prepare();

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = "Záznam z jednání"
                };
                AddReport(rw);

                var export = new PDFExport();
                var sFileName = string.Format("{0}\\{1}_{2}_zaznam_jednani.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text);
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                LogException(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Any value other than Povinne selects the HAV template, the HAV title and the HAV file
        /// suffix. For example, Povinne with contract "123" for CP gives
        /// "...\CP_123_cestne_prohlaseni_POV.pdf".
        /// </summary>
        private string GenerateReportCestneProhlaseniRD(EnumPojisteni pojisteni, DateTime now)
        {
            try
            {
                var myForm = GetFormReports(true);
                // The same condition is repeated for the title and file name, so those three
                // choices always agree with the template picked here.
                var report = pojisteni == EnumPojisteni.Povinne ? myForm.rptCestneProhlaseniPOV : myForm.rptCestneProhlaseniHAV;

                SetReportParamsCestneProhlaseniRD(ref report, pojisteni);
                report.Prepare();

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = string.Format("Čestné prohlášení {0}", pojisteni == EnumPojisteni.Povinne ? "POV" : "HAV")
                };
                AddReport(rw);

                var export = new PDFExport();
                var sFileName = string.Format("{0}\\{1}_{2}_cestne_prohlaseni_{3}.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text, pojisteni == EnumPojisteni.Povinne ? "POV" : "HAV");
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                LogException(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Picks the template and its parameter setter from GetVinkulaceCurrent. Insurer-dependent
        /// stamp handling is added through GetVinkulaceRazitkoImage, and failures are logged
        /// through HelperException with the method name instead of LogException.
        /// </summary>
        private string GenerateReportVinkulace(DateTime now)
        {
            try
            {
                var myForm = GetFormReports(true);
                var evVinkulace = GetVinkulaceCurrent();

                Report report = null;

                switch (evVinkulace)
                {
                    case EnumVinkulace.ALDAutomotive:
                        report = myForm.rptVinkulaceALD;
                        SetReportParamsVinkulaceALD(ref report);
                        break;

                    case EnumVinkulace.CetelemCR:
                        report = myForm.rptVinkulaceCetelem;
                        SetReportParamsVinkulaceCetelem(ref report);
                        break;

                    case EnumVinkulace.Credium:
                        report = myForm.rptVinkulaceCredium;
                        SetReportParamsVinkulaceCredium(ref report);
                        break;

                    case EnumVinkulace.CSOBLeasing:
                        report = myForm.rptVinkulaceCSOBLeasing;
                        SetReportParamsVinkulaceCSOBLeasing(ref report);
                        break;

                    case EnumVinkulace.CSOBUver:
                        report = myForm.rptVinkulaceCSOBUver;
                        SetReportParamsVinkulaceCSOBUver(ref report);
                        break;

                    case EnumVinkulace.ESSOX:
                        report = myForm.rptVinkulaceESSOX;
                        SetReportParamsVinkulaceESSOX(ref report);
                        break;

                    case EnumVinkulace.GEMoneyAuto:
                        report = myForm.rptVinkulaceGEMoney;
                        SetReportParamsVinkulaceGEMoney(ref report);
                        break;

                    case EnumVinkulace.HomeCredit:
                        report = myForm.rptVinkulaceHomeCredit;
                        SetReportParamsVinkulaceHomeCredit(ref report);
                        break;

                    case EnumVinkulace.RaiffeisenLeasing:
                        report = myForm.rptVinkulaceRaiffeisen;
                        SetReportParamsVinkulaceReiffeisen(ref report);
                        break;

                    case EnumVinkulace.SAutoleasing:
                        report = myForm.rptVinkulaceSAuto;
                        SetReportParamsVinkulaceSAutoleasing(ref report);
                        break;

                    case EnumVinkulace.UniCreditLeasingCZ:
                        report = myForm.rptVinkulaceUniCredit;
                        SetReportParamsVinkulaceUniCredit(ref report);
                        break;
                }

                // A vinkulace value with no matching case leaves report null. The method then
                // returns an empty string without registering or exporting anything.
                if (report == null)
                    return string.Empty;

                // The stamp is set only in templates that contain an object named
                // "PictureRazitko". Templates without it skip the step, since the cast and lookup
                // give null.
                var picRazitko = report.FindObject("PictureRazitko") as PictureObject;

                if (picRazitko != null)
                {
                    var img = GetVinkulaceRazitkoImage();
                    // When the insurer has no stamp (null), an empty 10×10 bitmap is assigned
                    // instead. This way the picture object always receives an image before
                    // Prepare.
                    picRazitko.Image = (img ?? new Bitmap(10, 10));
                }

                report.Prepare();

                var rw = new ReportWrapper
                {
                    Report = report,
                    Title = "Vinkulace"
                };
                AddReport(rw);

                var export = new PDFExport();
                // The file name follows the same pattern as the other documents, with the suffix
                // "_vinkulace". For example, CSOB with contract "123" gives
                // "...\CSOB_123_vinkulace.pdf".
                var sFileName = string.Format("{0}\\{1}_{2}_vinkulace.pdf", HelperDirectory.GetTodaysWorkingDir(true), _pojistovna, txtCisloSmlouvy.Text);
                report.Export(export, sFileName);

                return sFileName;
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "GenerateReportVinkulace");

                return string.Empty;
            }
        }
    }
}
