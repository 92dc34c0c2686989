using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaldaLia
{
    public partial class FormTiskZeleneKarty
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private GroupBox gbCisloSmlouvy;
        private Button btnOveritCisloSmlouvy;
        private MaskedTextBox txtCisloSmlouvy;
        private GroupBox gbZelenaKartaData;
        private GroupBox groupBox1;
        private DateTimePicker dtpKonecPojisteni;
        private GroupBox groupBox5;
        private DateTimePicker dtpPocatekPojisteni;
        private GroupBox groupBox18;
        private TextBox txtDrzitelPrijmeni;
        private TextBox txtDrzitelJmeno;
        private GroupBox groupBox20;
        private MaskedTextBox txtDrzitelFirma;
        private GroupBox groupBox23;
        private TextBox txtDrzitelAdresaUliceCP;
        private TextBox txtDrzitelAdresaUlice;
        private GroupBox groupBox25;
        private MaskedTextBox txtDrzitelAdresaPSC;
        private GroupBox groupBox24;
        private TextBox txtDrzitelAdresaMesto;
        private GroupBox groupBox80;
        private TextBox txtVozidloVIN;
        private GroupBox groupBox76;
        private TextBox txtVozidloSPZ;
        private GroupBox groupBox74;
        private TextBox txtVozidloTovarniZnacka;
        private GroupBox groupBox75;
        private TextBox txtVozidloTypModel;
        private Button btnTisk;
        private Button btnClose;
        private GroupBox groupBox2;
        private DateTimePicker dtpUvedeniDoProvozu;
        private Label label2;
        private Label label1;
        private GroupBox groupBox3;
        private ComboBox cmbDruhVozidla;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbCisloSmlouvy = new GroupBox();
            this.btnOveritCisloSmlouvy = new Button();
            this.txtCisloSmlouvy = new MaskedTextBox();
            this.gbZelenaKartaData = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.cmbDruhVozidla = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.dtpUvedeniDoProvozu = new DateTimePicker();
            this.groupBox75 = new GroupBox();
            this.txtVozidloTypModel = new TextBox();
            this.groupBox74 = new GroupBox();
            this.txtVozidloTovarniZnacka = new TextBox();
            this.groupBox76 = new GroupBox();
            this.txtVozidloSPZ = new TextBox();
            this.groupBox80 = new GroupBox();
            this.txtVozidloVIN = new TextBox();
            this.groupBox25 = new GroupBox();
            this.txtDrzitelAdresaPSC = new MaskedTextBox();
            this.groupBox24 = new GroupBox();
            this.txtDrzitelAdresaMesto = new TextBox();
            this.groupBox23 = new GroupBox();
            this.txtDrzitelAdresaUliceCP = new TextBox();
            this.txtDrzitelAdresaUlice = new TextBox();
            this.groupBox20 = new GroupBox();
            this.txtDrzitelFirma = new MaskedTextBox();
            this.groupBox18 = new GroupBox();
            this.txtDrzitelPrijmeni = new TextBox();
            this.txtDrzitelJmeno = new TextBox();
            this.groupBox1 = new GroupBox();
            this.dtpKonecPojisteni = new DateTimePicker();
            this.groupBox5 = new GroupBox();
            this.dtpPocatekPojisteni = new DateTimePicker();
            this.btnTisk = new Button();
            this.btnClose = new Button();
            ((ISupportInitialize)(this.objectDataProvider)).BeginInit();
            ((ISupportInitialize)(this.objectDataView)).BeginInit();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.gbCisloSmlouvy.SuspendLayout();
            this.gbZelenaKartaData.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox75.SuspendLayout();
            this.groupBox74.SuspendLayout();
            this.groupBox76.SuspendLayout();
            this.groupBox80.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCisloSmlouvy
            // 
            this.gbCisloSmlouvy.Controls.Add(this.btnOveritCisloSmlouvy);
            this.gbCisloSmlouvy.Controls.Add(this.txtCisloSmlouvy);
            this.gbCisloSmlouvy.Location = new Point(5, 4);
            this.gbCisloSmlouvy.Name = "gbCisloSmlouvy";
            this.gbCisloSmlouvy.Size = new Size(212, 45);
            this.gbCisloSmlouvy.TabIndex = 1;
            this.gbCisloSmlouvy.TabStop = false;
            this.gbCisloSmlouvy.Text = "Číslo smlouvy:";
            // 
            // btnOveritCisloSmlouvy
            // 
            this.btnOveritCisloSmlouvy.Location = new Point(130, 16);
            this.btnOveritCisloSmlouvy.Name = "btnOveritCisloSmlouvy";
            this.btnOveritCisloSmlouvy.Size = new Size(75, 23);
            this.btnOveritCisloSmlouvy.TabIndex = 1;
            this.btnOveritCisloSmlouvy.Text = "Ověřit";
            this.btnOveritCisloSmlouvy.UseVisualStyleBackColor = true;
            this.btnOveritCisloSmlouvy.Click += new EventHandler(this.btnOveritCisloSmlouvy_Click);
            // 
            // txtCisloSmlouvy
            // 
            this.txtCisloSmlouvy.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.txtCisloSmlouvy.DataBindings.Add(new Binding("Text", this.objectDataView, "SMLOUVA_CISLO", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCisloSmlouvy.Location = new Point(8, 17);
            this.txtCisloSmlouvy.Mask = "00000000000";
            this.txtCisloSmlouvy.Name = "txtCisloSmlouvy";
            this.txtCisloSmlouvy.PromptChar = ' ';
            this.txtCisloSmlouvy.Size = new Size(116, 20);
            this.txtCisloSmlouvy.TabIndex = 0;
            this.txtCisloSmlouvy.Tag = "1";
            this.txtCisloSmlouvy.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            // 
            // gbZelenaKartaData
            // 
            this.gbZelenaKartaData.Controls.Add(this.groupBox3);
            this.gbZelenaKartaData.Controls.Add(this.label2);
            this.gbZelenaKartaData.Controls.Add(this.label1);
            this.gbZelenaKartaData.Controls.Add(this.groupBox2);
            this.gbZelenaKartaData.Controls.Add(this.groupBox75);
            this.gbZelenaKartaData.Controls.Add(this.groupBox74);
            this.gbZelenaKartaData.Controls.Add(this.groupBox76);
            this.gbZelenaKartaData.Controls.Add(this.groupBox80);
            this.gbZelenaKartaData.Controls.Add(this.groupBox25);
            this.gbZelenaKartaData.Controls.Add(this.groupBox24);
            this.gbZelenaKartaData.Controls.Add(this.groupBox23);
            this.gbZelenaKartaData.Controls.Add(this.groupBox20);
            this.gbZelenaKartaData.Controls.Add(this.groupBox18);
            this.gbZelenaKartaData.Location = new Point(5, 55);
            this.gbZelenaKartaData.Name = "gbZelenaKartaData";
            this.gbZelenaKartaData.Size = new Size(698, 274);
            this.gbZelenaKartaData.TabIndex = 2;
            this.gbZelenaKartaData.TabStop = false;
            this.gbZelenaKartaData.Text = "Údaje o Zelené kartě:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbDruhVozidla);
            this.groupBox3.Location = new Point(137, 217);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(237, 44);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Druh vozidla";
            // 
            // cmbDruhVozidla
            // 
            this.cmbDruhVozidla.DisplayMember = "Popis";
            this.cmbDruhVozidla.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDruhVozidla.FormattingEnabled = true;
            this.cmbDruhVozidla.Location = new Point(11, 15);
            this.cmbDruhVozidla.Name = "cmbDruhVozidla";
            this.cmbDruhVozidla.Size = new Size(216, 21);
            this.cmbDruhVozidla.TabIndex = 0;
            this.cmbDruhVozidla.Tag = "1";
            this.cmbDruhVozidla.ValueMember = "Skupina";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new Point(8, 148);
            this.label2.Name = "label2";
            this.label2.Size = new Size(122, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Informace o vozidle:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(9, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(119, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Informace o držiteli:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtpUvedeniDoProvozu);
            this.groupBox2.Location = new Point(8, 216);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(122, 45);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Uvedení do provozu:";
            // 
            // dtpUvedeniDoProvozu
            // 
            this.dtpUvedeniDoProvozu.CustomFormat = "dd.MM.yyyy";
            this.dtpUvedeniDoProvozu.DataBindings.Add(new Binding("Value", this.objectDataView, "VOZIDLO_DATUM_DO_PROVOZU", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtpUvedeniDoProvozu.Enabled = false;
            this.dtpUvedeniDoProvozu.Format = DateTimePickerFormat.Custom;
            this.dtpUvedeniDoProvozu.Location = new Point(10, 16);
            this.dtpUvedeniDoProvozu.Name = "dtpUvedeniDoProvozu";
            this.dtpUvedeniDoProvozu.Size = new Size(88, 20);
            this.dtpUvedeniDoProvozu.TabIndex = 27;
            this.dtpUvedeniDoProvozu.ValueChanged += new EventHandler(this.OnDateValueChanged);
            this.dtpUvedeniDoProvozu.KeyDown += new KeyEventHandler(this.OnDateTimePickerKeyDown);
            // 
            // groupBox75
            // 
            this.groupBox75.Controls.Add(this.txtVozidloTypModel);
            this.groupBox75.Location = new Point(148, 165);
            this.groupBox75.Name = "groupBox75";
            this.groupBox75.Size = new Size(148, 45);
            this.groupBox75.TabIndex = 17;
            this.groupBox75.TabStop = false;
            this.groupBox75.Text = "Typ model:";
            // 
            // txtVozidloTypModel
            // 
            this.txtVozidloTypModel.DataBindings.Add(new Binding("Text", this.objectDataView, "VOZIDLO_TYP_MODEL", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtVozidloTypModel.Location = new Point(8, 16);
            this.txtVozidloTypModel.Name = "txtVozidloTypModel";
            this.txtVozidloTypModel.Size = new Size(132, 20);
            this.txtVozidloTypModel.TabIndex = 0;
            this.txtVozidloTypModel.Tag = "1";
            // 
            // groupBox74
            // 
            this.groupBox74.Controls.Add(this.txtVozidloTovarniZnacka);
            this.groupBox74.Location = new Point(8, 165);
            this.groupBox74.Name = "groupBox74";
            this.groupBox74.Size = new Size(135, 45);
            this.groupBox74.TabIndex = 16;
            this.groupBox74.TabStop = false;
            this.groupBox74.Text = "Tovární značka:";
            // 
            // txtVozidloTovarniZnacka
            // 
            this.txtVozidloTovarniZnacka.DataBindings.Add(new Binding("Text", this.objectDataView, "VOZIDLO_TOVARNI_ZNACKA", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtVozidloTovarniZnacka.Location = new Point(9, 16);
            this.txtVozidloTovarniZnacka.Name = "txtVozidloTovarniZnacka";
            this.txtVozidloTovarniZnacka.Size = new Size(119, 20);
            this.txtVozidloTovarniZnacka.TabIndex = 0;
            this.txtVozidloTovarniZnacka.Tag = "1";
            // 
            // groupBox76
            // 
            this.groupBox76.Controls.Add(this.txtVozidloSPZ);
            this.groupBox76.Location = new Point(483, 165);
            this.groupBox76.Name = "groupBox76";
            this.groupBox76.Size = new Size(116, 45);
            this.groupBox76.TabIndex = 19;
            this.groupBox76.TabStop = false;
            this.groupBox76.Text = "Reg. značka SPZ:";
            // 
            // txtVozidloSPZ
            // 
            this.txtVozidloSPZ.CharacterCasing = CharacterCasing.Upper;
            this.txtVozidloSPZ.DataBindings.Add(new Binding("Text", this.objectDataView, "VOZIDLO_SPZ", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtVozidloSPZ.Location = new Point(9, 16);
            this.txtVozidloSPZ.Name = "txtVozidloSPZ";
            this.txtVozidloSPZ.Size = new Size(97, 20);
            this.txtVozidloSPZ.TabIndex = 0;
            this.txtVozidloSPZ.Tag = "1";
            // 
            // groupBox80
            // 
            this.groupBox80.Controls.Add(this.txtVozidloVIN);
            this.groupBox80.Location = new Point(301, 165);
            this.groupBox80.Name = "groupBox80";
            this.groupBox80.Size = new Size(176, 45);
            this.groupBox80.TabIndex = 18;
            this.groupBox80.TabStop = false;
            this.groupBox80.Text = "VIN (číslo karoserie):";
            // 
            // txtVozidloVIN
            // 
            this.txtVozidloVIN.CharacterCasing = CharacterCasing.Upper;
            this.txtVozidloVIN.DataBindings.Add(new Binding("Text", this.objectDataView, "VOZIDLO_VIN", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtVozidloVIN.Location = new Point(7, 16);
            this.txtVozidloVIN.MaxLength = 17;
            this.txtVozidloVIN.Name = "txtVozidloVIN";
            this.txtVozidloVIN.Size = new Size(160, 20);
            this.txtVozidloVIN.TabIndex = 0;
            this.txtVozidloVIN.Tag = "1";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.txtDrzitelAdresaPSC);
            this.groupBox25.Location = new Point(409, 92);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new Size(76, 45);
            this.groupBox25.TabIndex = 13;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "PSČ:";
            // 
            // txtDrzitelAdresaPSC
            // 
            this.txtDrzitelAdresaPSC.DataBindings.Add(new Binding("Text", this.objectDataView, "POJISTNIK_ADRESA_PSC", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtDrzitelAdresaPSC.Location = new Point(9, 16);
            this.txtDrzitelAdresaPSC.Name = "txtDrzitelAdresaPSC";
            this.txtDrzitelAdresaPSC.Size = new Size(58, 20);
            this.txtDrzitelAdresaPSC.TabIndex = 0;
            this.txtDrzitelAdresaPSC.Tag = "1";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.txtDrzitelAdresaMesto);
            this.groupBox24.Location = new Point(230, 91);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new Size(175, 45);
            this.groupBox24.TabIndex = 12;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Město:";
            // 
            // txtDrzitelAdresaMesto
            // 
            this.txtDrzitelAdresaMesto.DataBindings.Add(new Binding("Text", this.objectDataView, "POJISTNIK_ADRESA_MESTO", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtDrzitelAdresaMesto.Location = new Point(9, 17);
            this.txtDrzitelAdresaMesto.Name = "txtDrzitelAdresaMesto";
            this.txtDrzitelAdresaMesto.Size = new Size(157, 20);
            this.txtDrzitelAdresaMesto.TabIndex = 0;
            this.txtDrzitelAdresaMesto.Tag = "1";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.txtDrzitelAdresaUliceCP);
            this.groupBox23.Controls.Add(this.txtDrzitelAdresaUlice);
            this.groupBox23.Location = new Point(8, 91);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new Size(217, 45);
            this.groupBox23.TabIndex = 10;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Ulice a č.p.:";
            // 
            // txtDrzitelAdresaUliceCP
            // 
            this.txtDrzitelAdresaUliceCP.DataBindings.Add(new Binding("Text", this.objectDataView, "POJISTNIK_ADRESA_ULICE_CP", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtDrzitelAdresaUliceCP.Location = new Point(161, 17);
            this.txtDrzitelAdresaUliceCP.Name = "txtDrzitelAdresaUliceCP";
            this.txtDrzitelAdresaUliceCP.Size = new Size(49, 20);
            this.txtDrzitelAdresaUliceCP.TabIndex = 1;
            this.txtDrzitelAdresaUliceCP.Tag = "1";
            // 
            // txtDrzitelAdresaUlice
            // 
            this.txtDrzitelAdresaUlice.DataBindings.Add(new Binding("Text", this.objectDataView, "POJISTNIK_ADRESA_ULICE", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtDrzitelAdresaUlice.Location = new Point(9, 17);
            this.txtDrzitelAdresaUlice.Name = "txtDrzitelAdresaUlice";
            this.txtDrzitelAdresaUlice.Size = new Size(147, 20);
            this.txtDrzitelAdresaUlice.TabIndex = 0;
            this.txtDrzitelAdresaUlice.Tag = "1";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.txtDrzitelFirma);
            this.groupBox20.Location = new Point(230, 40);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new Size(155, 45);
            this.groupBox20.TabIndex = 8;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Název firmy:";
            // 
            // txtDrzitelFirma
            // 
            this.txtDrzitelFirma.DataBindings.Add(new Binding("Text", this.objectDataView, "POJISTNIK_NAZEV_FIRMY", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtDrzitelFirma.Location = new Point(8, 17);
            this.txtDrzitelFirma.Name = "txtDrzitelFirma";
            this.txtDrzitelFirma.PromptChar = ' ';
            this.txtDrzitelFirma.Size = new Size(136, 20);
            this.txtDrzitelFirma.TabIndex = 0;
            this.txtDrzitelFirma.Tag = "1";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.txtDrzitelPrijmeni);
            this.groupBox18.Controls.Add(this.txtDrzitelJmeno);
            this.groupBox18.Location = new Point(8, 40);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new Size(217, 45);
            this.groupBox18.TabIndex = 7;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Jméno a příjmení:";
            // 
            // txtDrzitelPrijmeni
            // 
            this.txtDrzitelPrijmeni.DataBindings.Add(new Binding("Text", this.objectDataView, "POJISTNIK_PRIJMENI", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtDrzitelPrijmeni.Location = new Point(106, 17);
            this.txtDrzitelPrijmeni.Name = "txtDrzitelPrijmeni";
            this.txtDrzitelPrijmeni.Size = new Size(104, 20);
            this.txtDrzitelPrijmeni.TabIndex = 1;
            this.txtDrzitelPrijmeni.Tag = "1";
            // 
            // txtDrzitelJmeno
            // 
            this.txtDrzitelJmeno.DataBindings.Add(new Binding("Text", this.objectDataView, "POJISTNIK_JMENO", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtDrzitelJmeno.Location = new Point(9, 17);
            this.txtDrzitelJmeno.Name = "txtDrzitelJmeno";
            this.txtDrzitelJmeno.Size = new Size(95, 20);
            this.txtDrzitelJmeno.TabIndex = 0;
            this.txtDrzitelJmeno.Tag = "1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpKonecPojisteni);
            this.groupBox1.Location = new Point(341, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(108, 45);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Konec pojištění:";
            // 
            // dtpKonecPojisteni
            // 
            this.dtpKonecPojisteni.CustomFormat = "dd.MM.yyyy";
            this.dtpKonecPojisteni.DataBindings.Add(new Binding("Value", this.objectDataView, "DATUM_KONEC_POJISTENI", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtpKonecPojisteni.Enabled = false;
            this.dtpKonecPojisteni.Format = DateTimePickerFormat.Custom;
            this.dtpKonecPojisteni.Location = new Point(10, 16);
            this.dtpKonecPojisteni.Name = "dtpKonecPojisteni";
            this.dtpKonecPojisteni.Size = new Size(88, 20);
            this.dtpKonecPojisteni.TabIndex = 27;
            this.dtpKonecPojisteni.ValueChanged += new EventHandler(this.OnDateValueChanged);
            this.dtpKonecPojisteni.KeyDown += new KeyEventHandler(this.OnDateTimePickerKeyDown);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dtpPocatekPojisteni);
            this.groupBox5.Location = new Point(225, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(108, 45);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Počátek pojištění:";
            // 
            // dtpPocatekPojisteni
            // 
            this.dtpPocatekPojisteni.CustomFormat = "dd.MM.yyyy";
            this.dtpPocatekPojisteni.DataBindings.Add(new Binding("Value", this.objectDataView, "DATUM_POCATEK_POJISTENI", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtpPocatekPojisteni.Enabled = false;
            this.dtpPocatekPojisteni.Format = DateTimePickerFormat.Custom;
            this.dtpPocatekPojisteni.Location = new Point(10, 16);
            this.dtpPocatekPojisteni.Name = "dtpPocatekPojisteni";
            this.dtpPocatekPojisteni.Size = new Size(88, 20);
            this.dtpPocatekPojisteni.TabIndex = 27;
            this.dtpPocatekPojisteni.ValueChanged += new EventHandler(this.OnDateValueChanged);
            this.dtpPocatekPojisteni.KeyDown += new KeyEventHandler(this.OnDateTimePickerKeyDown);
            // 
            // btnTisk
            // 
            this.btnTisk.Enabled = false;
            this.btnTisk.Location = new Point(478, 335);
            this.btnTisk.Name = "btnTisk";
            this.btnTisk.Size = new Size(86, 23);
            this.btnTisk.TabIndex = 3;
            this.btnTisk.Text = "Tisk";
            this.btnTisk.UseVisualStyleBackColor = true;
            this.btnTisk.Click += new EventHandler(this.btnTisk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(567, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(135, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Ukončit beze změny";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FormTiskZeleneKarty
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(699, 354);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnTisk);
            this.Controls.Add(this.gbZelenaKartaData);
            this.Controls.Add(this.gbCisloSmlouvy);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(715, 393);
            this.MinimumSize = new Size(715, 393);
            this.Name = "FormTiskZeleneKarty";
            this.Text = "Tisk Zelené karty";
            this.VisibleChanged += new EventHandler(this.FormTiskZeleneKarty_VisibleChanged);
            ((ISupportInitialize)(this.objectDataProvider)).EndInit();
            ((ISupportInitialize)(this.objectDataView)).EndInit();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.gbCisloSmlouvy.ResumeLayout(false);
            this.gbCisloSmlouvy.PerformLayout();
            this.gbZelenaKartaData.ResumeLayout(false);
            this.gbZelenaKartaData.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox75.ResumeLayout(false);
            this.groupBox75.PerformLayout();
            this.groupBox74.ResumeLayout(false);
            this.groupBox74.PerformLayout();
            this.groupBox76.ResumeLayout(false);
            this.groupBox76.PerformLayout();
            this.groupBox80.ResumeLayout(false);
            this.groupBox80.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
