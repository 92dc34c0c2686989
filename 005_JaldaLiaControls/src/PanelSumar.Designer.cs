namespace JaldaLia.Controls
{
    partial class PanelSumar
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelSumar));
            this.lblPojistovna = new System.Windows.Forms.Label();
            this.pnlPOV = new System.Windows.Forms.Panel();
            this.lblSplatkaPOV = new System.Windows.Forms.Label();
            this.lblRocniCastkaPOV = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRocniPOV = new System.Windows.Forms.Label();
            this.pnlHAV = new System.Windows.Forms.Panel();
            this.lblSplatkaHAV = new System.Windows.Forms.Label();
            this.lblRocniCastkaHAV = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblRocniHAV = new System.Windows.Forms.Label();
            this.pnlCS = new System.Windows.Forms.Panel();
            this.lblLimitCS = new System.Windows.Forms.Label();
            this.lblRocniCastkaCS = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.btnApiError = new System.Windows.Forms.Button();
            this.lblSplatkaSUM = new System.Windows.Forms.Label();
            this.lblRocniSUM = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblRocniSplatka = new System.Windows.Forms.Label();
            this.infoProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlDOP = new System.Windows.Forms.Panel();
            this.lblSplatkaDOP = new System.Windows.Forms.Label();
            this.lblRocniCastkaDOP = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.toolTipApiCalc = new System.Windows.Forms.ToolTip(this.components);
            this.summaryInfo = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlPOV.SuspendLayout();
            this.pnlHAV.SuspendLayout();
            this.pnlCS.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            this.pnlDOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPojistovna
            // 
            this.lblPojistovna.AutoSize = true;
            this.lblPojistovna.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPojistovna.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblPojistovna.Location = new System.Drawing.Point(14, -3);
            this.lblPojistovna.Name = "lblPojistovna";
            this.lblPojistovna.Size = new System.Drawing.Size(66, 13);
            this.lblPojistovna.TabIndex = 0;
            this.lblPojistovna.Text = "Pojistovna";
            this.lblPojistovna.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlPOV
            // 
            this.pnlPOV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.pnlPOV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPOV.Controls.Add(this.lblSplatkaPOV);
            this.pnlPOV.Controls.Add(this.lblRocniCastkaPOV);
            this.pnlPOV.Controls.Add(this.label2);
            this.pnlPOV.Controls.Add(this.lblRocniPOV);
            this.pnlPOV.Location = new System.Drawing.Point(19, 11);
            this.pnlPOV.Name = "pnlPOV";
            this.pnlPOV.Size = new System.Drawing.Size(170, 34);
            this.pnlPOV.TabIndex = 1;
            // 
            // lblSplatkaPOV
            // 
            this.lblSplatkaPOV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSplatkaPOV.ForeColor = System.Drawing.Color.Green;
            this.lblSplatkaPOV.Location = new System.Drawing.Point(74, 15);
            this.lblSplatkaPOV.Name = "lblSplatkaPOV";
            this.lblSplatkaPOV.Size = new System.Drawing.Size(89, 13);
            this.lblSplatkaPOV.TabIndex = 3;
            this.lblSplatkaPOV.Text = "nelze";
            this.lblSplatkaPOV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRocniCastkaPOV
            // 
            this.lblRocniCastkaPOV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRocniCastkaPOV.ForeColor = System.Drawing.Color.Green;
            this.lblRocniCastkaPOV.Location = new System.Drawing.Point(80, 1);
            this.lblRocniCastkaPOV.Name = "lblRocniCastkaPOV";
            this.lblRocniCastkaPOV.Size = new System.Drawing.Size(83, 15);
            this.lblRocniCastkaPOV.TabIndex = 2;
            this.lblRocniCastkaPOV.Text = "nelze";
            this.lblRocniCastkaPOV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Splátka:";
            // 
            // lblRocniPOV
            // 
            this.lblRocniPOV.AutoSize = true;
            this.lblRocniPOV.ForeColor = System.Drawing.Color.Black;
            this.lblRocniPOV.Location = new System.Drawing.Point(2, 1);
            this.lblRocniPOV.Name = "lblRocniPOV";
            this.lblRocniPOV.Size = new System.Drawing.Size(40, 13);
            this.lblRocniPOV.TabIndex = 0;
            this.lblRocniPOV.Text = "Roční:";
            // 
            // pnlHAV
            // 
            this.pnlHAV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(195)))));
            this.pnlHAV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHAV.Controls.Add(this.lblSplatkaHAV);
            this.pnlHAV.Controls.Add(this.lblRocniCastkaHAV);
            this.pnlHAV.Controls.Add(this.label5);
            this.pnlHAV.Controls.Add(this.lblRocniHAV);
            this.pnlHAV.Location = new System.Drawing.Point(191, 11);
            this.pnlHAV.Name = "pnlHAV";
            this.pnlHAV.Size = new System.Drawing.Size(170, 34);
            this.pnlHAV.TabIndex = 2;
            // 
            // lblSplatkaHAV
            // 
            this.lblSplatkaHAV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSplatkaHAV.ForeColor = System.Drawing.Color.Maroon;
            this.lblSplatkaHAV.Location = new System.Drawing.Point(78, 15);
            this.lblSplatkaHAV.Name = "lblSplatkaHAV";
            this.lblSplatkaHAV.Size = new System.Drawing.Size(85, 13);
            this.lblSplatkaHAV.TabIndex = 3;
            this.lblSplatkaHAV.Text = "nelze";
            this.lblSplatkaHAV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRocniCastkaHAV
            // 
            this.lblRocniCastkaHAV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRocniCastkaHAV.ForeColor = System.Drawing.Color.Maroon;
            this.lblRocniCastkaHAV.Location = new System.Drawing.Point(75, 1);
            this.lblRocniCastkaHAV.Name = "lblRocniCastkaHAV";
            this.lblRocniCastkaHAV.Size = new System.Drawing.Size(88, 13);
            this.lblRocniCastkaHAV.TabIndex = 2;
            this.lblRocniCastkaHAV.Text = "nelze";
            this.lblRocniCastkaHAV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(2, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Splátka:";
            // 
            // lblRocniHAV
            // 
            this.lblRocniHAV.AutoSize = true;
            this.lblRocniHAV.ForeColor = System.Drawing.Color.Black;
            this.lblRocniHAV.Location = new System.Drawing.Point(2, 1);
            this.lblRocniHAV.Name = "lblRocniHAV";
            this.lblRocniHAV.Size = new System.Drawing.Size(40, 13);
            this.lblRocniHAV.TabIndex = 0;
            this.lblRocniHAV.Text = "Roční:";
            // 
            // pnlCS
            // 
            this.pnlCS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.pnlCS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCS.Controls.Add(this.lblLimitCS);
            this.pnlCS.Controls.Add(this.lblRocniCastkaCS);
            this.pnlCS.Controls.Add(this.label9);
            this.pnlCS.Controls.Add(this.label10);
            this.pnlCS.Location = new System.Drawing.Point(363, 11);
            this.pnlCS.Name = "pnlCS";
            this.pnlCS.Size = new System.Drawing.Size(170, 34);
            this.pnlCS.TabIndex = 3;
            // 
            // lblLimitCS
            // 
            this.lblLimitCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLimitCS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLimitCS.Location = new System.Drawing.Point(70, 15);
            this.lblLimitCS.Name = "lblLimitCS";
            this.lblLimitCS.Size = new System.Drawing.Size(93, 13);
            this.lblLimitCS.TabIndex = 3;
            this.lblLimitCS.Text = "nelze";
            this.lblLimitCS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRocniCastkaCS
            // 
            this.lblRocniCastkaCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRocniCastkaCS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRocniCastkaCS.Location = new System.Drawing.Point(71, 1);
            this.lblRocniCastkaCS.Name = "lblRocniCastkaCS";
            this.lblRocniCastkaCS.Size = new System.Drawing.Size(92, 13);
            this.lblRocniCastkaCS.TabIndex = 2;
            this.lblRocniCastkaCS.Text = "nelze";
            this.lblRocniCastkaCS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(2, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Limit:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(2, 1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Roční:";
            // 
            // pnlTotal
            // 
            this.pnlTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(251)))), ((int)(((byte)(171)))));
            this.pnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTotal.Controls.Add(this.btnApiError);
            this.pnlTotal.Controls.Add(this.lblSplatkaSUM);
            this.pnlTotal.Controls.Add(this.lblRocniSUM);
            this.pnlTotal.Controls.Add(this.label13);
            this.pnlTotal.Controls.Add(this.lblRocniSplatka);
            this.pnlTotal.Location = new System.Drawing.Point(707, 11);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(170, 34);
            this.pnlTotal.TabIndex = 4;
            // 
            // btnApiError
            // 
            this.btnApiError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnApiError.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnApiError.Image = global::JaldaLia.Controls.Properties.Resources.exclamation_small_red;
            this.btnApiError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApiError.Location = new System.Drawing.Point(85, 3);
            this.btnApiError.Name = "btnApiError";
            this.btnApiError.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnApiError.Size = new System.Drawing.Size(75, 23);
            this.btnApiError.TabIndex = 21;
            this.btnApiError.Text = " Chyba";
            this.btnApiError.UseVisualStyleBackColor = false;
            this.btnApiError.Click += new System.EventHandler(this.btnApiError_Click);
            // 
            // lblSplatkaSUM
            // 
            this.lblSplatkaSUM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSplatkaSUM.ForeColor = System.Drawing.Color.Black;
            this.lblSplatkaSUM.Location = new System.Drawing.Point(51, 15);
            this.lblSplatkaSUM.Name = "lblSplatkaSUM";
            this.lblSplatkaSUM.Size = new System.Drawing.Size(112, 13);
            this.lblSplatkaSUM.TabIndex = 3;
            this.lblSplatkaSUM.Text = "nelze";
            this.lblSplatkaSUM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRocniSUM
            // 
            this.lblRocniSUM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRocniSUM.ForeColor = System.Drawing.Color.Black;
            this.lblRocniSUM.Location = new System.Drawing.Point(48, 1);
            this.lblRocniSUM.Name = "lblRocniSUM";
            this.lblRocniSUM.Size = new System.Drawing.Size(115, 13);
            this.lblRocniSUM.TabIndex = 2;
            this.lblRocniSUM.Text = "nelze";
            this.lblRocniSUM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(2, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Splátka:";
            // 
            // lblRocniSplatka
            // 
            this.lblRocniSplatka.AutoSize = true;
            this.lblRocniSplatka.ForeColor = System.Drawing.Color.Black;
            this.lblRocniSplatka.Location = new System.Drawing.Point(2, 1);
            this.lblRocniSplatka.Name = "lblRocniSplatka";
            this.lblRocniSplatka.Size = new System.Drawing.Size(40, 13);
            this.lblRocniSplatka.TabIndex = 0;
            this.lblRocniSplatka.Text = "Roční:";
            // 
            // infoProvider
            // 
            this.infoProvider.ContainerControl = this;
            // 
            // pnlDOP
            // 
            this.pnlDOP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlDOP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDOP.Controls.Add(this.lblSplatkaDOP);
            this.pnlDOP.Controls.Add(this.lblRocniCastkaDOP);
            this.pnlDOP.Controls.Add(this.label7);
            this.pnlDOP.Controls.Add(this.label8);
            this.pnlDOP.Location = new System.Drawing.Point(535, 11);
            this.pnlDOP.Name = "pnlDOP";
            this.pnlDOP.Size = new System.Drawing.Size(170, 34);
            this.pnlDOP.TabIndex = 5;
            // 
            // lblSplatkaDOP
            // 
            this.lblSplatkaDOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSplatkaDOP.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSplatkaDOP.Location = new System.Drawing.Point(78, 15);
            this.lblSplatkaDOP.Name = "lblSplatkaDOP";
            this.lblSplatkaDOP.Size = new System.Drawing.Size(85, 13);
            this.lblSplatkaDOP.TabIndex = 3;
            this.lblSplatkaDOP.Text = "nelze";
            this.lblSplatkaDOP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRocniCastkaDOP
            // 
            this.lblRocniCastkaDOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRocniCastkaDOP.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRocniCastkaDOP.Location = new System.Drawing.Point(75, 1);
            this.lblRocniCastkaDOP.Name = "lblRocniCastkaDOP";
            this.lblRocniCastkaDOP.Size = new System.Drawing.Size(88, 13);
            this.lblRocniCastkaDOP.TabIndex = 2;
            this.lblRocniCastkaDOP.Text = "nelze";
            this.lblRocniCastkaDOP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(2, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Splátka:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(2, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Roční:";
            // 
            // summaryInfo
            // 
            this.summaryInfo.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.summaryInfo.ContainerControl = this;
            this.summaryInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("summaryInfo.Icon")));
            // 
            // PanelSumar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlDOP);
            this.Controls.Add(this.pnlTotal);
            this.Controls.Add(this.pnlCS);
            this.Controls.Add(this.pnlHAV);
            this.Controls.Add(this.pnlPOV);
            this.Controls.Add(this.lblPojistovna);
            this.Name = "PanelSumar";
            this.Size = new System.Drawing.Size(881, 47);
            this.pnlPOV.ResumeLayout(false);
            this.pnlPOV.PerformLayout();
            this.pnlHAV.ResumeLayout(false);
            this.pnlHAV.PerformLayout();
            this.pnlCS.ResumeLayout(false);
            this.pnlCS.PerformLayout();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
            this.pnlDOP.ResumeLayout(false);
            this.pnlDOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPojistovna;
        private System.Windows.Forms.Panel pnlPOV;
        private System.Windows.Forms.Label lblSplatkaPOV;
        private System.Windows.Forms.Label lblRocniCastkaPOV;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlHAV;
        private System.Windows.Forms.Label lblSplatkaHAV;
        private System.Windows.Forms.Label lblRocniCastkaHAV;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlCS;
        private System.Windows.Forms.Label lblLimitCS;
        private System.Windows.Forms.Label lblRocniCastkaCS;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Label lblSplatkaSUM;
        private System.Windows.Forms.Label lblRocniSUM;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblRocniSplatka;
        private System.Windows.Forms.ErrorProvider infoProvider;
        private System.Windows.Forms.Panel pnlDOP;
        private System.Windows.Forms.Label lblSplatkaDOP;
        private System.Windows.Forms.Label lblRocniCastkaDOP;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label lblRocniHAV;
        public System.Windows.Forms.Label lblRocniPOV;
        private System.Windows.Forms.ToolTip toolTipApiCalc;
        private System.Windows.Forms.Button btnApiError;
        private System.Windows.Forms.ErrorProvider summaryInfo;
    }
}
