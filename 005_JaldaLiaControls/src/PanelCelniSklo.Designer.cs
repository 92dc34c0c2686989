using System.Drawing;
using System.Windows.Forms;

namespace JaldaLia.Controls
{
    partial class PanelCelniSklo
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
            components = new System.ComponentModel.Container();
            pnlCSData = new Panel();
            lblSpoluucast = new Label();
            label8 = new Label();
            label2 = new Label();
            cmbLimit = new ComboBox();
            label1 = new Label();
            lblRocniPojistne = new Label();
            lblPojistovna = new Label();
            infoProvider = new ErrorProvider(components);
            toolTipApiCalc = new ToolTip(components);
            btnApiError = new Button();
            pbSklaInfo = new PictureBox();
            pnlCSData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(infoProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbSklaInfo)).BeginInit();
            SuspendLayout();
            // 
            // pnlCSData
            // 
            pnlCSData.BackColor = Color.FromArgb(240,240,240);
            pnlCSData.BorderStyle = BorderStyle.Fixed3D;
            pnlCSData.Controls.Add(btnApiError);
            pnlCSData.Controls.Add(pbSklaInfo);
            pnlCSData.Controls.Add(lblSpoluucast);
            pnlCSData.Controls.Add(label8);
            pnlCSData.Controls.Add(label2);
            pnlCSData.Controls.Add(cmbLimit);
            pnlCSData.Controls.Add(label1);
            pnlCSData.Controls.Add(lblRocniPojistne);
            pnlCSData.Controls.Add(lblPojistovna);
            pnlCSData.Location = new Point(0, 0);
            pnlCSData.Name = "pnlCSData";
            pnlCSData.Size = new Size(869, 41);
            pnlCSData.TabIndex = 0;
            // 
            // lblSpoluucast
            // 
            lblSpoluucast.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblSpoluucast.ForeColor = Color.RoyalBlue;
            lblSpoluucast.Location = new Point(305, 4);
            lblSpoluucast.Name = "lblSpoluucast";
            lblSpoluucast.Size = new Size(383, 27);
            lblSpoluucast.TabIndex = 12;
            lblSpoluucast.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = Color.Black;
            label8.Location = new Point(694, 13);
            label8.Name = "label8";
            label8.Size = new Size(79, 13);
            label8.TabIndex = 7;
            label8.Text = "Roční pojistné:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.Black;
            label2.Location = new Point(242, 13);
            label2.Name = "label2";
            label2.Size = new Size(63, 13);
            label2.TabIndex = 11;
            label2.Text = "Spoluúčast:";
            // 
            // cmbLimit
            // 
            cmbLimit.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLimit.FormattingEnabled = true;
            cmbLimit.Location = new Point(146, 9);
            cmbLimit.Name = "cmbLimit";
            cmbLimit.Size = new Size(90, 21);
            cmbLimit.TabIndex = 10;
            cmbLimit.SelectedIndexChanged += cmbLimit_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Black;
            label1.Location = new Point(113, 13);
            label1.Name = "label1";
            label1.Size = new Size(31, 13);
            label1.TabIndex = 9;
            label1.Text = "Limit:";
            // 
            // lblRocniPojistne
            // 
            lblRocniPojistne.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblRocniPojistne.ForeColor = Color.RoyalBlue;
            lblRocniPojistne.Location = new Point(776, 8);
            lblRocniPojistne.Name = "lblRocniPojistne";
            lblRocniPojistne.Size = new Size(76, 23);
            lblRocniPojistne.TabIndex = 8;
            lblRocniPojistne.Text = "nelze";
            lblRocniPojistne.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPojistovna
            // 
            lblPojistovna.AutoSize = true;
            lblPojistovna.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblPojistovna.ForeColor = Color.RoyalBlue;
            lblPojistovna.Location = new Point(13, 13);
            lblPojistovna.Name = "lblPojistovna";
            lblPojistovna.Size = new Size(71, 13);
            lblPojistovna.TabIndex = 1;
            lblPojistovna.Text = "Pojišťovna:";
            // 
            // infoProvider
            // 
            infoProvider.ContainerControl = this;
            // 
            // btnApiError
            // 
            btnApiError.BackColor = Color.FromArgb(255, 192, 192);
            btnApiError.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            btnApiError.Image = global::JaldaLia.Controls.Properties.Resources.exclamation_small_red;
            btnApiError.ImageAlign = ContentAlignment.MiddleLeft;
            btnApiError.Location = new Point(780, 9);
            btnApiError.Name = "btnApiError";
            btnApiError.Padding = new Padding(5, 0, 0, 0);
            btnApiError.Size = new Size(75, 23);
            btnApiError.TabIndex = 19;
            btnApiError.Text = " Chyba";
            btnApiError.UseVisualStyleBackColor = false;
            btnApiError.Click += btnApiError_Click;
            // 
            // pbSklaInfo
            // 
            pbSklaInfo.Image = global::JaldaLia.Controls.Properties.Resources.lightbulb_10;
            pbSklaInfo.Location = new Point(89, 14);
            pbSklaInfo.Name = "pbSklaInfo";
            pbSklaInfo.Size = new Size(12, 12);
            pbSklaInfo.SizeMode = PictureBoxSizeMode.CenterImage;
            pbSklaInfo.TabIndex = 15;
            pbSklaInfo.TabStop = false;
            // 
            // PanelCelniSklo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlCSData);
            Name = "PanelCelniSklo";
            Size = new Size(871, 41);
            Load += PanelCelniSklo_Load;
            BackColorChanged += CSPanel_BackColorChanged;
            pnlCSData.ResumeLayout(false);
            pnlCSData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(infoProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbSklaInfo)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Panel pnlCSData;
        private Label lblPojistovna;
        private ErrorProvider infoProvider;
        private Label lblRocniPojistne;
        private Label label8;
        private Label label1;
        private Label lblSpoluucast;
        private Label label2;
        public ComboBox cmbLimit;
        private PictureBox pbSklaInfo;
        private ToolTip toolTipApiCalc;
        private Button btnApiError; 
    }
}
