namespace JaldaLia.Controls.ApiDialogs
{
    partial class VinCheckFillInfoDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblUzitiVozidla = new System.Windows.Forms.Label();
            this.cmbUzitiVozidla = new System.Windows.Forms.ComboBox();
            this.lblSPZ = new System.Windows.Forms.Label();
            this.txtSPZ = new System.Windows.Forms.TextBox();
            this.lblTPSerie = new System.Windows.Forms.Label();
            this.txtTPSerie = new System.Windows.Forms.TextBox();
            this.lblTPCislo = new System.Windows.Forms.Label();
            this.txtTPCislo = new System.Windows.Forms.TextBox();
            this.btnPotvrdit = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(12, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(300, 30);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Vozidlo bylo nalezeno. Doplňte údaje, které registr vozidel neuvádí:";
            // 
            // lblUzitiVozidla
            // 
            this.lblUzitiVozidla.AutoSize = true;
            this.lblUzitiVozidla.Location = new System.Drawing.Point(12, 50);
            this.lblUzitiVozidla.Name = "lblUzitiVozidla";
            this.lblUzitiVozidla.Size = new System.Drawing.Size(71, 13);
            this.lblUzitiVozidla.TabIndex = 1;
            this.lblUzitiVozidla.Text = "Užití vozidla:";
            // 
            // cmbUzitiVozidla
            // 
            this.cmbUzitiVozidla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUzitiVozidla.FormattingEnabled = true;
            this.cmbUzitiVozidla.Location = new System.Drawing.Point(110, 47);
            this.cmbUzitiVozidla.Name = "cmbUzitiVozidla";
            this.cmbUzitiVozidla.Size = new System.Drawing.Size(190, 21);
            this.cmbUzitiVozidla.TabIndex = 2;
            // 
            // lblSPZ
            // 
            this.lblSPZ.AutoSize = true;
            this.lblSPZ.Location = new System.Drawing.Point(12, 77);
            this.lblSPZ.Name = "lblSPZ";
            this.lblSPZ.Size = new System.Drawing.Size(31, 13);
            this.lblSPZ.TabIndex = 3;
            this.lblSPZ.Text = "SPZ:";
            // 
            // txtSPZ
            // 
            this.txtSPZ.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSPZ.Location = new System.Drawing.Point(110, 74);
            this.txtSPZ.Name = "txtSPZ";
            this.txtSPZ.Size = new System.Drawing.Size(100, 20);
            this.txtSPZ.TabIndex = 4;
            // 
            // lblTPSerie
            // 
            this.lblTPSerie.AutoSize = true;
            this.lblTPSerie.Location = new System.Drawing.Point(12, 103);
            this.lblTPSerie.Name = "lblTPSerie";
            this.lblTPSerie.Size = new System.Drawing.Size(49, 13);
            this.lblTPSerie.TabIndex = 5;
            this.lblTPSerie.Text = "Série TP:";
            // 
            // txtTPSerie
            // 
            this.txtTPSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTPSerie.Location = new System.Drawing.Point(110, 100);
            this.txtTPSerie.Name = "txtTPSerie";
            this.txtTPSerie.Size = new System.Drawing.Size(60, 20);
            this.txtTPSerie.TabIndex = 6;
            // 
            // lblTPCislo
            // 
            this.lblTPCislo.AutoSize = true;
            this.lblTPCislo.Location = new System.Drawing.Point(12, 129);
            this.lblTPCislo.Name = "lblTPCislo";
            this.lblTPCislo.Size = new System.Drawing.Size(49, 13);
            this.lblTPCislo.TabIndex = 7;
            this.lblTPCislo.Text = "Číslo TP:";
            // 
            // txtTPCislo
            // 
            this.txtTPCislo.Location = new System.Drawing.Point(110, 126);
            this.txtTPCislo.Name = "txtTPCislo";
            this.txtTPCislo.Size = new System.Drawing.Size(100, 20);
            this.txtTPCislo.TabIndex = 8;
            // 
            // btnPotvrdit
            // 
            this.btnPotvrdit.Location = new System.Drawing.Point(225, 160);
            this.btnPotvrdit.Name = "btnPotvrdit";
            this.btnPotvrdit.Size = new System.Drawing.Size(75, 23);
            this.btnPotvrdit.TabIndex = 9;
            this.btnPotvrdit.Text = "Potvrdit";
            this.btnPotvrdit.UseVisualStyleBackColor = true;
            this.btnPotvrdit.Click += new System.EventHandler(this.btnPotvrdit_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // VinCheckFillInfoDialog
            // 
            this.AcceptButton = this.btnPotvrdit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 195);
            this.Controls.Add(this.btnPotvrdit);
            this.Controls.Add(this.txtTPCislo);
            this.Controls.Add(this.lblTPCislo);
            this.Controls.Add(this.txtTPSerie);
            this.Controls.Add(this.lblTPSerie);
            this.Controls.Add(this.txtSPZ);
            this.Controls.Add(this.lblSPZ);
            this.Controls.Add(this.cmbUzitiVozidla);
            this.Controls.Add(this.lblUzitiVozidla);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VinCheckFillInfoDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ověření VIN";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblUzitiVozidla;
        private System.Windows.Forms.ComboBox cmbUzitiVozidla;
        private System.Windows.Forms.Label lblSPZ;
        private System.Windows.Forms.TextBox txtSPZ;
        private System.Windows.Forms.Label lblTPSerie;
        private System.Windows.Forms.TextBox txtTPSerie;
        private System.Windows.Forms.Label lblTPCislo;
        private System.Windows.Forms.TextBox txtTPCislo;
        private System.Windows.Forms.Button btnPotvrdit;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
