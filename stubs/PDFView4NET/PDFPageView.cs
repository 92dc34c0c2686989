// Stand-in for the O2S PDFView4NET library (not the real one): the page-view control. It shows the
// pages of its Document as plain A4 sheets numbered "n / count", in one or two columns, fitted to
// the width, the height or the whole view, or at a zoom in percent. Page contents are not drawn.
// The annotation, rendering, font and key settings the designer sets are only kept.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace O2S.Components.PDFView4NET
{
    public enum PDFPageDisplayLayout
    {
        OneColumn,
        TwoColumns
    }

    public enum PDFZoomMode
    {
        FitWidth,
        FitHeight,
        FitVisible,
        /// <summary>The zoom set through PDFPageView.Zoom.</summary>
        Custom
    }

    public enum PDFPageLayout
    {
        None
    }

    public enum PDFPageMode
    {
        UseNone
    }

    public enum UserInteractiveWorkMode
    {
        Select
    }

    public class PDFPageView : UserControl
    {
        private const float PageWidth = 595, PageHeight = 842;
        private PDFDocument _document;
        private PDFPageDisplayLayout _pageDisplayLayout;
        private PDFZoomMode _zoomMode;
        private int _zoom = 100;

        public PDFPageView()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = SystemColors.AppWorkspace;
            HorizontalPageSpacing = VerticalPageSpacing = 5;
        }

        public PDFDocument Document
        {
            get { return _document; }
            set
            {
                if (_document != null) _document.Changed -= DocumentChanged;
                _document = value;
                if (_document != null) _document.Changed += DocumentChanged;
                UpdateLayout();
            }
        }

        public PDFPageDisplayLayout PageDisplayLayout
        {
            get { return _pageDisplayLayout; }
            set { _pageDisplayLayout = value; UpdateLayout(); }
        }

        public PDFZoomMode ZoomMode
        {
            get { return _zoomMode; }
            set { _zoomMode = value; UpdateLayout(); }
        }

        /// <summary>Zoom in percent (100 is actual size); setting it switches ZoomMode to Custom.</summary>
        public int Zoom
        {
            get { return _zoom; }
            set { _zoom = value; ZoomMode = PDFZoomMode.Custom; }
        }

        public int HorizontalPageSpacing { get; set; }
        public int VerticalPageSpacing { get; set; }
        public int PageShadowWidth { get; set; }
        public int PageShadowHeight { get; set; }
        public int PageNumber { get; set; }
        public UserInteractiveWorkMode WorkMode { get; set; }
        public double DefaultEllipseAnnotationBorderWidth { get; set; }
        public double DefaultInkAnnotationWidth { get; set; }
        public double DefaultRectangleAnnotationBorderWidth { get; set; }
        public bool DownscaleLargeImages { get; set; }
        public bool EnableRepeatedKeys { get; set; }
        public Color RenderingProgressColor { get; set; }
        public Color RequiredFormFieldHighlightColor { get; set; }
        public string[] SubstituteFonts { get; set; }

        public Point ScrollPosition
        {
            get { return new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y); }
            set { AutoScrollPosition = value; }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var count = _document == null ? 0 : _document.PageCount;
            var columns = Columns;
            var size = PageSize();
            for (var i = 0; i < count; i++)
            {
                var page = new Rectangle(
                    AutoScrollPosition.X + HorizontalPageSpacing + i % columns * (size.Width + HorizontalPageSpacing),
                    AutoScrollPosition.Y + VerticalPageSpacing + i / columns * (size.Height + VerticalPageSpacing),
                    size.Width, size.Height);
                if (!page.IntersectsWith(e.ClipRectangle))
                    continue;
                page.Offset(PageShadowWidth, PageShadowHeight);
                e.Graphics.FillRectangle(Brushes.DimGray, page);
                page.Offset(-PageShadowWidth, -PageShadowHeight);
                e.Graphics.FillRectangle(Brushes.White, page);
                PDFDocument.DrawPage(e.Graphics, page, i + 1, count);
            }
        }

        private int Columns
        {
            get { return _pageDisplayLayout == PDFPageDisplayLayout.TwoColumns ? 2 : 1; }
        }

        /// <summary>A page's size on screen for the zoom mode.</summary>
        private Size PageSize()
        {
            var columns = Columns;
            var toWidth = (ClientSize.Width - (columns + 1) * HorizontalPageSpacing - PageShadowWidth) / (columns * PageWidth);
            var toHeight = (ClientSize.Height - 2 * VerticalPageSpacing - PageShadowHeight) / PageHeight;
            float scale;
            switch (_zoomMode)
            {
                case PDFZoomMode.FitWidth: scale = toWidth; break;
                case PDFZoomMode.FitHeight: scale = toHeight; break;
                case PDFZoomMode.FitVisible: scale = Math.Min(toWidth, toHeight); break;
                default: scale = _zoom / 100f * 96 / 72; break;
            }
            scale = Math.Max(scale, 0.05f);
            return new Size((int)(PageWidth * scale), (int)(PageHeight * scale));
        }

        private void UpdateLayout()
        {
            var count = _document == null ? 0 : _document.PageCount;
            var columns = Columns;
            var rows = (count + columns - 1) / columns;
            var size = PageSize();
            AutoScrollMinSize = count == 0 ? Size.Empty : new Size(
                columns * (size.Width + HorizontalPageSpacing) + HorizontalPageSpacing + PageShadowWidth,
                rows * (size.Height + VerticalPageSpacing) + VerticalPageSpacing + PageShadowHeight);
            Invalidate();
        }

        private void DocumentChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }
    }
}
