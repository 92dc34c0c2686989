/*
 * Partial piece of the contract form that declares its state fields and designer control fields,
 * and adds helpers that turn the two vinkulace combo boxes into enum values. GetVinkulaceCurrent
 * maps the selected text of cmbVinkulaceVeProspech to EnumVinkulace. GetVinkulaceSourceCurrent
 * maps the index of cmbVinkulacePouzitUdaje to EnumVinkulaceSource. The name and address getters
 * call GetVinkulaceSourceCurrent and then read the Pojistnik, Vlastnik or Drzitel fields of
 * Entity, returning an empty string when no case matches. Nothing is cached, so every call
 * re-reads the current combo selection and the current Entity values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.OpenAccess;
using JaldaLia.Common;
using JaldaLia.Controls;
using BitFactory.Logging;
using System.ServiceModel;
using JaldaLia.Entities;
using CysarexCalcModel = Cysarex.CarInsuranceApi.Client.Models;
using Newtonsoft.Json;
using JaldaLia.CarInsuranceApi.Infrastructure;
using System.Management;
using System.Xml.Serialization;

namespace JaldaLia
{
    /// <summary>
    /// Sjednaná smlouva
    /// </summary>
    public partial class FormSmlouva : FormBase
    {
        #region Global variables

        /// <summary>
        /// Pojišťovna smlouvy
        /// </summary>
        private EnumPojistovna _pojistovna;

        /// <summary>
        /// Parametry smlouvy
        /// </summary>
        private ObjectDictionary _params;

        /// <summary>
        /// Pomocne priznaky jednotlivych pojistovni (uchovava, prepina stavy specifickych prvku uzivatelskeho rozhrani)
        /// </summary>
        private Flags _flags;

        /// <summary>
        /// Určuje, zda je formulář hosted v TabControlu nebo je standalone - otevřený ve vlastním okně.
        /// </summary>
        private bool _isAttached;

        /// <summary>
        /// Příznak startu bloku kódu, který právě ukládá smlouvu - za účelem např. nastavení editace na read only při tomto pochodu apod. 
        /// </summary>
        private bool _saveInProgress;

        private Common.Bonuses.RozhodnaDobaCollection _rozhodneDobyPov;
        private Common.Bonuses.RozhodnaDobaCollection _rozhodneDobyHav;
        private IEnumerable<CysarexCalcModel.Calculation.Inputs.ZohlednenaOsoba> _zohledneneOsoby;

        /// <summary>
        /// Set by its initializer to an empty CalculationResult, so code that reads it before any
        /// calculation result is assigned gets an object rather than null.
        /// </summary>
        private CysarexCalcModel.Calculation.Outputs.CalculationResult _calculationResult = new CysarexCalcModel.Calculation.Outputs.CalculationResult();

        #endregion Global variables

        #region Controls

        /// <summary>
        /// Fields in this region reference the controls placed on the form; the vinkulace helpers
        /// below read only cmbVinkulaceVeProspech and cmbVinkulacePouzitUdaje directly.
        /// </summary>
        private IContainer components;
        private TabControl tcSmluvniData;
        private TabPage tabSmlouva;
        private TabPage tabPojistnik;
        private TabPage tabVlastnik;
        private TabPage tabDrzitel;
        private GroupBox groupBox2;
        private GroupBox gbCisloSmlouvy;
        private MaskedTextBox txtCisloSmlouvy;
        private GroupBox groupBox9;
        private ComboBox cmbZpusobPlatby;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private MaskedTextBox txtDatumPocatekPojisteni;
        private GroupBox groupBox3;
        private MaskedTextBox txtDatumUzavreniSmlouvy;
        private GroupBox groupBox13;
        /// <summary>
        /// GetVinkulaceCurrent looks up the selected item text in the string-value map of
        /// EnumVinkulace. The items must therefore be strings whose text matches those values.
        /// Index 0 is treated as no selection.
        /// </summary>
        private ComboBox cmbVinkulaceVeProspech;
        private GroupBox groupBox12;
        private ComboBox cmbVinkulace;
        private GroupBox groupBox11;
        private TextBox txtDokladBonusHAV;
        private ComboBox cmbDokladBonusHAV;
        private GroupBox groupBox10;
        private TextBox txtDokladBonusPOV;
        private ComboBox cmbDokladBonusPOV;
        private GroupBox groupBox15;
        private MaskedTextBox txtCisloLeaseUverSmlouvy;
        private GroupBox groupBox14;
        /// <summary>
        /// GetVinkulaceSourceCurrent casts the selected index straight to EnumVinkulaceSource, so
        /// the item order here must follow that enum's numeric values. Index 0, like no selection,
        /// yields Pojistnik.
        /// </summary>
        private ComboBox cmbVinkulacePouzitUdaje;
        private GroupBox groupBox17;
        private GroupBox groupBox18;
        private TextBox txtPojistnikPrijmeni;
        private TextBox txtPojistnikJmeno;
        private GroupBox gbKorespondencniAdresa;
        private CheckBox cbKorespAdresaStejnaJakoPojistnik;
        private GroupBox groupBox34;
        private TextBox txtPojistnikOpravnenaOsobaFunkce;
        private TextBox txtPojistnikOpravnenaOsobaPrijmeni;
        private TextBox txtPojistnikOpravnenaOsobaJmeno;
        private TextBox txtPojistnikOpravnenaOsobaTitul;
        private GroupBox groupBox33;
        private MaskedTextBox txtPojistnikEmail;
        private GroupBox groupBox29;
        private GroupBox groupBox28;
        private TextBox txtPojistnikBanka3;
        private Label label3;
        private Label label2;
        private TextBox txtPojistnikBanka2;
        private TextBox txtPojistnikBanka1;
        private GroupBox gbCisloOp;
        private MaskedTextBox txtPojistnikCisloOP;
        private GroupBox groupBox26;
        private ComboBox cmbPojistnikPlatceDPH;
        private GroupBox groupBox25;
        private GroupBox gbPojistnikAdresaMesto;
        private TextBox txtPojistnikAdresaMesto;
        private GroupBox groupBox23;
        private TextBox txtPojistnikAdresaUliceCP;
        private TextBox txtPojistnikAdresaUlice;
        private GroupBox groupBox22;
        private MaskedTextBox txtPojistnikDIC;
        private GroupBox groupBox21;
        private MaskedTextBox txtPojistnikIC;
        private GroupBox groupBox20;
        private MaskedTextBox txtPojistnikFirma;
        private GroupBox groupBox19;
        private TextBox txtPojistnikStatniPrislusnost;
        private GroupBox gbRodneCislo;
        private MaskedTextBox txtPojistnikRodneCislo;
        private GroupBox groupBox40;
        private GroupBox gbPojistnikKorespAdresaMesto;
        private TextBox txtPojistnikKorespAdresaMesto;
        private GroupBox groupBox38;
        private TextBox txtPojistnikKorespAdresaUliceCP;
        private TextBox txtPojistnikKorespAdresaUlice;
        private GroupBox groupBox36;
        private TextBox txtPojistnikKorespAdresaPrijmeni;
        private TextBox txtPojistnikKorespAdresaJmeno;
        private GroupBox groupBox35;
        private TextBox txtPojistnikKorespAdresaTitul;
        private MaskedTextBox txtPojistnikAdresaPSC;
        private GroupBox groupBox41;
        private MaskedTextBox txtPojistnikKorespAdresaTelefonCC;
        private MaskedTextBox txtPojistnikKorespAdresaTelefon;
        private MaskedTextBox txtPojistnikMobilCC;
        private MaskedTextBox txtPojistnikMobil;
        private MaskedTextBox txtPojistnikKorespAdresaPSC;
        private GroupBox groupBox49;
        private ComboBox cmbVlastnikPlatceDPH;
        private GroupBox groupBox50;
        private MaskedTextBox txtVlastnikAdresaPSC;
        private GroupBox groupBox51;
        private TextBox txtVlastnikAdresaMesto;
        private GroupBox groupBox52;
        private TextBox txtVlastnikAdresaUliceCP;
        private TextBox txtVlastnikAdresaUlice;
        private GroupBox groupBox46;
        private MaskedTextBox txtVlastnikDIC;
        private GroupBox groupBox47;
        private MaskedTextBox txtVlastnikIC;
        private GroupBox groupBox48;
        private MaskedTextBox txtVlastnikFirma;
        private GroupBox groupBox42;
        private TextBox txtVlastnikStatniPrislusnost;
        private GroupBox gbVlastnikRodneCislo;
        private MaskedTextBox txtVlastnikRodneCislo;
        private GroupBox groupBox44;
        private TextBox txtVlastnikPrijmeni;
        private TextBox txtVlastnikJmeno;
        private GroupBox groupBox45;
        private TextBox txtVlastnikTitul;
        private RadioButton rbVlastnikNovy;
        private RadioButton rbVlastnikStejnyJakoPojistnik;
        private GroupBox groupBox53;
        private MaskedTextBox txtVlastnikMobilCC;
        private MaskedTextBox txtVlastnikMobil;
        private RadioButton rbDrzitelStejnyJakoVlastnik;
        private GroupBox groupBox62;
        private MaskedTextBox txtDrzitelMobilCC;
        private MaskedTextBox txtDrzitelMobil;
        private GroupBox groupBox63;
        private ComboBox cmbDrzitelPlatceDPH;
        private GroupBox groupBox64;
        private MaskedTextBox txtDrzitelAdresaPSC;
        private GroupBox groupBox65;
        private TextBox txtDrzitelAdresaMesto;
        private GroupBox groupBox66;
        private TextBox txtDrzitelAdresaUliceCP;
        private TextBox txtDrzitelAdresaUlice;
        private GroupBox groupBox67;
        private MaskedTextBox txtDrzitelDIC;
        private GroupBox groupBox68;
        private MaskedTextBox txtDrzitelIC;
        private GroupBox groupBox69;
        private GroupBox groupBox70;
        private TextBox txtDrzitelStatniPrislusnost;
        private GroupBox gbDrzitelRodneCislo;
        private MaskedTextBox txtDrzitelRodneCislo;
        private GroupBox groupBox72;
        private TextBox txtDrzitelPrijmeni;
        private TextBox txtDrzitelJmeno;
        private GroupBox groupBox73;
        private TextBox txtDrzitelTitul;
        private RadioButton rbDrzitelNovy;
        private RadioButton rbDrzitelStejnyJakoPojistnik;
        private ErrorProvider infoProvider;
        private TextBox txtMistoUzavreni;
        private TextBox txtDrzitelFirma;
        private TabPage tabVybava;
        private RadioButton rbVybavaNe;
        private Label label4;
        private RadioButton rbVybavaAno;
        private TabControl tcVybava;
        private TabPage tabVybavaSkupina1;
        private TextBox txtVybavaRadioCD;
        private TextBox txtVybavaRadio;
        private TextBox txtVybavaPneuAtypicke;
        private TextBox txtVybavaCDMenic;
        private TextBox txtVybavaAirbag;
        private CheckBox cbVybavaRadioCD;
        private CheckBox cbVybavaRadio;
        private CheckBox cbVybavaPneuAtypicke;
        private CheckBox cbVybavaCDMenic;
        private CheckBox cbVybavaAirbag;
        private TabPage tabVybavaSkupina2;
        private CheckBox cbVybavaXenony;
        private CheckBox cbVybavaTempomat;
        private CheckBox cbVybavaTazneZarizeni;
        private CheckBox cbVybavaStresniOknoMechanicke;
        private CheckBox cbVybavaStresniOknoElektricke;
        private CheckBox cbVybavaStresniNosic;
        private CheckBox cbVybavaMetaliza;
        private CheckBox cbVybavaSedadlePredniVyhrivana;
        private CheckBox cbVybavaSatelitniElektronickeZabezpeceni;
        private CheckBox cbVybavaPrevodovkaAutomaticka;
        private CheckBox cbVybavaKozenePotahy;
        private CheckBox cbVybava4WD;
        private CheckBox cbVybavaPodelniStresniNosnik;
        private CheckBox cbVybavaParkovaciAsistent;
        private CheckBox cbVybavaNosicPatychDveri;
        private CheckBox cbVybavaNavigacniSystem;
        private CheckBox cbVybavaMlhovky;
        private CheckBox cbVybavaMechanickeZabezpeceniRadiciPaky;
        private CheckBox cbVybavaLPG;
        private CheckBox cbVybavaKlimatizaceManualni;
        private CheckBox cbVybavaKlimatizaceAutomaticka;
        private CheckBox cbVybavaImmobilizer;
        private CheckBox cbVybavaHandsFree;
        private CheckBox cbVybavaESP;
        private CheckBox cbVybavaElektrickeOknaZadni;
        private CheckBox cbVybavaElektrickeOknaPredni;
        private CheckBox cbVybavaEDS;
        private CheckBox cbVybavaDVD;
        private CheckBox cbVybavaDiskyLitinove;
        private CheckBox cbVybavaCelniSkloVyhrivane;
        private CheckBox cbVybavaCentralniZamykani;
        private CheckBox cbVybavaAlarm;
        private CheckBox cbVybavaABS;
        private TabPage tabVybavaSkupina3;
        private TextBox txtVybavaJina9;
        private Label label14;
        private TextBox txtVybavaJina8;
        private Label label13;
        private TextBox txtVybavaJina7;
        private Label label12;
        private TextBox txtVybavaJina6;
        private Label label11;
        private TextBox txtVybavaJina5;
        private Label label10;
        private TextBox txtVybavaJina4;
        private Label label9;
        private TextBox txtVybavaJina3;
        private Label label8;
        private TextBox txtVybavaJina2;
        private Label label7;
        private TextBox txtVybavaJina1;
        private Label label6;
        private GroupBox gbVybraneUdaje;
        private Label lblInfoRocniPojistneDOP;
        private Label label43;
        private Label lblInfoSplatkaSUM;
        private Label lblInfoRocniPojistneSUM;
        private Label lblInfoSpoluucastCS;
        private Label lblInfoRocniPojistneCS;
        private Label lblInfoLimitCS;
        private Label lblInfoRozhodnaDobaHAV;
        private Label lblInfoRocniPojistneHAV;
        private Label lblInfoDatumDoProvozuHAV;
        private Label lblInfoZabezpeceniHAV;
        private Label lblInfoSpoluucastHAV;
        private Label lblInfoPojistnaCastkaHAV;
        private Label lblInfoSplatnost;
        private Label lblInfoUzitiVozidla;
        private Label lblInfoLokalita;
        private Label lblInfoPojistovna;
        private Label lblInfoSplatkaPOV;
        private Label lblInfoBonusMalusPOV;
        private Label lblInfoRocniPojistnePOV;
        private Label lblInfoRozhodnaDobaPOV;
        private Label lblInfoPojistnaCastkaPOV;
        private Label lblInfoVozidlovaKategoriePOV;
        private Label lblInfoVozidlovaSkupinaPOV;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label label37;
        private Label label38;
        private Label label36;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label lblInfoZnackaVozidlaHAV;
        private Label lblInfoDruhVozidlaHAV;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Button btnDetailyDOP;
        private Label lblInfoSplatkaCS;
        private Label label44;
        private ToolTip toolTip1;
        private DateTimePicker dtpKonecPojisteni;
        private Label lblInfoProduktPopisPOV;
        private TextBox txtPojistnikTitul;
        private CheckBox cbVybavaElektrickeSedadla;
        private Button btnPojistnikKorespAdresaNahledPSC;
        private Button btnVlastnikNahledPSC;
        private Button btnDrzitelNahledPSC;
        private Label lblAutomatickaProlongace;
        private CheckBox cbStresniBox;
        private Label lblInfoPojistovnaLimity;
        private DateTimePicker dtpPocatekPojisteniTime;
        private GroupBox gbPojistnikDatumNarozeniCizince;
        private DateTimePicker dtpPojistnikDatumNarozeniCizince;
        private DateTimePicker dtpVlastnikDatumNarozeniCizince;
        private DateTimePicker dtpDrzitelDatumNarozeniCizince;
        private ComboBox cmbVlastnikCizinecIcRc;
        private ComboBox cmbDrzitelCizinecRc;
        private Label lblInfoSplatkaDOP;
        private Label lblInfoSplatkaHAV;
        private Label label45;
        private Label label42;
        private GroupBox groupBox8;
        private GroupBox gbVlastnikCizinecDatumNar;
        private GroupBox gbDrzitelIcRc;
        private GroupBox gbDrzitelDatumNarozeni;
        private Button btnPojistnikCIS3;
        private GroupBox gbCsobPojZajem;
        private CheckBox chckCsobPojZajemInsolvence;
        private CheckBox chckCsobPojZajemPohledavka;
        private CheckBox chckCsobPojZajemSmluvniVztah;
        private CheckBox chckCsobPojZajemOsobaBlizka;
        private CheckBox chckCsobPojZajemVlastniVozidlo;
        private GroupBox groupBox1;
        private TextBox txtVlastnikOpravnenaOsobaFunkce;
        private TextBox txtVlastnikOpravnenaOsobaPrijmeni;
        private TextBox txtVlastnikOpravnenaOsobaJmeno;
        private TextBox txtVlastnikOpravnenaOsobaTitul;
        private GroupBox groupBox6;
        private TextBox txtDrzitelOpravnenaOsobaFunkce;
        private TextBox txtDrzitelOpravnenaOsobaPrijmeni;
        private TextBox txtDrzitelOpravnenaOsobaJmeno;
        private TextBox txtDrzitelOpravnenaOsobaTitul;
        private TabbedComboBox cmbPojistnikPravnickaOS;
        private TabbedComboBox cmbVlastnikPravnickaOS;
        private TabbedComboBox cmbDrzitelPravnickaOS;
        private GroupBox groupBox7;
        private DateTimeTextBox txtVinkulaceDo;
        private GroupBox gbVztahPojistnika;
        private TextBox txtVztahPojistnikaKVozidlu;
        private GroupBox gbKoopVybava;
        private RadioButton rbKoopVybavaKombiNe;
        private RadioButton rbKoopVybavaKombiAno;
        private Label label49;
        private Label label48;
        private Label label47;
        private Label label46;
        private Label label5;
        private Label label1;
        private Panel panel2;
        private RadioButton rbKoopVybavaAutoPrevAno;
        private RadioButton rbKoopVybavaAutoPrevNe;
        private Panel panel1;
        private Panel panel6;
        private RadioButton rbKoopVybavaParkAsistentAno;
        private RadioButton rbKoopVybavaParkAsistentNe;
        private Panel panel5;
        private RadioButton rbKoopVybavaPanorStrechaAno;
        private RadioButton rbKoopVybavaPanorStrechaNe;
        private Panel panel4;
        private RadioButton rbKoopVybavaCalouneniAno;
        private RadioButton rbKoopVybavaCalouneniNe;
        private Panel panel3;
        private RadioButton rbKoopVybava4x4Ano;
        private RadioButton rbKoopVybava4x4Ne;

        #endregion Controls

        #region Vinkulace methods

        /// <summary>
        /// Vrací vybranou hodnotu v comboboxu Vinkulace
        /// </summary>
        private EnumVinkulace GetVinkulaceCurrent()
        {
            // Map from each member's string value to the member; the selected combo text is looked
            // up here instead of relying on the item position.
            IDictionary<string, EnumVinkulace> stavyModuliCurr = HelperStringEnum.GetStringValueMap<EnumVinkulace>();

            int idx = cmbVinkulaceVeProspech.SelectedIndex;

            // SelectedIndex is -1 when nothing is selected. Index 0 also returns Unknown even if
            // its text would match the map, so the first item works as a placeholder entry.
            if (idx.Equals(-1) || idx.Equals(0)) return EnumVinkulace.Unknown;

            EnumVinkulace curr;
            // The cast requires SelectedItem to be a string; a non-string item would throw here.
            // Text with no entry in the map falls through to Unknown rather than failing.
            if (stavyModuliCurr.TryGetValue((string)cmbVinkulaceVeProspech.SelectedItem, out curr))
            {
                return curr;
            }
            return EnumVinkulace.Unknown;
        }

        /// <summary>
        /// Vrací vybraný zdroj údajů pro vinkulaci
        /// </summary>
        private EnumVinkulaceSource GetVinkulaceSourceCurrent()
        {
            int idx = cmbVinkulacePouzitUdaje.SelectedIndex;

            // Both "nothing selected" (-1) and the first item (0) give Pojistnik, so the
            // policyholder data is the default source for vinkulace details.
            if (idx.Equals(-1) || idx.Equals(0)) return EnumVinkulaceSource.Pojistnik;

            // The index is cast without a range check. For example, an index of 5 with no member
            // of that value gives an undefined enum value, which matches no case in the getters
            // below, so they return an empty string.
            return (EnumVinkulaceSource)cmbVinkulacePouzitUdaje.SelectedIndex;
        }

        /// <summary>
        /// For the policyholder, the choice between company name and personal name depends on the
        /// contract parameter ParamTypPojistnika, not on whether the company-name field is filled.
        /// This differs from the Vlastnik and Drzitel variants.
        /// </summary>
        private string GetJmenoPrimeniTitulNeboNazevFirmyPojistnik()
        {
            // Only the IC type returns the company name field; every other value of
            // ParamTypPojistnika gets the composed personal name, even if a company name is
            // stored.
            if (_params.ParamTypPojistnika == EnumPojistnik.IC)
            {
                return Entity.POJISTNIK_NAZEV_FIRMY;
            }
            return GetJmenoPrijmeniTitulPojistnik();
        }
        /// <summary>
        /// Builds the "first name, surname, title" form. For example, JMENO "A", PRIJMENI "B" and
        /// TITUL "C" give "A B, C". With an empty title it gives "A B".
        /// </summary>
        private string GetJmenoPrijmeniTitulPojistnik()
        {
            string retval = "";
            // String concatenation treats null as empty, so missing name parts do not throw. If
            // both are missing, the result is a single space, not an empty string.
            retval = Entity.POJISTNIK_JMENO + " " + Entity.POJISTNIK_PRIJMENI;
            // The title is appended after a comma only when it is non-empty, which avoids a
            // trailing ", " for people without a title.
            if (!string.IsNullOrEmpty(Entity.POJISTNIK_TITUL)) retval += ", " + Entity.POJISTNIK_TITUL;

            return retval;
        }
        /// <summary>
        /// Same format as the policyholder variant, built from the VLASTNIK fields: "JMENO
        /// PRIJMENI, TITUL", with the comma part only when a title exists.
        /// </summary>
        private string GetJmenoPrijmeniTitulVlastnik()
        {
            string retval = "";
            retval = Entity.VLASTNIK_JMENO + " " + Entity.VLASTNIK_PRIJMENI;
            if (!string.IsNullOrEmpty(Entity.VLASTNIK_TITUL)) retval += ", " + Entity.VLASTNIK_TITUL;

            return retval;
        }

        /// <summary>
        /// Same format again, built from the DRZITEL fields. A missing first name and surname also
        /// yield a single space here.
        /// </summary>
        private string GetJmenoPrijmeniTitulDrzitel()
        {
            string retval = "";
            retval = Entity.DRZITEL_JMENO + " " + Entity.DRZITEL_PRIJMENI;
            if (!string.IsNullOrEmpty(Entity.DRZITEL_TITUL))
                retval += ", " + Entity.DRZITEL_TITUL;

            return retval;
        }

        /// <summary>
        /// The owner counts as a company exactly when VLASTNIK_NAZEV_FIRMY is non-empty. A null or
        /// empty company name falls back to the personal name.
        /// </summary>
        private string GetJmenoPrimeniTitulNeboNazevFirmyVlastnik()
        {
            if (string.IsNullOrEmpty(Entity.VLASTNIK_NAZEV_FIRMY)) return GetJmenoPrijmeniTitulVlastnik();
            return Entity.VLASTNIK_NAZEV_FIRMY;
        }

        /// <summary>
        /// The holder uses the same rule as the owner: a non-empty DRZITEL_NAZEV_FIRMY wins,
        /// otherwise the personal name is composed.
        /// </summary>
        private string GetJmenoPrimeniTitulNeboNazevFirmyDrzitel()
        {
            if (string.IsNullOrEmpty(Entity.DRZITEL_NAZEV_FIRMY)) return GetJmenoPrijmeniTitulDrzitel();
            return Entity.DRZITEL_NAZEV_FIRMY;
        }

        /// <summary>
        /// Zjistí titul, jméno, přijmení nebo název firmy pro vazební udaje podle aktuální vinkulace
        /// </summary>
        private string GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy()
        {
            // This is the only vinkulace getter wrapped in try/catch. An exception while reading
            // the combo or Entity is logged under the method name and turned into an empty string.
            // In the address getters, the same exceptions propagate to the caller.
            try
            {
                // The source is re-read from the combo on every call, so a change of selection is
                // reflected immediately without any refresh step.
                EnumVinkulaceSource sourse = GetVinkulaceSourceCurrent();

                // An EnumVinkulaceSource value outside the three handled members skips every case
                // and reaches the final return.
                switch (sourse)
                {
                    case EnumVinkulaceSource.Pojistnik:
                        return GetJmenoPrimeniTitulNeboNazevFirmyPojistnik();
                    case EnumVinkulaceSource.Vlastnik:
                        return GetJmenoPrimeniTitulNeboNazevFirmyVlastnik();
                    case EnumVinkulaceSource.Drzitel:
                        return GetJmenoPrimeniTitulNeboNazevFirmyDrzitel();
                }
            }
            catch (Exception ex) { LogException(ex, "GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy"); }

            // Reached both for an unmatched source and after a logged exception, so callers cannot
            // tell these cases apart from genuinely empty data.
            return "";
        }

        /// <summary>
        /// Returns the street of the party chosen in cmbVinkulacePouzitUdaje. The value is returned
        /// as stored, so a null field comes back as null, while an unmatched source gives an empty
        /// string.
        /// </summary>
        private string GetVinkulaceAdresaUlice()
        {
            EnumVinkulaceSource sourse = GetVinkulaceSourceCurrent();

            switch (sourse)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return Entity.POJISTNIK_ADRESA_ULICE;
                case EnumVinkulaceSource.Vlastnik:
                    return Entity.VLASTNIK_ADRESA_ULICE;
                case EnumVinkulaceSource.Drzitel:
                    return Entity.DRZITEL_ADRESA_ULICE;
            }

            // Fallback for a source value with no matching case, for example one produced by an
            // out-of-range combo index.
            return "";
        }

        /// <summary>
        /// Counterpart of GetVinkulaceAdresaUlice for the house number. It uses the same source
        /// resolution, so both parts come from the same party as long as the selection does not
        /// change between calls.
        /// </summary>
        private string GetVinkulaceAdresaUliceCp()
        {
            EnumVinkulaceSource sourse = GetVinkulaceSourceCurrent();

            switch (sourse)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return Entity.POJISTNIK_ADRESA_ULICE_CP;
                case EnumVinkulaceSource.Vlastnik:
                    return Entity.VLASTNIK_ADRESA_ULICE_CP;
                case EnumVinkulaceSource.Drzitel:
                    return Entity.DRZITEL_ADRESA_ULICE_CP;
            }

            // Same fallback as for the street: an unmatched source yields an empty string.
            return "";
        }

        /// <summary>
        /// Joins the street and the house number with one space and calls GetVinkulaceSourceCurrent
        /// twice. For example, street "X" and number "12" give "X 12". With both parts empty, the
        /// result is a single space.
        /// </summary>
        private string GetVinkulaceAdresaUlicePlusCp()
        {
            // A null part concatenates as empty, so a missing house number leaves a trailing space
            // after the street name.
            return GetVinkulaceAdresaUlice() + " " + GetVinkulaceAdresaUliceCp();
        }

        /// <summary>
        /// Returns the city of the chosen party under the same rules as the street getter: the
        /// stored value as is, or an empty string for an unmatched source.
        /// </summary>
        private string GetVinkulaceAdresaMesto()
        {
            EnumVinkulaceSource sourse = GetVinkulaceSourceCurrent();

            switch (sourse)
            {
                case EnumVinkulaceSource.Pojistnik:
                    return Entity.POJISTNIK_ADRESA_MESTO;
                case EnumVinkulaceSource.Vlastnik:
                    return Entity.VLASTNIK_ADRESA_MESTO;
                case EnumVinkulaceSource.Drzitel:
                    return Entity.DRZITEL_ADRESA_MESTO;
            }

            // Fallback for a source value with no matching case, consistent with the other address
            // getters.
            return "";
        }

        #endregion Vinkulace methods
    }
}
