namespace JaldaLia
{
    partial class FormPrinterSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterSettings));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbPrinter = new System.Windows.Forms.ComboBox();
            this.rbPDF = new System.Windows.Forms.RadioButton();
            this.rbPrinter = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrintPageTo = new System.Windows.Forms.MaskedTextBox();
            this.txtPrintPageFrom = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rbPrintPageRange = new System.Windows.Forms.RadioButton();
            this.rbPrintAll = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbDuplex = new System.Windows.Forms.CheckBox();
            this.cbKompletovat = new System.Windows.Forms.CheckBox();
            this.numCopies = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.gbDoladeniVystupu = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numZoom = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nuPageVerticalShift = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nuPageHorizontalShift = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCopies)).BeginInit();
            this.gbDoladeniVystupu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuPageVerticalShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuPageHorizontalShift)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbPrinter);
            this.groupBox1.Controls.Add(this.rbPDF);
            this.groupBox1.Controls.Add(this.rbPrinter);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 93);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cíl tisku:";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.Location = new System.Drawing.Point(127, 25);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(227, 21);
            this.cmbPrinter.TabIndex = 2;
            // 
            // rbPDF
            // 
            this.rbPDF.AutoSize = true;
            this.rbPDF.Location = new System.Drawing.Point(23, 56);
            this.rbPDF.Name = "rbPDF";
            this.rbPDF.Size = new System.Drawing.Size(126, 17);
            this.rbPDF.TabIndex = 1;
            this.rbPDF.Text = "PDF (Adobe Acrobat)";
            this.rbPDF.UseVisualStyleBackColor = true;
            // 
            // rbPrinter
            // 
            this.rbPrinter.AutoSize = true;
            this.rbPrinter.Checked = true;
            this.rbPrinter.Location = new System.Drawing.Point(23, 26);
            this.rbPrinter.Name = "rbPrinter";
            this.rbPrinter.Size = new System.Drawing.Size(69, 17);
            this.rbPrinter.TabIndex = 0;
            this.rbPrinter.TabStop = true;
            this.rbPrinter.Text = "Tiskárna:";
            this.rbPrinter.UseVisualStyleBackColor = true;
            this.rbPrinter.CheckedChanged += new System.EventHandler(this.rbPrinter_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtPrintPageTo);
            this.groupBox2.Controls.Add(this.txtPrintPageFrom);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.rbPrintPageRange);
            this.groupBox2.Controls.Add(this.rbPrintAll);
            this.groupBox2.Location = new System.Drawing.Point(13, 107);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(184, 111);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Oblast tisku:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "do";
            // 
            // txtPrintPageTo
            // 
            this.txtPrintPageTo.Culture = new System.Globalization.CultureInfo("cs-CZ");
            this.txtPrintPageTo.Enabled = false;
            this.txtPrintPageTo.Location = new System.Drawing.Point(110, 75);
            this.txtPrintPageTo.Mask = "00";
            this.txtPrintPageTo.Name = "txtPrintPageTo";
            this.txtPrintPageTo.PromptChar = ' ';
            this.txtPrintPageTo.Size = new System.Drawing.Size(31, 20);
            this.txtPrintPageTo.TabIndex = 4;
            this.txtPrintPageTo.Text = "1";
            // 
            // txtPrintPageFrom
            // 
            this.txtPrintPageFrom.Culture = new System.Globalization.CultureInfo("cs-CZ");
            this.txtPrintPageFrom.Enabled = false;
            this.txtPrintPageFrom.Location = new System.Drawing.Point(49, 75);
            this.txtPrintPageFrom.Mask = "00";
            this.txtPrintPageFrom.Name = "txtPrintPageFrom";
            this.txtPrintPageFrom.PromptChar = ' ';
            this.txtPrintPageFrom.Size = new System.Drawing.Size(31, 20);
            this.txtPrintPageFrom.TabIndex = 3;
            this.txtPrintPageFrom.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "od";
            // 
            // rbPrintPageRange
            // 
            this.rbPrintPageRange.AutoSize = true;
            this.rbPrintPageRange.Location = new System.Drawing.Point(22, 46);
            this.rbPrintPageRange.Name = "rbPrintPageRange";
            this.rbPrintPageRange.Size = new System.Drawing.Size(108, 17);
            this.rbPrintPageRange.TabIndex = 1;
            this.rbPrintPageRange.TabStop = true;
            this.rbPrintPageRange.Text = "Rozmezí stránek:";
            this.rbPrintPageRange.UseVisualStyleBackColor = true;
            this.rbPrintPageRange.CheckedChanged += new System.EventHandler(this.rbPrintPageRange_CheckedChanged);
            // 
            // rbPrintAll
            // 
            this.rbPrintAll.AutoSize = true;
            this.rbPrintAll.Checked = true;
            this.rbPrintAll.Location = new System.Drawing.Point(22, 23);
            this.rbPrintAll.Name = "rbPrintAll";
            this.rbPrintAll.Size = new System.Drawing.Size(43, 17);
            this.rbPrintAll.TabIndex = 0;
            this.rbPrintAll.TabStop = true;
            this.rbPrintAll.Text = "Vše";
            this.rbPrintAll.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbDuplex);
            this.groupBox3.Controls.Add(this.cbKompletovat);
            this.groupBox3.Controls.Add(this.numCopies);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(12, 224);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 110);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kopie:";
            // 
            // cbDuplex
            // 
            this.cbDuplex.AutoSize = true;
            this.cbDuplex.Location = new System.Drawing.Point(23, 76);
            this.cbDuplex.Name = "cbDuplex";
            this.cbDuplex.Size = new System.Drawing.Size(87, 17);
            this.cbDuplex.TabIndex = 3;
            this.cbDuplex.Text = "Oboustranně";
            this.cbDuplex.UseVisualStyleBackColor = true;
            // 
            // cbKompletovat
            // 
            this.cbKompletovat.AutoSize = true;
            this.cbKompletovat.Checked = true;
            this.cbKompletovat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbKompletovat.Location = new System.Drawing.Point(23, 52);
            this.cbKompletovat.Name = "cbKompletovat";
            this.cbKompletovat.Size = new System.Drawing.Size(85, 17);
            this.cbKompletovat.TabIndex = 2;
            this.cbKompletovat.Text = "Kompletovat";
            this.cbKompletovat.UseVisualStyleBackColor = true;
            // 
            // numCopies
            // 
            this.numCopies.Location = new System.Drawing.Point(98, 26);
            this.numCopies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCopies.Name = "numCopies";
            this.numCopies.Size = new System.Drawing.Size(52, 20);
            this.numCopies.TabIndex = 1;
            this.numCopies.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Počet kopií:";
            // 
            // gbDoladeniVystupu
            // 
            this.gbDoladeniVystupu.Controls.Add(this.label8);
            this.gbDoladeniVystupu.Controls.Add(this.numZoom);
            this.gbDoladeniVystupu.Controls.Add(this.label9);
            this.gbDoladeniVystupu.Controls.Add(this.label7);
            this.gbDoladeniVystupu.Controls.Add(this.nuPageVerticalShift);
            this.gbDoladeniVystupu.Controls.Add(this.label6);
            this.gbDoladeniVystupu.Controls.Add(this.nuPageHorizontalShift);
            this.gbDoladeniVystupu.Controls.Add(this.label5);
            this.gbDoladeniVystupu.Controls.Add(this.label4);
            this.gbDoladeniVystupu.Location = new System.Drawing.Point(203, 107);
            this.gbDoladeniVystupu.Name = "gbDoladeniVystupu";
            this.gbDoladeniVystupu.Size = new System.Drawing.Size(219, 111);
            this.gbDoladeniVystupu.TabIndex = 3;
            this.gbDoladeniVystupu.TabStop = false;
            this.gbDoladeniVystupu.Text = "Doladění výstupu:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(183, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "%";
            // 
            // numZoom
            // 
            this.numZoom.Enabled = false;
            this.numZoom.Location = new System.Drawing.Point(133, 74);
            this.numZoom.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numZoom.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numZoom.Name = "numZoom";
            this.numZoom.Size = new System.Drawing.Size(44, 20);
            this.numZoom.TabIndex = 7;
            this.numZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Zvětšení:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(183, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "mm";
            // 
            // nuPageVerticalShift
            // 
            this.nuPageVerticalShift.Location = new System.Drawing.Point(133, 49);
            this.nuPageVerticalShift.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nuPageVerticalShift.Name = "nuPageVerticalShift";
            this.nuPageVerticalShift.Size = new System.Drawing.Size(44, 20);
            this.nuPageVerticalShift.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "mm";
            // 
            // nuPageHorizontalShift
            // 
            this.nuPageHorizontalShift.Location = new System.Drawing.Point(133, 23);
            this.nuPageHorizontalShift.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nuPageHorizontalShift.Name = "nuPageHorizontalShift";
            this.nuPageHorizontalShift.Size = new System.Drawing.Size(44, 20);
            this.nuPageHorizontalShift.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Posunout vertikálně:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Posunout horizontálně:";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(213, 250);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(200, 31);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Tisk";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(213, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(200, 31);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Zrušit";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckFileExists = false;
            this.openFileDialog1.DefaultExt = "*.pdf";
            this.openFileDialog1.Filter = "PDF (Adobe Acrobat) soubory |*.pdf";
            this.openFileDialog1.Title = "Vyberte název souboru:";
            // 
            // FormPrinterSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 351);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gbDoladeniVystupu);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(440, 380);
            this.MinimumSize = new System.Drawing.Size(440, 380);
            this.Name = "FormPrinterSettings";
            this.Text = "Nastavení tisku";
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCopies)).EndInit();
            this.gbDoladeniVystupu.ResumeLayout(false);
            this.gbDoladeniVystupu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuPageVerticalShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuPageHorizontalShift)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbPrinter;
        private System.Windows.Forms.RadioButton rbPDF;
        private System.Windows.Forms.RadioButton rbPrinter;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox txtPrintPageTo;
        private System.Windows.Forms.MaskedTextBox txtPrintPageFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbPrintPageRange;
        private System.Windows.Forms.RadioButton rbPrintAll;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox gbDoladeniVystupu;
        private System.Windows.Forms.CheckBox cbDuplex;
        private System.Windows.Forms.CheckBox cbKompletovat;
        private System.Windows.Forms.NumericUpDown numCopies;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nuPageVerticalShift;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nuPageHorizontalShift;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numZoom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
