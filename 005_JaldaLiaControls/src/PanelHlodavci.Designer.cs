namespace JaldaLia.Controls
{
    partial class PanelHlodavci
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlHlodavci = new System.Windows.Forms.Panel();
            this.btnApiError = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSpoluucastPopis = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRocniPojistne = new System.Windows.Forms.Label();
            this.cmbPojistnaCastka = new System.Windows.Forms.ComboBox();
            this.lblPojistovna = new System.Windows.Forms.Label();
            this.infoProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipApiCalc = new System.Windows.Forms.ToolTip(this.components);
            this.pnlHlodavci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHlodavci
            // 
            this.pnlHlodavci.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlHlodavci.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHlodavci.Controls.Add(this.btnApiError);
            this.pnlHlodavci.Controls.Add(this.label1);
            this.pnlHlodavci.Controls.Add(this.label3);
            this.pnlHlodavci.Controls.Add(this.lblSpoluucastPopis);
            this.pnlHlodavci.Controls.Add(this.label2);
            this.pnlHlodavci.Controls.Add(this.lblRocniPojistne);
            this.pnlHlodavci.Controls.Add(this.cmbPojistnaCastka);
            this.pnlHlodavci.Controls.Add(this.lblPojistovna);
            this.pnlHlodavci.Location = new System.Drawing.Point(2, 1);
            this.pnlHlodavci.Name = "pnlHlodavci";
            this.pnlHlodavci.Size = new System.Drawing.Size(854, 36);
            this.pnlHlodavci.TabIndex = 2;
            // 
            // btnApiError
            // 
            this.btnApiError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnApiError.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnApiError.Image = global::JaldaLia.Controls.Properties.Resources.exclamation_small_red;
            this.btnApiError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApiError.Location = new System.Drawing.Point(767, 5);
            this.btnApiError.Name = "btnApiError";
            this.btnApiError.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnApiError.Size = new System.Drawing.Size(75, 23);
            this.btnApiError.TabIndex = 21;
            this.btnApiError.Text = " Chyba";
            this.btnApiError.UseVisualStyleBackColor = false;
            this.btnApiError.Click += new System.EventHandler(this.btnApiError_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(657, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Roční pojistné:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(233, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Spoluúčast:";
            // 
            // lblSpoluucastPopis
            // 
            this.lblSpoluucastPopis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSpoluucastPopis.ForeColor = System.Drawing.Color.Black;
            this.lblSpoluucastPopis.Location = new System.Drawing.Point(294, 10);
            this.lblSpoluucastPopis.Name = "lblSpoluucastPopis";
            this.lblSpoluucastPopis.Size = new System.Drawing.Size(357, 13);
            this.lblSpoluucastPopis.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(111, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "PČ:";
            // 
            // lblRocniPojistne
            // 
            this.lblRocniPojistne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRocniPojistne.ForeColor = System.Drawing.Color.Black;
            this.lblRocniPojistne.Location = new System.Drawing.Point(742, 5);
            this.lblRocniPojistne.Name = "lblRocniPojistne";
            this.lblRocniPojistne.Size = new System.Drawing.Size(100, 23);
            this.lblRocniPojistne.TabIndex = 3;
            this.lblRocniPojistne.Text = "nelze";
            this.lblRocniPojistne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPojistnaCastka
            // 
            this.cmbPojistnaCastka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPojistnaCastka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbPojistnaCastka.FormattingEnabled = true;
            this.cmbPojistnaCastka.Location = new System.Drawing.Point(138, 5);
            this.cmbPojistnaCastka.Name = "cmbPojistnaCastka";
            this.cmbPojistnaCastka.Size = new System.Drawing.Size(89, 21);
            this.cmbPojistnaCastka.TabIndex = 1;
            this.cmbPojistnaCastka.SelectedIndexChanged += new System.EventHandler(this.cmbPojistnaCastka_SelectedIndexChanged);
            // 
            // lblPojistovna
            // 
            this.lblPojistovna.AutoSize = true;
            this.lblPojistovna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPojistovna.ForeColor = System.Drawing.Color.Black;
            this.lblPojistovna.Location = new System.Drawing.Point(10, 8);
            this.lblPojistovna.Name = "lblPojistovna";
            this.lblPojistovna.Size = new System.Drawing.Size(66, 13);
            this.lblPojistovna.TabIndex = 0;
            this.lblPojistovna.Text = "Pojistovna";
            // 
            // infoProvider
            // 
            this.infoProvider.ContainerControl = this;
            // 
            // PanelHlodavci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlHlodavci);
            this.Name = "PanelHlodavci";
            this.Size = new System.Drawing.Size(857, 37);
            this.BackColorChanged += new System.EventHandler(this.ZPPanel_BackColorChanged);
            this.pnlHlodavci.ResumeLayout(false);
            this.pnlHlodavci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHlodavci;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSpoluucastPopis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRocniPojistne;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbPojistnaCastka;
        private System.Windows.Forms.Label lblPojistovna;
        private System.Windows.Forms.ErrorProvider infoProvider;
        private System.Windows.Forms.ToolTip toolTipApiCalc;
        private System.Windows.Forms.Button btnApiError;
    }
}
