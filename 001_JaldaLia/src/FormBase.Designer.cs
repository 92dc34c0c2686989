namespace JaldaLia
{
    partial class FormBase
    {
        private System.ComponentModel.IContainer components;

        protected Telerik.OpenAccess.ObjectProvider objectDataProvider;
        protected Telerik.OpenAccess.ObjectView objectDataView;
        protected System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolStrip activeButtonsStrip;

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
            this.objectDataProvider = new Telerik.OpenAccess.ObjectProvider(this.components);
            this.objectDataView = new Telerik.OpenAccess.ObjectView(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.activeButtonsStrip = new System.Windows.Forms.ToolStrip();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // objectDataView
            // 
            this.objectDataView.ObjectProvider = this.objectDataProvider;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // activeButtonsStrip
            // 
            this.activeButtonsStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.activeButtonsStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.activeButtonsStrip.Name = "activeButtonsStrip";
            this.activeButtonsStrip.TabIndex = 0;
            // 
            // FormBase
            // 
            this.Name = "FormBase";
            ((System.ComponentModel.ISupportInitialize)(this.objectDataProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
