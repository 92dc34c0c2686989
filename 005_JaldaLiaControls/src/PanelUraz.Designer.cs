namespace JaldaLia.Controls
{
    partial class PanelUraz
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlPU;
        private System.Windows.Forms.Label lblRocniPojistne;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPojistovna;
        private System.Windows.Forms.ErrorProvider infoProvider;
        private System.Windows.Forms.Label lblPopis;
        private System.Windows.Forms.ToolTip toolTipApiCalc;
        private System.Windows.Forms.Button btnApiError;
        private System.Windows.Forms.Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlPU = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnApiError = new System.Windows.Forms.Button();
            this.lblPopis = new System.Windows.Forms.Label();
            this.lblRocniPojistne = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPojistovna = new System.Windows.Forms.Label();
            this.infoProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipApiCalc = new System.Windows.Forms.ToolTip(this.components);
            this.pnlPU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPU
            // 
            this.pnlPU.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlPU.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPU.Controls.Add(this.label2);
            this.pnlPU.Controls.Add(this.btnApiError);
            this.pnlPU.Controls.Add(this.lblPopis);
            this.pnlPU.Controls.Add(this.lblRocniPojistne);
            this.pnlPU.Controls.Add(this.label1);
            this.pnlPU.Controls.Add(this.lblPojistovna);
            this.pnlPU.Location = new System.Drawing.Point(2, 1);
            this.pnlPU.Name = "pnlPU";
            this.pnlPU.Size = new System.Drawing.Size(854, 36);
            this.pnlPU.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Pojistná částka:";
            // 
            // btnApiError
            // 
            this.btnApiError.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btnApiError.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnApiError.Image = global::JaldaLia.Controls.Properties.Resources.exclamation_small_red;
            this.btnApiError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApiError.Location = new System.Drawing.Point(767, 5);
            this.btnApiError.Name = "btnApiError";
            this.btnApiError.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnApiError.Size = new System.Drawing.Size(75, 23);
            this.btnApiError.TabIndex = 20;
            this.btnApiError.Text = " Chyba";
            this.btnApiError.UseVisualStyleBackColor = false;
            this.btnApiError.Click += new System.EventHandler(this.btnApiError_Click);
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPopis.ForeColor = System.Drawing.Color.Black;
            this.lblPopis.Location = new System.Drawing.Point(208, 10);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new System.Drawing.Size(33, 13);
            this.lblPopis.TabIndex = 5;
            this.lblPopis.Text = "Popis";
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
            // lblPojistovna
            // 
            this.lblPojistovna.AutoSize = true;
            this.lblPojistovna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPojistovna.ForeColor = System.Drawing.Color.Black;
            this.lblPojistovna.Location = new System.Drawing.Point(10, 9);
            this.lblPojistovna.Name = "lblPojistovna";
            this.lblPojistovna.Size = new System.Drawing.Size(66, 13);
            this.lblPojistovna.TabIndex = 0;
            this.lblPojistovna.Text = "Pojistovna";
            this.toolTipApiCalc.SetToolTip(this.lblPojistovna, "Pro kalkulaci pojistného klikněte na tlačítko \"Kalkulovat pojistné\"");
            // 
            // infoProvider
            // 
            this.infoProvider.ContainerControl = this;
            // 
            // PanelUraz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPU);
            this.Name = "PanelUraz";
            this.Size = new System.Drawing.Size(857, 37);
            this.BackColorChanged += new System.EventHandler(this.ASPanel_BackColorChanged);
            this.pnlPU.ResumeLayout(false);
            this.pnlPU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
