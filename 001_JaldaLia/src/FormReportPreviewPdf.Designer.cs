namespace JaldaLia
{
    partial class FormReportPreviewPdf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportPreviewPdf));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnZoomActualSize = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFitVisible = new System.Windows.Forms.ToolStripButton();
            this.btnZoomFitWidth = new System.Windows.Forms.ToolStripButton();
            this.btnZoomFitHeight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDisplayOneColumn = new System.Windows.Forms.ToolStripButton();
            this.btnDisplayTwoColumns = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.pdfDocumentView = new O2S.Components.PDFView4NET.PDFPageView();
            this.pdfDocument = new O2S.Components.PDFView4NET.PDFDocument(this.components);
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.toolStripSeparator3,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnZoomActualSize,
            this.btnFitVisible,
            this.btnZoomFitWidth,
            this.btnZoomFitHeight,
            this.toolStripSeparator1,
            this.btnDisplayOneColumn,
            this.btnDisplayTwoColumns});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnZoomActualSize
            // 
            this.btnZoomActualSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomActualSize.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomActualSize.Image")));
            this.btnZoomActualSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomActualSize.Name = "btnZoomActualSize";
            this.btnZoomActualSize.Size = new System.Drawing.Size(23, 22);
            this.btnZoomActualSize.Text = "Původní rozměry";
            this.btnZoomActualSize.Click += new System.EventHandler(this.btnZoomActualSize_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Tisknout dokument";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFitVisible
            // 
            this.btnFitVisible.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFitVisible.Image = ((System.Drawing.Image)(resources.GetObject("btnFitVisible.Image")));
            this.btnFitVisible.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFitVisible.Name = "btnFitVisible";
            this.btnFitVisible.Size = new System.Drawing.Size(23, 22);
            this.btnFitVisible.Text = "Přizpůsobit celou stránku oknu";
            this.btnFitVisible.Click += new System.EventHandler(this.btnFitVisible_Click);
            // 
            // btnZoomFitWidth
            // 
            this.btnZoomFitWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomFitWidth.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomFitWidth.Image")));
            this.btnZoomFitWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomFitWidth.Name = "btnZoomFitWidth";
            this.btnZoomFitWidth.Size = new System.Drawing.Size(23, 22);
            this.btnZoomFitWidth.Text = "Přizpůsobit šířce okna";
            this.btnZoomFitWidth.Click += new System.EventHandler(this.btnZoomFitWidth_Click);
            // 
            // btnZoomFitHeight
            // 
            this.btnZoomFitHeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomFitHeight.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomFitHeight.Image")));
            this.btnZoomFitHeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomFitHeight.Name = "btnZoomFitHeight";
            this.btnZoomFitHeight.Size = new System.Drawing.Size(23, 22);
            this.btnZoomFitHeight.Text = "Přizpůsobit výšce okna";
            this.btnZoomFitHeight.Click += new System.EventHandler(this.btnZoomFitHeight_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDisplayOneColumn
            // 
            this.btnDisplayOneColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDisplayOneColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplayOneColumn.Image")));
            this.btnDisplayOneColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisplayOneColumn.Name = "btnDisplayOneColumn";
            this.btnDisplayOneColumn.Size = new System.Drawing.Size(23, 22);
            this.btnDisplayOneColumn.Text = "Stránky zobrazit pod sebou";
            this.btnDisplayOneColumn.Click += new System.EventHandler(this.btnDisplayOneColumn_Click);
            // 
            // btnDisplayTwoColumns
            // 
            this.btnDisplayTwoColumns.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDisplayTwoColumns.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplayTwoColumns.Image")));
            this.btnDisplayTwoColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisplayTwoColumns.Name = "btnDisplayTwoColumns";
            this.btnDisplayTwoColumns.Size = new System.Drawing.Size(23, 22);
            this.btnDisplayTwoColumns.Text = "Stránky zobrazit vedle sebe";
            this.btnDisplayTwoColumns.Click += new System.EventHandler(this.btnDisplayTwoColumns_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 22);
            this.btnSave.Text = "Uložit dokument";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pdfDocumentView
            // 
            this.pdfDocumentView.AutoSize = true;
            this.pdfDocumentView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pdfDocumentView.DefaultEllipseAnnotationBorderWidth = 1D;
            this.pdfDocumentView.DefaultInkAnnotationWidth = 1D;
            this.pdfDocumentView.DefaultRectangleAnnotationBorderWidth = 1D;
            this.pdfDocumentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfDocumentView.Document = this.pdfDocument;
            this.pdfDocumentView.DownscaleLargeImages = false;
            this.pdfDocumentView.EnableRepeatedKeys = false;
            this.pdfDocumentView.HorizontalPageSpacing = 5;
            this.pdfDocumentView.Location = new System.Drawing.Point(0, 25);
            this.pdfDocumentView.Name = "pdfDocumentView";
            this.pdfDocumentView.PageDisplayLayout = O2S.Components.PDFView4NET.PDFPageDisplayLayout.OneColumn;
            this.pdfDocumentView.PageNumber = 0;
            this.pdfDocumentView.PageShadowHeight = 7;
            this.pdfDocumentView.PageShadowWidth = 7;
            this.pdfDocumentView.RenderingProgressColor = System.Drawing.Color.Empty;
            this.pdfDocumentView.RequiredFormFieldHighlightColor = System.Drawing.Color.Empty;
            this.pdfDocumentView.ScrollPosition = new System.Drawing.Point(0, 0);
            this.pdfDocumentView.Size = new System.Drawing.Size(984, 614);
            this.pdfDocumentView.SubstituteFonts = null;
            this.pdfDocumentView.TabIndex = 1;
            this.pdfDocumentView.VerticalPageSpacing = 5;
            this.pdfDocumentView.WorkMode = O2S.Components.PDFView4NET.UserInteractiveWorkMode.Select;
            this.pdfDocumentView.ZoomMode = O2S.Components.PDFView4NET.PDFZoomMode.FitWidth;
            // 
            // pdfDocument
            // 
            this.pdfDocument.Metadata = null;
            this.pdfDocument.PageLayout = O2S.Components.PDFView4NET.PDFPageLayout.None;
            this.pdfDocument.PageMode = O2S.Components.PDFView4NET.PDFPageMode.UseNone;
            // 
            // FormReportPreviewPdf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 639);
            this.Controls.Add(this.pdfDocumentView);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormReportPreviewPdf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AutoVIP - Tisk";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportPreviewPdf_FormClosing);
            this.Load += new System.EventHandler(this.FormReportPreviewPdf_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private O2S.Components.PDFView4NET.PDFPageView pdfDocumentView;
        private O2S.Components.PDFView4NET.PDFDocument pdfDocument;
        private System.Windows.Forms.ToolStripButton btnZoomActualSize;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnFitVisible;
        private System.Windows.Forms.ToolStripButton btnZoomFitWidth;
        private System.Windows.Forms.ToolStripButton btnZoomFitHeight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnDisplayOneColumn;
        private System.Windows.Forms.ToolStripButton btnDisplayTwoColumns;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnSave;
    }
}
