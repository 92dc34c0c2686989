namespace JaldaLia
{
    partial class FormDokumentyMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDokumentyMenu));
            this.btnSeznamZadanek = new System.Windows.Forms.Button();
            this.btnDalsiDokumenty = new System.Windows.Forms.Button();
            this.btnMainMenu = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSeznamZadanek
            // 
            this.btnSeznamZadanek.Location = new System.Drawing.Point(23, 29);
            this.btnSeznamZadanek.Name = "btnSeznamZadanek";
            this.btnSeznamZadanek.Size = new System.Drawing.Size(90, 35);
            this.btnSeznamZadanek.TabIndex = 0;
            this.btnSeznamZadanek.Text = "Žádanky";
            this.btnSeznamZadanek.UseVisualStyleBackColor = true;
            this.btnSeznamZadanek.Click += new System.EventHandler(this.btnSeznamZadanek_Click);
            // 
            // btnDalsiDokumenty
            // 
            this.btnDalsiDokumenty.Location = new System.Drawing.Point(141, 29);
            this.btnDalsiDokumenty.Name = "btnDalsiDokumenty";
            this.btnDalsiDokumenty.Size = new System.Drawing.Size(104, 35);
            this.btnDalsiDokumenty.TabIndex = 1;
            this.btnDalsiDokumenty.Text = "Další dokumenty";
            this.btnDalsiDokumenty.UseVisualStyleBackColor = true;
            this.btnDalsiDokumenty.Click += new System.EventHandler(this.btnDalsiDokumenty_Click);
            // 
            // btnMainMenu
            // 
            this.btnMainMenu.Location = new System.Drawing.Point(274, 29);
            this.btnMainMenu.Name = "btnMainMenu";
            this.btnMainMenu.Size = new System.Drawing.Size(107, 35);
            this.btnMainMenu.TabIndex = 2;
            this.btnMainMenu.Text = "Hlavní nabídka";
            this.btnMainMenu.UseVisualStyleBackColor = true;
            this.btnMainMenu.Click += new System.EventHandler(this.btnMainMenu_Click);
            // 
            // FormDokumentyMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 98);
            this.ControlBox = false;
            this.Controls.Add(this.btnMainMenu);
            this.Controls.Add(this.btnDalsiDokumenty);
            this.Controls.Add(this.btnSeznamZadanek);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(406, 137);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(406, 137);
            this.Name = "FormDokumentyMenu";
            this.Text = "Nabídka dokumentů";
            this.VisibleChanged += new System.EventHandler(this.FormDokumentyMenu_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnSeznamZadanek;
        private System.Windows.Forms.Button btnDalsiDokumenty;
        private System.Windows.Forms.Button btnMainMenu;
    }
}
