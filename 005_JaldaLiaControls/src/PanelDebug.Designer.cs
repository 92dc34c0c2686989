namespace JaldaLia.Controls
{
    partial class PanelDebug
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
            this.lblPojistovna = new System.Windows.Forms.Label();
            this.pnlPOV = new System.Windows.Forms.Panel();
            this.pnlHAV = new System.Windows.Forms.Panel();
            this.pnlCS = new System.Windows.Forms.Panel();
            this.lblPOV = new System.Windows.Forms.TextBox();
            this.lblHAV = new System.Windows.Forms.TextBox();
            this.lblCS = new System.Windows.Forms.TextBox();
            this.pnlPOV.SuspendLayout();
            this.pnlHAV.SuspendLayout();
            this.pnlCS.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPojistovna
            // 
            this.lblPojistovna.AutoSize = true;
            this.lblPojistovna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPojistovna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPojistovna.Location = new System.Drawing.Point(3, 4);
            this.lblPojistovna.Name = "lblPojistovna";
            this.lblPojistovna.Size = new System.Drawing.Size(66, 13);
            this.lblPojistovna.TabIndex = 0;
            this.lblPojistovna.Text = "pojišťovna";
            // 
            // pnlPOV
            // 
            this.pnlPOV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlPOV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPOV.Controls.Add(this.lblPOV);
            this.pnlPOV.Location = new System.Drawing.Point(6, 21);
            this.pnlPOV.Name = "pnlPOV";
            this.pnlPOV.Size = new System.Drawing.Size(1109, 25);
            this.pnlPOV.TabIndex = 1;
            // 
            // pnlHAV
            // 
            this.pnlHAV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlHAV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHAV.Controls.Add(this.lblHAV);
            this.pnlHAV.Location = new System.Drawing.Point(6, 47);
            this.pnlHAV.Name = "pnlHAV";
            this.pnlHAV.Size = new System.Drawing.Size(1109, 25);
            this.pnlHAV.TabIndex = 2;
            // 
            // pnlCS
            // 
            this.pnlCS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlCS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCS.Controls.Add(this.lblCS);
            this.pnlCS.Location = new System.Drawing.Point(6, 73);
            this.pnlCS.Name = "pnlCS";
            this.pnlCS.Size = new System.Drawing.Size(1109, 25);
            this.pnlCS.TabIndex = 3;
            // 
            // lblPOV
            // 
            this.lblPOV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblPOV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPOV.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPOV.Location = new System.Drawing.Point(0, 0);
            this.lblPOV.Multiline = true;
            this.lblPOV.Name = "lblPOV";
            this.lblPOV.ReadOnly = true;
            this.lblPOV.Size = new System.Drawing.Size(1105, 21);
            this.lblPOV.TabIndex = 1;
            this.lblPOV.Text = "POV =";
            // 
            // lblHAV
            // 
            this.lblHAV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblHAV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblHAV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHAV.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHAV.Location = new System.Drawing.Point(0, 0);
            this.lblHAV.Multiline = true;
            this.lblHAV.Name = "lblHAV";
            this.lblHAV.Size = new System.Drawing.Size(1105, 21);
            this.lblHAV.TabIndex = 2;
            this.lblHAV.Text = "HAV =";
            // 
            // lblCS
            // 
            this.lblCS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCS.Location = new System.Drawing.Point(0, 0);
            this.lblCS.Multiline = true;
            this.lblCS.Name = "lblCS";
            this.lblCS.Size = new System.Drawing.Size(1105, 21);
            this.lblCS.TabIndex = 3;
            this.lblCS.Text = "CS =";
            // 
            // PanelDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCS);
            this.Controls.Add(this.pnlHAV);
            this.Controls.Add(this.pnlPOV);
            this.Controls.Add(this.lblPojistovna);
            this.Name = "PanelDebug";
            this.Size = new System.Drawing.Size(1121, 98);
            this.Resize += new System.EventHandler(this.DebugPanel_Resize);
            this.pnlPOV.ResumeLayout(false);
            this.pnlPOV.PerformLayout();
            this.pnlHAV.ResumeLayout(false);
            this.pnlHAV.PerformLayout();
            this.pnlCS.ResumeLayout(false);
            this.pnlCS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPojistovna;
        private System.Windows.Forms.Panel pnlPOV;
        private System.Windows.Forms.Panel pnlHAV;
        private System.Windows.Forms.Panel pnlCS;
        public System.Windows.Forms.TextBox lblPOV;
        public System.Windows.Forms.TextBox lblHAV;
        public System.Windows.Forms.TextBox lblCS;
    }
}
