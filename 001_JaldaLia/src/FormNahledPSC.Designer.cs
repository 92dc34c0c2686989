namespace JaldaLia
{
    partial class FormNahledPSC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNahledPSC));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbPSC = new AvipComboBox();
            this.mENUPSCBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsMenuPSC_Standalone = new JaldaLia.dsMenuPSC_Standalone();
            this.mENU_PSC_CZECH_SECTORBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsMenuPSC_CZECH_SECTOR1 = new JaldaLia.dsMenuPSC_CZECH_SECTOR();
            this.btnPotvrdit = new System.Windows.Forms.Button();
            this.mENU_PSCTableAdapter = new JaldaLia.dsMenuPSC_StandaloneTableAdapters.MENU_PSCTableAdapter();
            this.menU_PSC_CZECH_SECTORTableAdapter1 = new JaldaLia.dsMenuPSC_CZECH_SECTORTableAdapters.MENU_PSC_CZECH_SECTORTableAdapter();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mENUPSCBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMenuPSC_Standalone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mENU_PSC_CZECH_SECTORBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMenuPSC_CZECH_SECTOR1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbPSC);
            this.groupBox4.Location = new System.Drawing.Point(38, 35);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(330, 45);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "PSČ";
            // 
            // cmbPSC
            // 
            this.cmbPSC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPSC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPSC.DataSource = this.mENUPSCBindingSource;
            this.cmbPSC.DisplayMember = "POPIS";
            this.cmbPSC.Location = new System.Drawing.Point(7, 16);
            this.cmbPSC.Name = "cmbPSC";
            this.cmbPSC.Size = new System.Drawing.Size(315, 21);
            this.cmbPSC.TabIndex = 0;
            this.cmbPSC.ValueMember = "ROW_ID";
            // 
            // mENUPSCBindingSource
            // 
            this.mENUPSCBindingSource.DataMember = "MENU_PSC";
            this.mENUPSCBindingSource.DataSource = this.dsMenuPSC_Standalone;
            // 
            // dsMenuPSC_Standalone
            // 
            this.dsMenuPSC_Standalone.DataSetName = "dsMenuPSC_Standalone";
            this.dsMenuPSC_Standalone.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mENU_PSC_CZECH_SECTORBindingSource
            // 
            this.mENU_PSC_CZECH_SECTORBindingSource.DataMember = "MENU_PSC_CZECH_SECTOR";
            this.mENU_PSC_CZECH_SECTORBindingSource.DataSource = this.dsMenuPSC_CZECH_SECTOR1;
            // 
            // dsMenuPSC_CZECH_SECTOR1
            // 
            this.dsMenuPSC_CZECH_SECTOR1.DataSetName = "dsMenuPSC_CZECH_SECTOR";
            this.dsMenuPSC_CZECH_SECTOR1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnPotvrdit
            // 
            this.btnPotvrdit.Location = new System.Drawing.Point(374, 49);
            this.btnPotvrdit.Name = "btnPotvrdit";
            this.btnPotvrdit.Size = new System.Drawing.Size(75, 23);
            this.btnPotvrdit.TabIndex = 1;
            this.btnPotvrdit.Text = "Potvrdit";
            this.btnPotvrdit.UseVisualStyleBackColor = true;
            this.btnPotvrdit.Click += new System.EventHandler(this.btnPotvrdit_Click);
            // 
            // mENU_PSCTableAdapter
            // 
            this.mENU_PSCTableAdapter.ClearBeforeFill = true;
            // 
            // menU_PSC_CZECH_SECTORTableAdapter1
            // 
            this.menU_PSC_CZECH_SECTORTableAdapter1.ClearBeforeFill = true;
            // 
            // FormNahledPSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 126);
            this.Controls.Add(this.btnPotvrdit);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(499, 165);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(499, 165);
            this.Name = "FormNahledPSC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vyhledávání PSČ";
            this.Load += new System.EventHandler(this.FormNahledPSC_Load);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mENUPSCBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMenuPSC_Standalone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mENU_PSC_CZECH_SECTORBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMenuPSC_CZECH_SECTOR1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnPotvrdit;
        private dsMenuPSC_Standalone dsMenuPSC_Standalone;
        private System.Windows.Forms.BindingSource mENUPSCBindingSource;
        private JaldaLia.dsMenuPSC_StandaloneTableAdapters.MENU_PSCTableAdapter mENU_PSCTableAdapter;
        private AvipComboBox cmbPSC;
        private dsMenuPSC_CZECH_SECTOR dsMenuPSC_CZECH_SECTOR1;
        private JaldaLia.dsMenuPSC_CZECH_SECTORTableAdapters.MENU_PSC_CZECH_SECTORTableAdapter menU_PSC_CZECH_SECTORTableAdapter1;
        private System.Windows.Forms.BindingSource mENU_PSC_CZECH_SECTORBindingSource;

    }
}
