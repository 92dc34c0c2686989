using JaldaLia.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtDokladBonusHAV = new System.Windows.Forms.TextBox();
            this.txtDokladBonusPOV = new System.Windows.Forms.TextBox();
            this.txtPojistnikOpravnenaOsobaFunkce = new System.Windows.Forms.TextBox();
            this.txtPojistnikOpravnenaOsobaPrijmeni = new System.Windows.Forms.TextBox();
            this.txtPojistnikOpravnenaOsobaJmeno = new System.Windows.Forms.TextBox();
            this.txtPojistnikOpravnenaOsobaTitul = new System.Windows.Forms.TextBox();
            this.txtVlastnikOpravnenaOsobaFunkce = new System.Windows.Forms.TextBox();
            this.txtVlastnikOpravnenaOsobaPrijmeni = new System.Windows.Forms.TextBox();
            this.txtVlastnikOpravnenaOsobaJmeno = new System.Windows.Forms.TextBox();
            this.txtVlastnikOpravnenaOsobaTitul = new System.Windows.Forms.TextBox();
            this.txtDrzitelOpravnenaOsobaFunkce = new System.Windows.Forms.TextBox();
            this.txtDrzitelOpravnenaOsobaPrijmeni = new System.Windows.Forms.TextBox();
            this.txtDrzitelOpravnenaOsobaJmeno = new System.Windows.Forms.TextBox();
            this.txtDrzitelOpravnenaOsobaTitul = new System.Windows.Forms.TextBox();
            this.txtVztahPojistnikaKVozidlu = new System.Windows.Forms.TextBox();
            this.gbVybraneUdaje = new System.Windows.Forms.GroupBox();
            this.lblInfoSplatkaDOP = new System.Windows.Forms.Label();
            this.lblInfoSplatkaHAV = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblInfoPojistovnaLimity = new System.Windows.Forms.Label();
            this.lblInfoProduktPopisPOV = new System.Windows.Forms.Label();
            this.lblInfoSplatkaCS = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.btnDetailyDOP = new System.Windows.Forms.Button();
            this.lblInfoRocniPojistneDOP = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lblInfoSplatkaSUM = new System.Windows.Forms.Label();
            this.lblInfoRocniPojistneSUM = new System.Windows.Forms.Label();
            this.lblInfoSpoluucastCS = new System.Windows.Forms.Label();
            this.lblInfoRocniPojistneCS = new System.Windows.Forms.Label();
            this.lblInfoLimitCS = new System.Windows.Forms.Label();
            this.lblInfoRozhodnaDobaHAV = new System.Windows.Forms.Label();
            this.lblInfoRocniPojistneHAV = new System.Windows.Forms.Label();
            this.lblInfoDatumDoProvozuHAV = new System.Windows.Forms.Label();
            this.lblInfoZabezpeceniHAV = new System.Windows.Forms.Label();
            this.lblInfoSpoluucastHAV = new System.Windows.Forms.Label();
            this.lblInfoPojistnaCastkaHAV = new System.Windows.Forms.Label();
            this.lblInfoSplatnost = new System.Windows.Forms.Label();
            this.lblInfoUzitiVozidla = new System.Windows.Forms.Label();
            this.lblInfoLokalita = new System.Windows.Forms.Label();
            this.lblInfoPojistovna = new System.Windows.Forms.Label();
            this.lblInfoSplatkaPOV = new System.Windows.Forms.Label();
            this.lblInfoBonusMalusPOV = new System.Windows.Forms.Label();
            this.lblInfoRocniPojistnePOV = new System.Windows.Forms.Label();
            this.lblInfoRozhodnaDobaPOV = new System.Windows.Forms.Label();
            this.lblInfoPojistnaCastkaPOV = new System.Windows.Forms.Label();
            this.lblInfoVozidlovaKategoriePOV = new System.Windows.Forms.Label();
            this.lblInfoVozidlovaSkupinaPOV = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblInfoZnackaVozidlaHAV = new System.Windows.Forms.Label();
            this.lblInfoDruhVozidlaHAV = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tcSmluvniData = new System.Windows.Forms.TabControl();
            this.tabSmlouva = new System.Windows.Forms.TabPage();
            this.gbKoopVybava = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rbKoopVybavaParkAsistentAno = new System.Windows.Forms.RadioButton();
            this.rbKoopVybavaParkAsistentNe = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbKoopVybavaPanorStrechaAno = new System.Windows.Forms.RadioButton();
            this.rbKoopVybavaPanorStrechaNe = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbKoopVybavaCalouneniAno = new System.Windows.Forms.RadioButton();
            this.rbKoopVybavaCalouneniNe = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbKoopVybava4x4Ano = new System.Windows.Forms.RadioButton();
            this.rbKoopVybava4x4Ne = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbKoopVybavaAutoPrevAno = new System.Windows.Forms.RadioButton();
            this.rbKoopVybavaAutoPrevNe = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbKoopVybavaKombiAno = new System.Windows.Forms.RadioButton();
            this.rbKoopVybavaKombiNe = new System.Windows.Forms.RadioButton();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtVinkulaceDo = new JaldaLia.Controls.DateTimeTextBox();
            this.gbCsobPojZajem = new System.Windows.Forms.GroupBox();
            this.chckCsobPojZajemInsolvence = new System.Windows.Forms.CheckBox();
            this.chckCsobPojZajemPohledavka = new System.Windows.Forms.CheckBox();
            this.chckCsobPojZajemSmluvniVztah = new System.Windows.Forms.CheckBox();
            this.chckCsobPojZajemOsobaBlizka = new System.Windows.Forms.CheckBox();
            this.chckCsobPojZajemVlastniVozidlo = new System.Windows.Forms.CheckBox();
            this.gbCisloSmlouvy = new System.Windows.Forms.GroupBox();
            this.txtCisloSmlouvy = new System.Windows.Forms.MaskedTextBox();
            this.lblAutomatickaProlongace = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.txtCisloLeaseUverSmlouvy = new System.Windows.Forms.MaskedTextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.cmbVinkulacePouzitUdaje = new System.Windows.Forms.ComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cmbVinkulaceVeProspech = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cmbVinkulace = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cmbDokladBonusHAV = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cmbDokladBonusPOV = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cmbZpusobPlatby = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dtpKonecPojisteni = new System.Windows.Forms.DateTimePicker();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dtpPocatekPojisteniTime = new System.Windows.Forms.DateTimePicker();
            this.txtDatumPocatekPojisteni = new System.Windows.Forms.MaskedTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtDatumUzavreniSmlouvy = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtMistoUzavreni = new System.Windows.Forms.TextBox();
            this.tabPojistnik = new System.Windows.Forms.TabPage();
            this.gbVztahPojistnika = new System.Windows.Forms.GroupBox();
            this.btnPojistnikCIS3 = new System.Windows.Forms.Button();
            this.gbKorespondencniAdresa = new System.Windows.Forms.GroupBox();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikKorespAdresaTelefonCC = new System.Windows.Forms.MaskedTextBox();
            this.txtPojistnikKorespAdresaTelefon = new System.Windows.Forms.MaskedTextBox();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikKorespAdresaPSC = new System.Windows.Forms.MaskedTextBox();
            this.gbPojistnikKorespAdresaMesto = new System.Windows.Forms.GroupBox();
            this.btnPojistnikKorespAdresaNahledPSC = new System.Windows.Forms.Button();
            this.txtPojistnikKorespAdresaMesto = new System.Windows.Forms.TextBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikKorespAdresaUliceCP = new System.Windows.Forms.TextBox();
            this.txtPojistnikKorespAdresaUlice = new System.Windows.Forms.TextBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikKorespAdresaPrijmeni = new System.Windows.Forms.TextBox();
            this.txtPojistnikKorespAdresaJmeno = new System.Windows.Forms.TextBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikKorespAdresaTitul = new System.Windows.Forms.TextBox();
            this.cbKorespAdresaStejnaJakoPojistnik = new System.Windows.Forms.CheckBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikEmail = new System.Windows.Forms.MaskedTextBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikMobilCC = new System.Windows.Forms.MaskedTextBox();
            this.txtPojistnikMobil = new System.Windows.Forms.MaskedTextBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikBanka3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPojistnikBanka2 = new System.Windows.Forms.TextBox();
            this.txtPojistnikBanka1 = new System.Windows.Forms.TextBox();
            this.gbCisloOp = new System.Windows.Forms.GroupBox();
            this.txtPojistnikCisloOP = new System.Windows.Forms.MaskedTextBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.cmbPojistnikPlatceDPH = new System.Windows.Forms.ComboBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikAdresaPSC = new System.Windows.Forms.MaskedTextBox();
            this.gbPojistnikAdresaMesto = new System.Windows.Forms.GroupBox();
            this.txtPojistnikAdresaMesto = new System.Windows.Forms.TextBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikAdresaUliceCP = new System.Windows.Forms.TextBox();
            this.txtPojistnikAdresaUlice = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikDIC = new System.Windows.Forms.MaskedTextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.cmbPojistnikPravnickaOS = new JaldaLia.Controls.TabbedComboBox();
            this.txtPojistnikIC = new System.Windows.Forms.MaskedTextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikFirma = new System.Windows.Forms.MaskedTextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikStatniPrislusnost = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikPrijmeni = new System.Windows.Forms.TextBox();
            this.txtPojistnikJmeno = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.txtPojistnikTitul = new System.Windows.Forms.TextBox();
            this.gbRodneCislo = new System.Windows.Forms.GroupBox();
            this.txtPojistnikRodneCislo = new System.Windows.Forms.MaskedTextBox();
            this.gbPojistnikDatumNarozeniCizince = new System.Windows.Forms.GroupBox();
            this.dtpPojistnikDatumNarozeniCizince = new System.Windows.Forms.DateTimePicker();
            this.tabVlastnik = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cmbVlastnikCizinecIcRc = new System.Windows.Forms.ComboBox();
            this.gbVlastnikCizinecDatumNar = new System.Windows.Forms.GroupBox();
            this.dtpVlastnikDatumNarozeniCizince = new System.Windows.Forms.DateTimePicker();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.txtVlastnikMobilCC = new System.Windows.Forms.MaskedTextBox();
            this.txtVlastnikMobil = new System.Windows.Forms.MaskedTextBox();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.cmbVlastnikPlatceDPH = new System.Windows.Forms.ComboBox();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.txtVlastnikAdresaPSC = new System.Windows.Forms.MaskedTextBox();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.btnVlastnikNahledPSC = new System.Windows.Forms.Button();
            this.txtVlastnikAdresaMesto = new System.Windows.Forms.TextBox();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.txtVlastnikAdresaUliceCP = new System.Windows.Forms.TextBox();
            this.txtVlastnikAdresaUlice = new System.Windows.Forms.TextBox();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.txtVlastnikDIC = new System.Windows.Forms.MaskedTextBox();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.cmbVlastnikPravnickaOS = new JaldaLia.Controls.TabbedComboBox();
            this.txtVlastnikIC = new System.Windows.Forms.MaskedTextBox();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.txtVlastnikFirma = new System.Windows.Forms.MaskedTextBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.txtVlastnikStatniPrislusnost = new System.Windows.Forms.TextBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.txtVlastnikPrijmeni = new System.Windows.Forms.TextBox();
            this.txtVlastnikJmeno = new System.Windows.Forms.TextBox();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.txtVlastnikTitul = new System.Windows.Forms.TextBox();
            this.rbVlastnikNovy = new System.Windows.Forms.RadioButton();
            this.rbVlastnikStejnyJakoPojistnik = new System.Windows.Forms.RadioButton();
            this.gbVlastnikRodneCislo = new System.Windows.Forms.GroupBox();
            this.txtVlastnikRodneCislo = new System.Windows.Forms.MaskedTextBox();
            this.tabDrzitel = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.gbDrzitelDatumNarozeni = new System.Windows.Forms.GroupBox();
            this.dtpDrzitelDatumNarozeniCizince = new System.Windows.Forms.DateTimePicker();
            this.gbDrzitelRodneCislo = new System.Windows.Forms.GroupBox();
            this.txtDrzitelRodneCislo = new System.Windows.Forms.MaskedTextBox();
            this.gbDrzitelIcRc = new System.Windows.Forms.GroupBox();
            this.cmbDrzitelCizinecRc = new System.Windows.Forms.ComboBox();
            this.rbDrzitelStejnyJakoVlastnik = new System.Windows.Forms.RadioButton();
            this.groupBox62 = new System.Windows.Forms.GroupBox();
            this.txtDrzitelMobilCC = new System.Windows.Forms.MaskedTextBox();
            this.txtDrzitelMobil = new System.Windows.Forms.MaskedTextBox();
            this.groupBox63 = new System.Windows.Forms.GroupBox();
            this.cmbDrzitelPlatceDPH = new System.Windows.Forms.ComboBox();
            this.groupBox64 = new System.Windows.Forms.GroupBox();
            this.txtDrzitelAdresaPSC = new System.Windows.Forms.MaskedTextBox();
            this.groupBox65 = new System.Windows.Forms.GroupBox();
            this.btnDrzitelNahledPSC = new System.Windows.Forms.Button();
            this.txtDrzitelAdresaMesto = new System.Windows.Forms.TextBox();
            this.groupBox66 = new System.Windows.Forms.GroupBox();
            this.txtDrzitelAdresaUliceCP = new System.Windows.Forms.TextBox();
            this.txtDrzitelAdresaUlice = new System.Windows.Forms.TextBox();
            this.groupBox67 = new System.Windows.Forms.GroupBox();
            this.txtDrzitelDIC = new System.Windows.Forms.MaskedTextBox();
            this.groupBox68 = new System.Windows.Forms.GroupBox();
            this.cmbDrzitelPravnickaOS = new JaldaLia.Controls.TabbedComboBox();
            this.txtDrzitelIC = new System.Windows.Forms.MaskedTextBox();
            this.groupBox69 = new System.Windows.Forms.GroupBox();
            this.txtDrzitelFirma = new System.Windows.Forms.TextBox();
            this.groupBox70 = new System.Windows.Forms.GroupBox();
            this.txtDrzitelStatniPrislusnost = new System.Windows.Forms.TextBox();
            this.groupBox72 = new System.Windows.Forms.GroupBox();
            this.txtDrzitelPrijmeni = new System.Windows.Forms.TextBox();
            this.txtDrzitelJmeno = new System.Windows.Forms.TextBox();
            this.groupBox73 = new System.Windows.Forms.GroupBox();
            this.txtDrzitelTitul = new System.Windows.Forms.TextBox();
            this.rbDrzitelNovy = new System.Windows.Forms.RadioButton();
            this.rbDrzitelStejnyJakoPojistnik = new System.Windows.Forms.RadioButton();
            this.tabVybava = new System.Windows.Forms.TabPage();
            this.rbVybavaNe = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rbVybavaAno = new System.Windows.Forms.RadioButton();
            this.tcVybava = new System.Windows.Forms.TabControl();
            this.tabVybavaSkupina1 = new System.Windows.Forms.TabPage();
            this.txtVybavaRadioCD = new System.Windows.Forms.TextBox();
            this.txtVybavaRadio = new System.Windows.Forms.TextBox();
            this.txtVybavaPneuAtypicke = new System.Windows.Forms.TextBox();
            this.txtVybavaCDMenic = new System.Windows.Forms.TextBox();
            this.txtVybavaAirbag = new System.Windows.Forms.TextBox();
            this.cbVybavaRadioCD = new System.Windows.Forms.CheckBox();
            this.cbVybavaRadio = new System.Windows.Forms.CheckBox();
            this.cbVybavaPneuAtypicke = new System.Windows.Forms.CheckBox();
            this.cbVybavaCDMenic = new System.Windows.Forms.CheckBox();
            this.cbVybavaAirbag = new System.Windows.Forms.CheckBox();
            this.tabVybavaSkupina2 = new System.Windows.Forms.TabPage();
            this.cbStresniBox = new System.Windows.Forms.CheckBox();
            this.cbVybavaElektrickeSedadla = new System.Windows.Forms.CheckBox();
            this.cbVybavaXenony = new System.Windows.Forms.CheckBox();
            this.cbVybavaTempomat = new System.Windows.Forms.CheckBox();
            this.cbVybavaTazneZarizeni = new System.Windows.Forms.CheckBox();
            this.cbVybavaStresniOknoMechanicke = new System.Windows.Forms.CheckBox();
            this.cbVybavaStresniOknoElektricke = new System.Windows.Forms.CheckBox();
            this.cbVybavaStresniNosic = new System.Windows.Forms.CheckBox();
            this.cbVybavaMetaliza = new System.Windows.Forms.CheckBox();
            this.cbVybavaSedadlePredniVyhrivana = new System.Windows.Forms.CheckBox();
            this.cbVybavaSatelitniElektronickeZabezpeceni = new System.Windows.Forms.CheckBox();
            this.cbVybavaPrevodovkaAutomaticka = new System.Windows.Forms.CheckBox();
            this.cbVybavaKozenePotahy = new System.Windows.Forms.CheckBox();
            this.cbVybava4WD = new System.Windows.Forms.CheckBox();
            this.cbVybavaPodelniStresniNosnik = new System.Windows.Forms.CheckBox();
            this.cbVybavaParkovaciAsistent = new System.Windows.Forms.CheckBox();
            this.cbVybavaNosicPatychDveri = new System.Windows.Forms.CheckBox();
            this.cbVybavaNavigacniSystem = new System.Windows.Forms.CheckBox();
            this.cbVybavaMlhovky = new System.Windows.Forms.CheckBox();
            this.cbVybavaMechanickeZabezpeceniRadiciPaky = new System.Windows.Forms.CheckBox();
            this.cbVybavaLPG = new System.Windows.Forms.CheckBox();
            this.cbVybavaKlimatizaceManualni = new System.Windows.Forms.CheckBox();
            this.cbVybavaKlimatizaceAutomaticka = new System.Windows.Forms.CheckBox();
            this.cbVybavaImmobilizer = new System.Windows.Forms.CheckBox();
            this.cbVybavaHandsFree = new System.Windows.Forms.CheckBox();
            this.cbVybavaESP = new System.Windows.Forms.CheckBox();
            this.cbVybavaElektrickeOknaZadni = new System.Windows.Forms.CheckBox();
            this.cbVybavaElektrickeOknaPredni = new System.Windows.Forms.CheckBox();
            this.cbVybavaEDS = new System.Windows.Forms.CheckBox();
            this.cbVybavaDVD = new System.Windows.Forms.CheckBox();
            this.cbVybavaDiskyLitinove = new System.Windows.Forms.CheckBox();
            this.cbVybavaCelniSkloVyhrivane = new System.Windows.Forms.CheckBox();
            this.cbVybavaCentralniZamykani = new System.Windows.Forms.CheckBox();
            this.cbVybavaAlarm = new System.Windows.Forms.CheckBox();
            this.cbVybavaABS = new System.Windows.Forms.CheckBox();
            this.tabVybavaSkupina3 = new System.Windows.Forms.TabPage();
            this.txtVybavaJina9 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtVybavaJina8 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtVybavaJina7 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtVybavaJina6 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtVybavaJina5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVybavaJina4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVybavaJina3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtVybavaJina2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtVybavaJina1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.infoProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.gbVybraneUdaje.SuspendLayout();
            this.tcSmluvniData.SuspendLayout();
            this.tabSmlouva.SuspendLayout();
            this.gbKoopVybava.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbCsobPojZajem.SuspendLayout();
            this.gbCisloSmlouvy.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPojistnik.SuspendLayout();
            this.gbVztahPojistnika.SuspendLayout();
            this.gbKorespondencniAdresa.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.gbPojistnikKorespAdresaMesto.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.gbCisloOp.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.gbPojistnikAdresaMesto.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.gbRodneCislo.SuspendLayout();
            this.gbPojistnikDatumNarozeniCizince.SuspendLayout();
            this.tabVlastnik.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gbVlastnikCizinecDatumNar.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.gbVlastnikRodneCislo.SuspendLayout();
            this.tabDrzitel.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gbDrzitelDatumNarozeni.SuspendLayout();
            this.gbDrzitelRodneCislo.SuspendLayout();
            this.gbDrzitelIcRc.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.groupBox63.SuspendLayout();
            this.groupBox64.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.groupBox67.SuspendLayout();
            this.groupBox68.SuspendLayout();
            this.groupBox69.SuspendLayout();
            this.groupBox70.SuspendLayout();
            this.groupBox72.SuspendLayout();
            this.groupBox73.SuspendLayout();
            this.tabVybava.SuspendLayout();
            this.tcVybava.SuspendLayout();
            this.tabVybavaSkupina1.SuspendLayout();
            this.tabVybavaSkupina2.SuspendLayout();
            this.tabVybavaSkupina3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // objectDataProvider
            // 
            this.objectDataProvider.BaseType = typeof(JaldaLia.Entities.EntitySMLOUVY);
            this.objectDataProvider.OQLStatement = "SELECT * FROM EntitySMLOUVYExtent AS x";
            // 
            // objectDataView
            // 
            this.objectDataView.RootType = typeof(JaldaLia.Entities.EntitySMLOUVY);
            // 
            // txtDokladBonusHAV
            // 
            this.txtDokladBonusHAV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDokladBonusHAV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "HAV_DOKLAD_BONUS_TEXT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDokladBonusHAV.Location = new System.Drawing.Point(110, 17);
            this.txtDokladBonusHAV.Name = "txtDokladBonusHAV";
            this.txtDokladBonusHAV.Size = new System.Drawing.Size(138, 20);
            this.txtDokladBonusHAV.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtDokladBonusHAV, "Vyplňte předchozího pojistitele");
            // 
            // txtDokladBonusPOV
            // 
            this.txtDokladBonusPOV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDokladBonusPOV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POV_DOKLAD_BONUS_TEXT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDokladBonusPOV.Location = new System.Drawing.Point(110, 17);
            this.txtDokladBonusPOV.Name = "txtDokladBonusPOV";
            this.txtDokladBonusPOV.Size = new System.Drawing.Size(138, 20);
            this.txtDokladBonusPOV.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtDokladBonusPOV, "Vyplňte předchozího pojistitele");
            // 
            // txtPojistnikOpravnenaOsobaFunkce
            // 
            this.txtPojistnikOpravnenaOsobaFunkce.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POJISTNIK_OO_FUNKCE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikOpravnenaOsobaFunkce.Location = new System.Drawing.Point(303, 17);
            this.txtPojistnikOpravnenaOsobaFunkce.Name = "txtPojistnikOpravnenaOsobaFunkce";
            this.txtPojistnikOpravnenaOsobaFunkce.Size = new System.Drawing.Size(68, 20);
            this.txtPojistnikOpravnenaOsobaFunkce.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtPojistnikOpravnenaOsobaFunkce, "Funkce");
            this.txtPojistnikOpravnenaOsobaFunkce.Leave += new System.EventHandler(this.txtPojistnikOOFunkce_Leave);
            // 
            // txtPojistnikOpravnenaOsobaPrijmeni
            // 
            this.txtPojistnikOpravnenaOsobaPrijmeni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POJISTNIK_OO_PRIJMENI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikOpravnenaOsobaPrijmeni.Location = new System.Drawing.Point(171, 17);
            this.txtPojistnikOpravnenaOsobaPrijmeni.Name = "txtPojistnikOpravnenaOsobaPrijmeni";
            this.txtPojistnikOpravnenaOsobaPrijmeni.Size = new System.Drawing.Size(124, 20);
            this.txtPojistnikOpravnenaOsobaPrijmeni.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtPojistnikOpravnenaOsobaPrijmeni, "Příjmení");
            this.txtPojistnikOpravnenaOsobaPrijmeni.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            this.txtPojistnikOpravnenaOsobaPrijmeni.Leave += new System.EventHandler(this.txtPojistnikOOPrijmeni_Leave);
            // 
            // txtPojistnikOpravnenaOsobaJmeno
            // 
            this.txtPojistnikOpravnenaOsobaJmeno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POJISTNIK_OO_JMENO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikOpravnenaOsobaJmeno.Location = new System.Drawing.Point(51, 17);
            this.txtPojistnikOpravnenaOsobaJmeno.Name = "txtPojistnikOpravnenaOsobaJmeno";
            this.txtPojistnikOpravnenaOsobaJmeno.Size = new System.Drawing.Size(113, 20);
            this.txtPojistnikOpravnenaOsobaJmeno.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtPojistnikOpravnenaOsobaJmeno, "Jméno");
            this.txtPojistnikOpravnenaOsobaJmeno.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            this.txtPojistnikOpravnenaOsobaJmeno.Leave += new System.EventHandler(this.txtPojistnikOOJmeno_Leave);
            // 
            // txtPojistnikOpravnenaOsobaTitul
            // 
            this.txtPojistnikOpravnenaOsobaTitul.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POJISTNIK_OO_TITUL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikOpravnenaOsobaTitul.Location = new System.Drawing.Point(9, 17);
            this.txtPojistnikOpravnenaOsobaTitul.Name = "txtPojistnikOpravnenaOsobaTitul";
            this.txtPojistnikOpravnenaOsobaTitul.Size = new System.Drawing.Size(36, 20);
            this.txtPojistnikOpravnenaOsobaTitul.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtPojistnikOpravnenaOsobaTitul, "Titul");
            this.txtPojistnikOpravnenaOsobaTitul.Leave += new System.EventHandler(this.txtPojistnikOOTitul_Leave);
            // 
            // txtVlastnikOpravnenaOsobaFunkce
            // 
            this.txtVlastnikOpravnenaOsobaFunkce.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "VLASTNIK_OO_FUNKCE", true));
            this.txtVlastnikOpravnenaOsobaFunkce.Location = new System.Drawing.Point(315, 17);
            this.txtVlastnikOpravnenaOsobaFunkce.Name = "txtVlastnikOpravnenaOsobaFunkce";
            this.txtVlastnikOpravnenaOsobaFunkce.Size = new System.Drawing.Size(68, 20);
            this.txtVlastnikOpravnenaOsobaFunkce.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtVlastnikOpravnenaOsobaFunkce, "Funkce");
            this.txtVlastnikOpravnenaOsobaFunkce.Leave += new System.EventHandler(this.txtVlastnikOOFunce_Leave);
            // 
            // txtVlastnikOpravnenaOsobaPrijmeni
            // 
            this.txtVlastnikOpravnenaOsobaPrijmeni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "VLASTNIK_OO_PRIJMENI", true));
            this.txtVlastnikOpravnenaOsobaPrijmeni.Location = new System.Drawing.Point(185, 17);
            this.txtVlastnikOpravnenaOsobaPrijmeni.Name = "txtVlastnikOpravnenaOsobaPrijmeni";
            this.txtVlastnikOpravnenaOsobaPrijmeni.Size = new System.Drawing.Size(124, 20);
            this.txtVlastnikOpravnenaOsobaPrijmeni.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtVlastnikOpravnenaOsobaPrijmeni, "Příjmení");
            this.txtVlastnikOpravnenaOsobaPrijmeni.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            this.txtVlastnikOpravnenaOsobaPrijmeni.Leave += new System.EventHandler(this.txtVlastnikOO_Prijmeni);
            // 
            // txtVlastnikOpravnenaOsobaJmeno
            // 
            this.txtVlastnikOpravnenaOsobaJmeno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "VLASTNIK_OO_JMENO", true));
            this.txtVlastnikOpravnenaOsobaJmeno.Location = new System.Drawing.Point(51, 17);
            this.txtVlastnikOpravnenaOsobaJmeno.Name = "txtVlastnikOpravnenaOsobaJmeno";
            this.txtVlastnikOpravnenaOsobaJmeno.Size = new System.Drawing.Size(128, 20);
            this.txtVlastnikOpravnenaOsobaJmeno.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtVlastnikOpravnenaOsobaJmeno, "Jméno");
            this.txtVlastnikOpravnenaOsobaJmeno.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            this.txtVlastnikOpravnenaOsobaJmeno.Leave += new System.EventHandler(this.txtVlastnikOOJmeno_Leave);
            // 
            // txtVlastnikOpravnenaOsobaTitul
            // 
            this.txtVlastnikOpravnenaOsobaTitul.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "VLASTNIK_OO_TITUL", true));
            this.txtVlastnikOpravnenaOsobaTitul.Location = new System.Drawing.Point(9, 17);
            this.txtVlastnikOpravnenaOsobaTitul.Name = "txtVlastnikOpravnenaOsobaTitul";
            this.txtVlastnikOpravnenaOsobaTitul.Size = new System.Drawing.Size(36, 20);
            this.txtVlastnikOpravnenaOsobaTitul.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtVlastnikOpravnenaOsobaTitul, "Titul");
            this.txtVlastnikOpravnenaOsobaTitul.Leave += new System.EventHandler(this.txtVlastnikOOTitul_Leave);
            // 
            // txtDrzitelOpravnenaOsobaFunkce
            // 
            this.txtDrzitelOpravnenaOsobaFunkce.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "DRZITEL_OO_FUNKCE", true));
            this.txtDrzitelOpravnenaOsobaFunkce.Location = new System.Drawing.Point(315, 17);
            this.txtDrzitelOpravnenaOsobaFunkce.Name = "txtDrzitelOpravnenaOsobaFunkce";
            this.txtDrzitelOpravnenaOsobaFunkce.Size = new System.Drawing.Size(68, 20);
            this.txtDrzitelOpravnenaOsobaFunkce.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtDrzitelOpravnenaOsobaFunkce, "Funkce");
            // 
            // txtDrzitelOpravnenaOsobaPrijmeni
            // 
            this.txtDrzitelOpravnenaOsobaPrijmeni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "DRZITEL_OO_PRIJMENI", true));
            this.txtDrzitelOpravnenaOsobaPrijmeni.Location = new System.Drawing.Point(185, 17);
            this.txtDrzitelOpravnenaOsobaPrijmeni.Name = "txtDrzitelOpravnenaOsobaPrijmeni";
            this.txtDrzitelOpravnenaOsobaPrijmeni.Size = new System.Drawing.Size(124, 20);
            this.txtDrzitelOpravnenaOsobaPrijmeni.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtDrzitelOpravnenaOsobaPrijmeni, "Příjmení");
            this.txtDrzitelOpravnenaOsobaPrijmeni.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            // 
            // txtDrzitelOpravnenaOsobaJmeno
            // 
            this.txtDrzitelOpravnenaOsobaJmeno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "DRZITEL_OO_JMENO", true));
            this.txtDrzitelOpravnenaOsobaJmeno.Location = new System.Drawing.Point(51, 17);
            this.txtDrzitelOpravnenaOsobaJmeno.Name = "txtDrzitelOpravnenaOsobaJmeno";
            this.txtDrzitelOpravnenaOsobaJmeno.Size = new System.Drawing.Size(128, 20);
            this.txtDrzitelOpravnenaOsobaJmeno.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtDrzitelOpravnenaOsobaJmeno, "Jméno");
            this.txtDrzitelOpravnenaOsobaJmeno.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            // 
            // txtDrzitelOpravnenaOsobaTitul
            // 
            this.txtDrzitelOpravnenaOsobaTitul.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "DRZITEL_OO_TITUL", true));
            this.txtDrzitelOpravnenaOsobaTitul.Location = new System.Drawing.Point(9, 17);
            this.txtDrzitelOpravnenaOsobaTitul.Name = "txtDrzitelOpravnenaOsobaTitul";
            this.txtDrzitelOpravnenaOsobaTitul.Size = new System.Drawing.Size(36, 20);
            this.txtDrzitelOpravnenaOsobaTitul.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtDrzitelOpravnenaOsobaTitul, "Titul");
            // 
            // txtVztahPojistnikaKVozidlu
            // 
            this.txtVztahPojistnikaKVozidlu.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POJISTNIK_VZTAH_K_VOZUDLU", true));
            this.txtVztahPojistnikaKVozidlu.Location = new System.Drawing.Point(9, 17);
            this.txtVztahPojistnikaKVozidlu.Name = "txtVztahPojistnikaKVozidlu";
            this.txtVztahPojistnikaKVozidlu.Size = new System.Drawing.Size(228, 20);
            this.txtVztahPojistnikaKVozidlu.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtVztahPojistnikaKVozidlu, "Pokud je vlastník či držitel odlišný vyplntě slovy vztah k vozidlu");
            // 
            // gbVybraneUdaje
            // 
            this.gbVybraneUdaje.Controls.Add(this.lblInfoSplatkaDOP);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoSplatkaHAV);
            this.gbVybraneUdaje.Controls.Add(this.label45);
            this.gbVybraneUdaje.Controls.Add(this.label42);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoPojistovnaLimity);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoProduktPopisPOV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoSplatkaCS);
            this.gbVybraneUdaje.Controls.Add(this.label44);
            this.gbVybraneUdaje.Controls.Add(this.btnDetailyDOP);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoRocniPojistneDOP);
            this.gbVybraneUdaje.Controls.Add(this.label43);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoSplatkaSUM);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoRocniPojistneSUM);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoSpoluucastCS);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoRocniPojistneCS);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoLimitCS);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoRozhodnaDobaHAV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoRocniPojistneHAV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoDatumDoProvozuHAV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoZabezpeceniHAV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoSpoluucastHAV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoPojistnaCastkaHAV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoSplatnost);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoUzitiVozidla);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoLokalita);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoPojistovna);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoSplatkaPOV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoBonusMalusPOV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoRocniPojistnePOV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoRozhodnaDobaPOV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoPojistnaCastkaPOV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoVozidlovaKategoriePOV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoVozidlovaSkupinaPOV);
            this.gbVybraneUdaje.Controls.Add(this.label41);
            this.gbVybraneUdaje.Controls.Add(this.label40);
            this.gbVybraneUdaje.Controls.Add(this.label39);
            this.gbVybraneUdaje.Controls.Add(this.label37);
            this.gbVybraneUdaje.Controls.Add(this.label38);
            this.gbVybraneUdaje.Controls.Add(this.label36);
            this.gbVybraneUdaje.Controls.Add(this.label35);
            this.gbVybraneUdaje.Controls.Add(this.label34);
            this.gbVybraneUdaje.Controls.Add(this.label33);
            this.gbVybraneUdaje.Controls.Add(this.label32);
            this.gbVybraneUdaje.Controls.Add(this.label31);
            this.gbVybraneUdaje.Controls.Add(this.label30);
            this.gbVybraneUdaje.Controls.Add(this.label29);
            this.gbVybraneUdaje.Controls.Add(this.label28);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoZnackaVozidlaHAV);
            this.gbVybraneUdaje.Controls.Add(this.lblInfoDruhVozidlaHAV);
            this.gbVybraneUdaje.Controls.Add(this.label27);
            this.gbVybraneUdaje.Controls.Add(this.label26);
            this.gbVybraneUdaje.Controls.Add(this.label25);
            this.gbVybraneUdaje.Controls.Add(this.label24);
            this.gbVybraneUdaje.Controls.Add(this.label23);
            this.gbVybraneUdaje.Controls.Add(this.label22);
            this.gbVybraneUdaje.Controls.Add(this.label21);
            this.gbVybraneUdaje.Controls.Add(this.label20);
            this.gbVybraneUdaje.Controls.Add(this.label19);
            this.gbVybraneUdaje.Controls.Add(this.label18);
            this.gbVybraneUdaje.Controls.Add(this.label17);
            this.gbVybraneUdaje.Controls.Add(this.label16);
            this.gbVybraneUdaje.Controls.Add(this.label15);
            this.gbVybraneUdaje.Location = new System.Drawing.Point(588, 8);
            this.gbVybraneUdaje.Name = "gbVybraneUdaje";
            this.gbVybraneUdaje.Size = new System.Drawing.Size(254, 508);
            this.gbVybraneUdaje.TabIndex = 1;
            this.gbVybraneUdaje.TabStop = false;
            this.gbVybraneUdaje.Text = "Vybrané údaje z průvodce:";
            // 
            // lblInfoSplatkaDOP
            // 
            this.lblInfoSplatkaDOP.AutoSize = true;
            this.lblInfoSplatkaDOP.Location = new System.Drawing.Point(185, 429);
            this.lblInfoSplatkaDOP.Name = "lblInfoSplatkaDOP";
            this.lblInfoSplatkaDOP.Size = new System.Drawing.Size(19, 13);
            this.lblInfoSplatkaDOP.TabIndex = 62;
            this.lblInfoSplatkaDOP.Text = "----";
            // 
            // lblInfoSplatkaHAV
            // 
            this.lblInfoSplatkaHAV.AutoSize = true;
            this.lblInfoSplatkaHAV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "HAV_SPLATKA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ##0 Kč"));
            this.lblInfoSplatkaHAV.Location = new System.Drawing.Point(99, 350);
            this.lblInfoSplatkaHAV.Name = "lblInfoSplatkaHAV";
            this.lblInfoSplatkaHAV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoSplatkaHAV.TabIndex = 61;
            this.lblInfoSplatkaHAV.Text = "----";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(133, 429);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(46, 13);
            this.label45.TabIndex = 60;
            this.label45.Text = "Splátka:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(12, 350);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 59;
            this.label42.Text = "Splátka:";
            // 
            // lblInfoPojistovnaLimity
            // 
            this.lblInfoPojistovnaLimity.AutoSize = true;
            this.lblInfoPojistovnaLimity.Location = new System.Drawing.Point(12, 163);
            this.lblInfoPojistovnaLimity.Name = "lblInfoPojistovnaLimity";
            this.lblInfoPojistovnaLimity.Size = new System.Drawing.Size(19, 13);
            this.lblInfoPojistovnaLimity.TabIndex = 58;
            this.lblInfoPojistovnaLimity.Text = "----";
            // 
            // lblInfoProduktPopisPOV
            // 
            this.lblInfoProduktPopisPOV.AutoSize = true;
            this.lblInfoProduktPopisPOV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POV_PRODUKT_POPIS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblInfoProduktPopisPOV.Location = new System.Drawing.Point(66, 87);
            this.lblInfoProduktPopisPOV.Name = "lblInfoProduktPopisPOV";
            this.lblInfoProduktPopisPOV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoProduktPopisPOV.TabIndex = 57;
            this.lblInfoProduktPopisPOV.Text = "----";
            // 
            // lblInfoSplatkaCS
            // 
            this.lblInfoSplatkaCS.AutoSize = true;
            this.lblInfoSplatkaCS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "CS_SPLATKA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ##0 Kč"));
            this.lblInfoSplatkaCS.Location = new System.Drawing.Point(185, 396);
            this.lblInfoSplatkaCS.Name = "lblInfoSplatkaCS";
            this.lblInfoSplatkaCS.Size = new System.Drawing.Size(19, 13);
            this.lblInfoSplatkaCS.TabIndex = 56;
            this.lblInfoSplatkaCS.Text = "----";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(133, 396);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 13);
            this.label44.TabIndex = 55;
            this.label44.Text = "Splátka:";
            // 
            // btnDetailyDOP
            // 
            this.btnDetailyDOP.Location = new System.Drawing.Point(11, 447);
            this.btnDetailyDOP.Name = "btnDetailyDOP";
            this.btnDetailyDOP.Size = new System.Drawing.Size(75, 23);
            this.btnDetailyDOP.TabIndex = 54;
            this.btnDetailyDOP.Text = "Detaily";
            this.btnDetailyDOP.UseVisualStyleBackColor = true;
            this.btnDetailyDOP.Click += new System.EventHandler(this.btnDetailyDOP_Click);
            // 
            // lblInfoRocniPojistneDOP
            // 
            this.lblInfoRocniPojistneDOP.AutoSize = true;
            this.lblInfoRocniPojistneDOP.Location = new System.Drawing.Point(63, 429);
            this.lblInfoRocniPojistneDOP.Name = "lblInfoRocniPojistneDOP";
            this.lblInfoRocniPojistneDOP.Size = new System.Drawing.Size(19, 13);
            this.lblInfoRocniPojistneDOP.TabIndex = 53;
            this.lblInfoRocniPojistneDOP.Text = "----";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(11, 429);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(50, 13);
            this.label43.TabIndex = 52;
            this.label43.Text = "Roč.poj.:";
            // 
            // lblInfoSplatkaSUM
            // 
            this.lblInfoSplatkaSUM.AutoSize = true;
            this.lblInfoSplatkaSUM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "SUM_SPLATKA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ##0 Kč"));
            this.lblInfoSplatkaSUM.Location = new System.Drawing.Point(180, 490);
            this.lblInfoSplatkaSUM.Name = "lblInfoSplatkaSUM";
            this.lblInfoSplatkaSUM.Size = new System.Drawing.Size(19, 13);
            this.lblInfoSplatkaSUM.TabIndex = 51;
            this.lblInfoSplatkaSUM.Text = "----";
            // 
            // lblInfoRocniPojistneSUM
            // 
            this.lblInfoRocniPojistneSUM.AutoSize = true;
            this.lblInfoRocniPojistneSUM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "SUM_ROCNI_CASTKA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ##0 Kč"));
            this.lblInfoRocniPojistneSUM.Location = new System.Drawing.Point(63, 490);
            this.lblInfoRocniPojistneSUM.Name = "lblInfoRocniPojistneSUM";
            this.lblInfoRocniPojistneSUM.Size = new System.Drawing.Size(19, 13);
            this.lblInfoRocniPojistneSUM.TabIndex = 50;
            this.lblInfoRocniPojistneSUM.Text = "----";
            // 
            // lblInfoSpoluucastCS
            // 
            this.lblInfoSpoluucastCS.AutoSize = true;
            this.lblInfoSpoluucastCS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "CS_SPOLUUCAST_POPIS", true));
            this.lblInfoSpoluucastCS.Location = new System.Drawing.Point(202, 381);
            this.lblInfoSpoluucastCS.Name = "lblInfoSpoluucastCS";
            this.lblInfoSpoluucastCS.Size = new System.Drawing.Size(19, 13);
            this.lblInfoSpoluucastCS.TabIndex = 49;
            this.lblInfoSpoluucastCS.Text = "----";
            // 
            // lblInfoRocniPojistneCS
            // 
            this.lblInfoRocniPojistneCS.AutoSize = true;
            this.lblInfoRocniPojistneCS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "CS_ROCNI_CASTKA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ##0 Kč"));
            this.lblInfoRocniPojistneCS.Location = new System.Drawing.Point(63, 394);
            this.lblInfoRocniPojistneCS.Name = "lblInfoRocniPojistneCS";
            this.lblInfoRocniPojistneCS.Size = new System.Drawing.Size(19, 13);
            this.lblInfoRocniPojistneCS.TabIndex = 48;
            this.lblInfoRocniPojistneCS.Text = "----";
            // 
            // lblInfoLimitCS
            // 
            this.lblInfoLimitCS.AutoSize = true;
            this.lblInfoLimitCS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "CS_LIMIT", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ##0 Kč"));
            this.lblInfoLimitCS.Location = new System.Drawing.Point(42, 381);
            this.lblInfoLimitCS.Name = "lblInfoLimitCS";
            this.lblInfoLimitCS.Size = new System.Drawing.Size(19, 13);
            this.lblInfoLimitCS.TabIndex = 47;
            this.lblInfoLimitCS.Text = "----";
            // 
            // lblInfoRozhodnaDobaHAV
            // 
            this.lblInfoRozhodnaDobaHAV.AutoSize = true;
            this.lblInfoRozhodnaDobaHAV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "HAV_ROZHODNA_DOBA", true));
            this.lblInfoRozhodnaDobaHAV.Location = new System.Drawing.Point(99, 295);
            this.lblInfoRozhodnaDobaHAV.Name = "lblInfoRozhodnaDobaHAV";
            this.lblInfoRozhodnaDobaHAV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoRozhodnaDobaHAV.TabIndex = 46;
            this.lblInfoRozhodnaDobaHAV.Text = "----";
            // 
            // lblInfoRocniPojistneHAV
            // 
            this.lblInfoRocniPojistneHAV.AutoSize = true;
            this.lblInfoRocniPojistneHAV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "HAV_ROCNI_CASTKA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ##0 Kč"));
            this.lblInfoRocniPojistneHAV.Location = new System.Drawing.Point(99, 338);
            this.lblInfoRocniPojistneHAV.Name = "lblInfoRocniPojistneHAV";
            this.lblInfoRocniPojistneHAV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoRocniPojistneHAV.TabIndex = 45;
            this.lblInfoRocniPojistneHAV.Text = "----";
            // 
            // lblInfoDatumDoProvozuHAV
            // 
            this.lblInfoDatumDoProvozuHAV.AutoSize = true;
            this.lblInfoDatumDoProvozuHAV.Location = new System.Drawing.Point(99, 309);
            this.lblInfoDatumDoProvozuHAV.Name = "lblInfoDatumDoProvozuHAV";
            this.lblInfoDatumDoProvozuHAV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoDatumDoProvozuHAV.TabIndex = 44;
            this.lblInfoDatumDoProvozuHAV.Text = "----";
            // 
            // lblInfoZabezpeceniHAV
            // 
            this.lblInfoZabezpeceniHAV.AutoSize = true;
            this.lblInfoZabezpeceniHAV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "HAV_ZABEZPECENI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblInfoZabezpeceniHAV.Location = new System.Drawing.Point(99, 325);
            this.lblInfoZabezpeceniHAV.Name = "lblInfoZabezpeceniHAV";
            this.lblInfoZabezpeceniHAV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoZabezpeceniHAV.TabIndex = 43;
            this.lblInfoZabezpeceniHAV.Text = "----";
            // 
            // lblInfoSpoluucastHAV
            // 
            this.lblInfoSpoluucastHAV.AutoSize = true;
            this.lblInfoSpoluucastHAV.Location = new System.Drawing.Point(99, 282);
            this.lblInfoSpoluucastHAV.Name = "lblInfoSpoluucastHAV";
            this.lblInfoSpoluucastHAV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoSpoluucastHAV.TabIndex = 42;
            this.lblInfoSpoluucastHAV.Text = "----";
            // 
            // lblInfoPojistnaCastkaHAV
            // 
            this.lblInfoPojistnaCastkaHAV.AutoSize = true;
            this.lblInfoPojistnaCastkaHAV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "HAV_POJISTNA_CASTKA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ### ##0 Kč"));
            this.lblInfoPojistnaCastkaHAV.Location = new System.Drawing.Point(99, 268);
            this.lblInfoPojistnaCastkaHAV.Name = "lblInfoPojistnaCastkaHAV";
            this.lblInfoPojistnaCastkaHAV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoPojistnaCastkaHAV.TabIndex = 41;
            this.lblInfoPojistnaCastkaHAV.Text = "----";
            // 
            // lblInfoSplatnost
            // 
            this.lblInfoSplatnost.AutoSize = true;
            this.lblInfoSplatnost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "SPLATNOST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblInfoSplatnost.Location = new System.Drawing.Point(67, 67);
            this.lblInfoSplatnost.Name = "lblInfoSplatnost";
            this.lblInfoSplatnost.Size = new System.Drawing.Size(19, 13);
            this.lblInfoSplatnost.TabIndex = 40;
            this.lblInfoSplatnost.Text = "----";
            // 
            // lblInfoUzitiVozidla
            // 
            this.lblInfoUzitiVozidla.AutoSize = true;
            this.lblInfoUzitiVozidla.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "UZITI_VOZIDLA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblInfoUzitiVozidla.Location = new System.Drawing.Point(67, 52);
            this.lblInfoUzitiVozidla.Name = "lblInfoUzitiVozidla";
            this.lblInfoUzitiVozidla.Size = new System.Drawing.Size(19, 13);
            this.lblInfoUzitiVozidla.TabIndex = 39;
            this.lblInfoUzitiVozidla.Text = "----";
            // 
            // lblInfoLokalita
            // 
            this.lblInfoLokalita.AutoSize = true;
            this.lblInfoLokalita.Location = new System.Drawing.Point(67, 34);
            this.lblInfoLokalita.Name = "lblInfoLokalita";
            this.lblInfoLokalita.Size = new System.Drawing.Size(19, 13);
            this.lblInfoLokalita.TabIndex = 38;
            this.lblInfoLokalita.Text = "----";
            // 
            // lblInfoPojistovna
            // 
            this.lblInfoPojistovna.AutoSize = true;
            this.lblInfoPojistovna.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POJISTOVNA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblInfoPojistovna.Location = new System.Drawing.Point(88, 18);
            this.lblInfoPojistovna.Name = "lblInfoPojistovna";
            this.lblInfoPojistovna.Size = new System.Drawing.Size(19, 13);
            this.lblInfoPojistovna.TabIndex = 37;
            this.lblInfoPojistovna.Text = "----";
            // 
            // lblInfoSplatkaPOV
            // 
            this.lblInfoSplatkaPOV.AutoSize = true;
            this.lblInfoSplatkaPOV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POV_SPLATKA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ##0 Kč"));
            this.lblInfoSplatkaPOV.Location = new System.Drawing.Point(185, 196);
            this.lblInfoSplatkaPOV.Name = "lblInfoSplatkaPOV";
            this.lblInfoSplatkaPOV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoSplatkaPOV.TabIndex = 36;
            this.lblInfoSplatkaPOV.Text = "----";
            // 
            // lblInfoBonusMalusPOV
            // 
            this.lblInfoBonusMalusPOV.AutoSize = true;
            this.lblInfoBonusMalusPOV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POV_BONUS_MALUS", true));
            this.lblInfoBonusMalusPOV.Location = new System.Drawing.Point(185, 179);
            this.lblInfoBonusMalusPOV.Name = "lblInfoBonusMalusPOV";
            this.lblInfoBonusMalusPOV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoBonusMalusPOV.TabIndex = 35;
            this.lblInfoBonusMalusPOV.Text = "----";
            // 
            // lblInfoRocniPojistnePOV
            // 
            this.lblInfoRocniPojistnePOV.AutoSize = true;
            this.lblInfoRocniPojistnePOV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POV_ROCNI_CASTKA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "### ### ##0 Kč"));
            this.lblInfoRocniPojistnePOV.Location = new System.Drawing.Point(67, 196);
            this.lblInfoRocniPojistnePOV.Name = "lblInfoRocniPojistnePOV";
            this.lblInfoRocniPojistnePOV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoRocniPojistnePOV.TabIndex = 34;
            this.lblInfoRocniPojistnePOV.Text = "----";
            // 
            // lblInfoRozhodnaDobaPOV
            // 
            this.lblInfoRozhodnaDobaPOV.AutoSize = true;
            this.lblInfoRozhodnaDobaPOV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POV_ROZHODNA_DOBA", true));
            this.lblInfoRozhodnaDobaPOV.Location = new System.Drawing.Point(82, 179);
            this.lblInfoRozhodnaDobaPOV.Name = "lblInfoRozhodnaDobaPOV";
            this.lblInfoRozhodnaDobaPOV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoRozhodnaDobaPOV.TabIndex = 33;
            this.lblInfoRozhodnaDobaPOV.Text = "----";
            // 
            // lblInfoPojistnaCastkaPOV
            // 
            this.lblInfoPojistnaCastkaPOV.AutoSize = true;
            this.lblInfoPojistnaCastkaPOV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "POV_POJISTNY_LIMIT", true));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
