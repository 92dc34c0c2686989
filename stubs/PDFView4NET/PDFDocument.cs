// Stand-in for the O2S PDFView4NET library (not the real one), written from the program's calls. A
// PDFDocument loads a PDF from a file or a stream and saves it (the same bytes unless its pages were
// appended to or it was protected), counts its pages (/Type /Page objects), appends the pages of
// another document, protects it (printing allowed, owner password) and prints it through
// System.Drawing.Printing with the settings it is given, each page as a plain numbered page: page
// contents are not drawn. The serial number the program passes is kept as given; no key is made or
// checked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using O2S.Components.PDFView4NET.Printing;
using PdfStandIn;

namespace O2S.Components.PDFView4NET
{
    public class PDFDocument : Component
    {
        private string _filePath;
        private byte[] _bytes;
        private SortedDictionary<int, PdfObject> _objects;
        private string _trailer;
        private bool _changed;
        private bool _encrypted;

        public PDFDocument()
        {
        }

        public PDFDocument(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Raised when a document is loaded, changed or closed.</summary>
        internal event EventHandler Changed;

        public string SerialNumber { get; set; }
        public string Metadata { get; set; }
        public PDFPageLayout PageLayout { get; set; }
        public PDFPageMode PageMode { get; set; }

        /// <summary>Setting a path loads the file; null or empty closes the document.</summary>
        public string FilePath
        {
            get { return _filePath; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    Close();
                else
                    Load(File.ReadAllBytes(value));
                _filePath = value;
            }
        }

        public int PageCount
        {
            get { return _objects == null ? 0 : _objects.Values.Count(o => PdfFile.IsType(o, "Page")); }
        }

        /// <summary>Reads the PDF from the stream's position to its end; the stream stays open.</summary>
        public void Load(Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            Load(buffer.ToArray());
        }

        public void Save(string path)
        {
            File.WriteAllBytes(path, GetBytes());
        }

        public void Save(Stream stream)
        {
            var bytes = GetBytes();
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Adds the pages of the document after this one's (an empty document gets them alone).</summary>
        public void AppendDocument(PDFDocument document)
        {
            if (_encrypted || document._encrypted)
                throw new NotSupportedException("Encrypted PDF documents cannot be merged.");
            if (_objects == null)
            {
                _objects = new SortedDictionary<int, PdfObject>
                {
                    { 1, new PdfObject { Dictionary = "<< /Type /Catalog /Pages 2 0 R >>" } },
                    { 2, new PdfObject { Dictionary = "<< /Type /Pages /Kids [] /Count 0 >>" } }
                };
            }
            if (document._objects != null)
                PdfFile.Append(_objects, document._objects);
            _changed = true;
            OnChanged();
        }

        /// <summary>
        /// Encrypts the document so that it opens without a password and may be printed, while
        /// other changes need the owner password.
        /// </summary>
        public void Protect(string ownerPassword)
        {
            if (_encrypted || _objects == null)
                throw new NotSupportedException("Only a loaded, unencrypted PDF document can be protected.");
            _trailer = PdfFile.Encrypt(_objects, ownerPassword);
            _encrypted = true;
            _changed = true;
        }

        /// <summary>
        /// Prints the pages (all, or FromPage to ToPage when the printer settings ask for some) to
        /// the printer settings given, each as a plain page showing its number.
        /// </summary>
        public void Print(PDFPrintSettings settings)
        {
            var count = PageCount;
            var printer = settings.PrinterSettings;
            var page = printer.PrintRange == PrintRange.SomePages ? Math.Max(1, printer.FromPage) : 1;
            var last = printer.PrintRange == PrintRange.SomePages ? Math.Min(count, printer.ToPage) : count;
            if (page > last)
                return;
            using (var document = new PrintDocument())
            {
                document.PrinterSettings = printer;
                document.DocumentName = settings.DocumentName ?? string.Empty;
                document.PrintPage += (sender, e) =>
                {
                    var bounds = settings.PageScaling == PageScaling.FitToPrinterMargins ? e.MarginBounds : e.PageBounds;
                    DrawPage(e.Graphics, bounds, page, count);
                    e.HasMorePages = ++page <= last;
                };
                document.Print();
            }
        }

        public void Close()
        {
            _filePath = null;
            _bytes = null;
            _objects = null;
            _trailer = null;
            _changed = _encrypted = false;
            OnChanged();
        }

        /// <summary>Draws a plain page: its frame and "number / count" in the middle.</summary>
        internal static void DrawPage(Graphics graphics, Rectangle bounds, int number, int count)
        {
            graphics.DrawRectangle(Pens.Gray, bounds);
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(6, bounds.Width / 30f), GraphicsUnit.World))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                graphics.DrawString(number + " / " + count, font, Brushes.Black, bounds, format);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        private void Load(byte[] bytes)
        {
            var head = PdfWriter.Latin1.GetString(bytes, 0, Math.Min(bytes.Length, 1024));
            if (!head.Contains("%PDF-"))
                throw new InvalidDataException("The data is not a PDF document.");
            Close();
            _bytes = bytes;
            _objects = PdfFile.Read(bytes);
            _encrypted = PdfFile.IsEncrypted(bytes);
            OnChanged();
        }

        private byte[] GetBytes()
        {
            if (_objects == null)
                throw new InvalidOperationException("No PDF document is loaded.");
            if (!_changed)
                return _bytes;
            return PdfWriter.Write(_objects, "/Root " + PdfFile.Catalog(_objects) + " 0 R " + _trailer);
        }

        private void OnChanged()
        {
            var handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
