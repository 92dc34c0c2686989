namespace JaldaLia
{
    partial class FormHlavniNabidka
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHlavniNabidka));
            this.btnNovaSmlouva = new System.Windows.Forms.Button();
            this.btnSjednaneSmlouvy = new System.Windows.Forms.Button();
            this.btnDokumenty = new System.Windows.Forms.Button();
            this.btnNastaveni = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblPlatnostDo = new System.Windows.Forms.Label();
            this.lblRegistracniCislo = new System.Windows.Forms.Label();
            this.lblCisloSmlouvyVnp = new System.Windows.Forms.Label();
            this.lblEvidencniCisloVnp = new System.Windows.Forms.Label();
            this.lblRegistracniCisloVnp = new System.Windows.Forms.Label();
            this.lblEvidencniCislo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDnesniDatum = new System.Windows.Forms.Label();
            this.btnVNP = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnCIS3 = new System.Windows.Forms.Button();
            this.btnPojisteniZaruk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNovaSmlouva
            // 
            this.btnNovaSmlouva.Location = new System.Drawing.Point(240, 182);
            this.btnNovaSmlouva.Name = "btnNovaSmlouva";
            this.btnNovaSmlouva.Size = new System.Drawing.Size(254, 42);
            this.btnNovaSmlouva.TabIndex = 0;
            this.btnNovaSmlouva.Text = "Nová smlouva";
            this.btnNovaSmlouva.UseVisualStyleBackColor = true;
            this.btnNovaSmlouva.Click += new System.EventHandler(this.btnNovaSmlouva_Click);
            // 
            // btnSjednaneSmlouvy
            // 
            this.btnSjednaneSmlouvy.Location = new System.Drawing.Point(240, 230);
            this.btnSjednaneSmlouvy.Name = "btnSjednaneSmlouvy";
            this.btnSjednaneSmlouvy.Size = new System.Drawing.Size(254, 42);
            this.btnSjednaneSmlouvy.TabIndex = 1;
            this.btnSjednaneSmlouvy.Text = "Sjednané smlouvy";
            this.btnSjednaneSmlouvy.UseVisualStyleBackColor = true;
            this.btnSjednaneSmlouvy.Click += new System.EventHandler(this.btnSjednaneSmlouvy_Click);
            // 
            // btnDokumenty
            // 
            this.btnDokumenty.Location = new System.Drawing.Point(240, 326);
            this.btnDokumenty.Name = "btnDokumenty";
            this.btnDokumenty.Size = new System.Drawing.Size(254, 42);
            this.btnDokumenty.TabIndex = 3;
            this.btnDokumenty.Text = "Dokumenty";
            this.btnDokumenty.UseVisualStyleBackColor = true;
            this.btnDokumenty.Click += new System.EventHandler(this.btnDokumenty_Click);
            // 
            // btnNastaveni
            // 
            this.btnNastaveni.Location = new System.Drawing.Point(240, 374);
            this.btnNastaveni.Name = "btnNastaveni";
            this.btnNastaveni.Size = new System.Drawing.Size(254, 42);
            this.btnNastaveni.TabIndex = 4;
            this.btnNastaveni.Text = "Nastavení";
            this.btnNastaveni.UseVisualStyleBackColor = true;
            this.btnNastaveni.Click += new System.EventHandler(this.btnNastaveni_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(240, 472);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(254, 42);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Ukončit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.pictureBox2);
            this.pnlInfo.Controls.Add(this.pictureBox1);
            this.pnlInfo.Controls.Add(this.lblPlatnostDo);
            this.pnlInfo.Controls.Add(this.lblRegistracniCislo);
            this.pnlInfo.Controls.Add(this.lblCisloSmlouvyVnp);
            this.pnlInfo.Controls.Add(this.lblEvidencniCisloVnp);
            this.pnlInfo.Controls.Add(this.lblRegistracniCisloVnp);
            this.pnlInfo.Controls.Add(this.lblEvidencniCislo);
            this.pnlInfo.Controls.Add(this.label5);
            this.pnlInfo.Controls.Add(this.label4);
            this.pnlInfo.Controls.Add(this.label9);
            this.pnlInfo.Controls.Add(this.label7);
            this.pnlInfo.Controls.Add(this.label1);
            this.pnlInfo.Controls.Add(this.label3);
            this.pnlInfo.Location = new System.Drawing.Point(147, 26);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(541, 140);
            this.pnlInfo.TabIndex = 6;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::JaldaLia.Properties.Resources._64;
            this.pictureBox2.Location = new System.Drawing.Point(116, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 56);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JaldaLia.Properties.Resources.Logo;
            this.pictureBox1.Location = new System.Drawing.Point(183, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(143, 51);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // lblPlatnostDo
            // 
            this.lblPlatnostDo.AutoSize = true;
            this.lblPlatnostDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPlatnostDo.Location = new System.Drawing.Point(113, 110);
            this.lblPlatnostDo.Name = "lblPlatnostDo";
            this.lblPlatnostDo.Size = new System.Drawing.Size(23, 13);
            this.lblPlatnostDo.TabIndex = 7;
            this.lblPlatnostDo.Text = "----";
            // 
            // lblRegistracniCislo
            // 
            this.lblRegistracniCislo.AutoSize = true;
            this.lblRegistracniCislo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRegistracniCislo.Location = new System.Drawing.Point(113, 75);
            this.lblRegistracniCislo.Name = "lblRegistracniCislo";
            this.lblRegistracniCislo.Size = new System.Drawing.Size(23, 13);
            this.lblRegistracniCislo.TabIndex = 6;
            this.lblRegistracniCislo.Text = "----";
            // 
            // lblCisloSmlouvyVnp
            // 
            this.lblCisloSmlouvyVnp.AutoSize = true;
            this.lblCisloSmlouvyVnp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCisloSmlouvyVnp.Location = new System.Drawing.Point(362, 110);
            this.lblCisloSmlouvyVnp.Name = "lblCisloSmlouvyVnp";
            this.lblCisloSmlouvyVnp.Size = new System.Drawing.Size(23, 13);
            this.lblCisloSmlouvyVnp.TabIndex = 5;
            this.lblCisloSmlouvyVnp.Text = "----";
            // 
            // lblEvidencniCisloVnp
            // 
            this.lblEvidencniCisloVnp.AutoSize = true;
            this.lblEvidencniCisloVnp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEvidencniCisloVnp.Location = new System.Drawing.Point(362, 93);
            this.lblEvidencniCisloVnp.Name = "lblEvidencniCisloVnp";
            this.lblEvidencniCisloVnp.Size = new System.Drawing.Size(23, 13);
            this.lblEvidencniCisloVnp.TabIndex = 5;
            this.lblEvidencniCisloVnp.Text = "----";
            // 
            // lblRegistracniCisloVnp
            // 
            this.lblRegistracniCisloVnp.AutoSize = true;
            this.lblRegistracniCisloVnp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRegistracniCisloVnp.Location = new System.Drawing.Point(362, 76);
            this.lblRegistracniCisloVnp.Name = "lblRegistracniCisloVnp";
            this.lblRegistracniCisloVnp.Size = new System.Drawing.Size(23, 13);
            this.lblRegistracniCisloVnp.TabIndex = 5;
            this.lblRegistracniCisloVnp.Text = "----";
            // 
            // lblEvidencniCislo
            // 
            this.lblEvidencniCislo.AutoSize = true;
            this.lblEvidencniCislo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEvidencniCislo.Location = new System.Drawing.Point(113, 92);
            this.lblEvidencniCislo.Name = "lblEvidencniCislo";
            this.lblEvidencniCislo.Size = new System.Drawing.Size(23, 13);
            this.lblEvidencniCislo.TabIndex = 5;
            this.lblEvidencniCislo.Text = "----";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Platnost do:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Registrační číslo:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(256, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Číslo smlouvy VNP:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(246, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Evidenční číslo VNP:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(240, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Registrační číslo VNP:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Evidenční číslo:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Dnes je";
            // 
            // lblDnesniDatum
            // 
            this.lblDnesniDatum.AutoSize = true;
            this.lblDnesniDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDnesniDatum.ForeColor = System.Drawing.Color.Green;
            this.lblDnesniDatum.Location = new System.Drawing.Point(54, 9);
            this.lblDnesniDatum.Name = "lblDnesniDatum";
            this.lblDnesniDatum.Size = new System.Drawing.Size(86, 13);
            this.lblDnesniDatum.TabIndex = 8;
            this.lblDnesniDatum.Text = "dnesni datum.";
            // 
            // btnVNP
            // 
            this.btnVNP.Location = new System.Drawing.Point(240, 278);
            this.btnVNP.Name = "btnVNP";
            this.btnVNP.Size = new System.Drawing.Size(254, 42);
            this.btnVNP.TabIndex = 2;
            this.btnVNP.Text = "Vozidla na ploše";
            this.btnVNP.UseVisualStyleBackColor = true;
            this.btnVNP.Click += new System.EventHandler(this.btnSeznamVNP_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 600000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnCIS3
            // 
            this.btnCIS3.Location = new System.Drawing.Point(240, 423);
            this.btnCIS3.Name = "btnCIS3";
            this.btnCIS3.Size = new System.Drawing.Size(124, 42);
            this.btnCIS3.TabIndex = 5;
            this.btnCIS3.Text = "Vstup do CIS3";
            this.btnCIS3.UseVisualStyleBackColor = true;
            this.btnCIS3.Click += new System.EventHandler(this.btnCIS3_Click);
            // 
            // btnPojisteniZaruk
            // 
            this.btnPojisteniZaruk.Location = new System.Drawing.Point(370, 423);
            this.btnPojisteniZaruk.Name = "btnPojisteniZaruk";
            this.btnPojisteniZaruk.Size = new System.Drawing.Size(124, 42);
            this.btnPojisteniZaruk.TabIndex = 9;
            this.btnPojisteniZaruk.Text = "Pojištění záruk";
            this.btnPojisteniZaruk.UseVisualStyleBackColor = true;
            this.btnPojisteniZaruk.Click += new System.EventHandler(this.btnPojisteniZaruk_Click);
            // 
            // FormHlavniNabidka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 525);
            this.Controls.Add(this.btnPojisteniZaruk);
            this.Controls.Add(this.lblDnesniDatum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.btnCIS3);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNastaveni);
            this.Controls.Add(this.btnDokumenty);
            this.Controls.Add(this.btnVNP);
            this.Controls.Add(this.btnSjednaneSmlouvy);
            this.Controls.Add(this.btnNovaSmlouva);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(733, 564);
            this.MinimumSize = new System.Drawing.Size(733, 564);
            this.Name = "FormHlavniNabidka";
            this.Text = "Hlavní menu";
            this.Activated += new System.EventHandler(this.FormHlavniNabidka_Activated);
            this.Load += new System.EventHandler(this.FormHlavniNabidka_Load);
            this.VisibleChanged += new System.EventHandler(this.FormHlavniNabidka_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnNovaSmlouva;
        private System.Windows.Forms.Button btnSjednaneSmlouvy;
        private System.Windows.Forms.Button btnVNP;
        private System.Windows.Forms.Button btnDokumenty;
        private System.Windows.Forms.Button btnNastaveni;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDnesniDatum;
        private System.Windows.Forms.Label lblPlatnostDo;
        private System.Windows.Forms.Label lblRegistracniCislo;
        private System.Windows.Forms.Label lblEvidencniCislo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblCisloSmlouvyVnp;
        private System.Windows.Forms.Label lblEvidencniCisloVnp;
        private System.Windows.Forms.Label lblRegistracniCisloVnp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCIS3;
        private System.Windows.Forms.Button btnPojisteniZaruk;
    }
}
