namespace JaldaLia
{
    partial class FormSimpleText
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSimpleText));
            this.lblHeader = new System.Windows.Forms.Label();
            this.txtResponse = new System.Windows.Forms.TextBox();
            this.btnPotvrdit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(30, 21);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(163, 13);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Zadejte křestní jméno pojistníka:";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(33, 47);
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.Size = new System.Drawing.Size(160, 20);
            this.txtResponse.TabIndex = 1;
            this.txtResponse.Tag = "1";
            this.txtResponse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtResponse_KeyDown);
            // 
            // btnPotvrdit
            // 
            this.btnPotvrdit.Location = new System.Drawing.Point(76, 91);
            this.btnPotvrdit.Name = "btnPotvrdit";
            this.btnPotvrdit.Size = new System.Drawing.Size(75, 23);
            this.btnPotvrdit.TabIndex = 2;
            this.btnPotvrdit.Text = "Potvrdit";
            this.btnPotvrdit.UseVisualStyleBackColor = true;
            this.btnPotvrdit.Click += new System.EventHandler(this.btnPotvrdit_Click);
            // 
            // FormSimpleText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(241, 146);
            this.Controls.Add(this.btnPotvrdit);
            this.Controls.Add(this.txtResponse);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(247, 175);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(247, 175);
            this.Name = "FormSimpleText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormSimpleText_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TextBox txtResponse;
        private System.Windows.Forms.Button btnPotvrdit;
    }
}
