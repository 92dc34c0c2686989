namespace JaldaLia.Controls
{
    partial class PanelAsistencniSluzba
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelAsistencniSluzba));
            this.pnlAS = new System.Windows.Forms.Panel();
            this.btnApiError = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRocniPojistne = new System.Windows.Forms.Label();
            this.lblRocniPojistneAsist = new System.Windows.Forms.Label();
            this.cmbTypAsistencniSluzby = new System.Windows.Forms.ComboBox();
            this.lblPojistovna = new System.Windows.Forms.Label();
            this.infoProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipApiCalc = new System.Windows.Forms.ToolTip(this.components);
            this.pojistneInfoProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlAS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojistneInfoProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAS
            // 
            this.pnlAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlAS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlAS.Controls.Add(this.btnApiError);
            this.pnlAS.Controls.Add(this.label2);
            this.pnlAS.Controls.Add(this.lblRocniPojistne);
            this.pnlAS.Controls.Add(this.lblRocniPojistneAsist);
            this.pnlAS.Controls.Add(this.cmbTypAsistencniSluzby);
            this.pnlAS.Controls.Add(this.lblPojistovna);
            this.pnlAS.Location = new System.Drawing.Point(2, 1);
            this.pnlAS.Name = "pnlAS";
            this.pnlAS.Size = new System.Drawing.Size(854, 36);
            this.pnlAS.TabIndex = 0;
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
            this.btnApiError.TabIndex = 20;
            this.btnApiError.Text = " Chyba";
            this.btnApiError.UseVisualStyleBackColor = false;
            this.btnApiError.Click += new System.EventHandler(this.btnApiError_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(128, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Typ:";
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
            // lblRocniPojistneAsist
            // 
            this.lblRocniPojistneAsist.AutoSize = true;
            this.lblRocniPojistneAsist.ForeColor = System.Drawing.Color.Black;
            this.lblRocniPojistneAsist.Location = new System.Drawing.Point(657, 9);
            this.lblRocniPojistneAsist.Name = "lblRocniPojistneAsist";
            this.lblRocniPojistneAsist.Size = new System.Drawing.Size(79, 13);
            this.lblRocniPojistneAsist.TabIndex = 2;
            this.lblRocniPojistneAsist.Text = "Roční pojistné:";
            // 
            // cmbTypAsistencniSluzby
            // 
            this.cmbTypAsistencniSluzby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypAsistencniSluzby.FormattingEnabled = true;
            this.cmbTypAsistencniSluzby.Location = new System.Drawing.Point(159, 6);
            this.cmbTypAsistencniSluzby.Name = "cmbTypAsistencniSluzby";
            this.cmbTypAsistencniSluzby.Size = new System.Drawing.Size(459, 21);
            this.cmbTypAsistencniSluzby.TabIndex = 1;
            this.cmbTypAsistencniSluzby.SelectedIndexChanged += new System.EventHandler(this.cmbTypAssistencniSluzby_SelectedIndexChanged);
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
            // 
            // infoProvider
            // 
            this.infoProvider.ContainerControl = this;
            // 
            // pojistneInfoProvider
            // 
            this.pojistneInfoProvider.ContainerControl = this;
            this.pojistneInfoProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("pojistneInfoProvider.Icon")));
            // 
            // PanelAsistencniSluzba
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlAS);
            this.Name = "PanelAsistencniSluzba";
            this.Size = new System.Drawing.Size(857, 37);
            this.BackColorChanged += new System.EventHandler(this.ASPanel_BackColorChanged);
            this.pnlAS.ResumeLayout(false);
            this.pnlAS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojistneInfoProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlAS;
        private System.Windows.Forms.Label lblRocniPojistne;
        private System.Windows.Forms.Label lblRocniPojistneAsist;
        private System.Windows.Forms.Label lblPojistovna;
        private System.Windows.Forms.ErrorProvider infoProvider;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbTypAsistencniSluzby;
        private System.Windows.Forms.ToolTip toolTipApiCalc;
        private System.Windows.Forms.Button btnApiError;
        private System.Windows.Forms.ErrorProvider pojistneInfoProvider;
    }
}
