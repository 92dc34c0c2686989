// Stand-in for the FastReport library (not the real one), written from the program's calls only.
// A Report holds its template string, its parameters and its named objects (text, picture, check
// box, barcode). The template is XML: every ReportPage element is a page, and every TextObject,
// PictureObject, CheckBoxObject or BarcodeObject element with a Name attribute is an object (Text
// gives the starting text); a blank template is one empty page. Prepare turns the visible objects
// ("name: value") and the parameters ("name = value") into text lines on prepared pages; Export
// with PDFExport writes those pages as a plain PDF, and Print prints them with the PrintSettings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Barcode;
using FastReport.Export;

namespace FastReport
{
    public class Report : Component, ISupportInitialize
    {
        private const int LinesPerPage = 60;
        private readonly List<ReportObject> _objects = new List<ReportObject>();
        private readonly SortedDictionary<string, object> _parameters = new SortedDictionary<string, object>(StringComparer.Ordinal);
        private string _template;

        public Report()
        {
            Pages = new List<ReportPage> { new ReportPage() };
            PreparedPages = new PreparedPages();
            PrintSettings = new PrintSettings();
        }

        /// <summary>The template's pages.</summary>
        public List<ReportPage> Pages { get; private set; }

        /// <summary>The pages made by the last Prepare.</summary>
        public PreparedPages PreparedPages { get; private set; }

        public PrintSettings PrintSettings { get; private set; }

        public bool IsPrinting { get; private set; }

        /// <summary>The template; setting it drops the objects, parameters and prepared pages.</summary>
        public string ReportResourceString
        {
            get { return _template; }
            set
            {
                _template = value;
                _objects.Clear();
                _parameters.Clear();
                Pages.Clear();
                PreparedPages.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    foreach (var e in XElement.Parse(value).DescendantsAndSelf())
                    {
                        var name = (string)e.Attribute("Name");
                        var text = (string)e.Attribute("Text");
                        switch (e.Name.LocalName)
                        {
                            case "ReportPage": Pages.Add(new ReportPage()); break;
                            case "TextObject": _objects.Add(new TextObject { Name = name, Text = text }); break;
                            case "BarcodeObject": _objects.Add(new BarcodeObject { Name = name, Text = text }); break;
                            case "PictureObject": _objects.Add(new PictureObject { Name = name }); break;
                            case "CheckBoxObject": _objects.Add(new CheckBoxObject { Name = name }); break;
                        }
                    }
                }
                if (Pages.Count == 0)
                    Pages.Add(new ReportPage());
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public void SetParameterValue(string name, object value)
        {
            _parameters[name] = value;
        }

        /// <summary>The template's object of that name, or null.</summary>
        public ReportObject FindObject(string name)
        {
            return _objects.Find(o => o.Name == name);
        }

        public void Prepare()
        {
            var lines = new List<string>();
            foreach (var o in _objects)
            {
                if (o.Visible)
                    lines.Add(o.Name + ": " + o.Value);
            }
            foreach (var p in _parameters)
                lines.Add(p.Key + " = " + Convert.ToString(p.Value, CultureInfo.CurrentCulture));

            PreparedPages.Clear();
            for (var i = 0; i == 0 || i < lines.Count; i += LinesPerPage)
                PreparedPages.Add(new ReportPage { Lines = lines.GetRange(i, Math.Min(LinesPerPage, lines.Count - i)) });
        }

        public void Export(ExportBase export, string fileName)
        {
            if (PreparedPages.Count == 0)
                Prepare();
            using (var stream = File.Create(fileName))
                export.Export(this, stream);
        }

        /// <summary>Prints the prepared pages as text lines inside each page's margins.</summary>
        public void Print()
        {
            if (PreparedPages.Count == 0)
                Prepare();
            using (var document = new PrintDocument())
            {
                var printer = document.PrinterSettings;
                if (!string.IsNullOrEmpty(PrintSettings.Printer))
                    printer.PrinterName = PrintSettings.Printer;
                printer.Copies = (short)PrintSettings.Copies;
                printer.Duplex = PrintSettings.Duplex;
                printer.Collate = PrintSettings.Collate;
                printer.MinimumPage = 1;
                printer.MaximumPage = PreparedPages.Count;
                printer.FromPage = 1;
                printer.ToPage = PreparedPages.Count;

                // PageNumbers is "from-to" (or one number); an unreadable bound keeps its default.
                var range = (PrintSettings.PageNumbers ?? string.Empty).Split('-');
                int number;
                if (range[0].Trim().Length > 0)
                {
                    printer.PrintRange = PrintRange.SomePages;
                    if (int.TryParse(range[0].Trim(), out number)) printer.FromPage = number;
                    if (int.TryParse(range[range.Length - 1].Trim(), out number)) printer.ToPage = number;
                }

                if (PrintSettings.ShowDialog)
                {
                    using (var dialog = new PrintDialog { Document = document, AllowSomePages = true })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                    }
                }

                var page = Math.Max(1, printer.FromPage) - 1;
                var last = Math.Min(PreparedPages.Count, printer.ToPage);
                if (page >= last)
                    return;
                document.PrintPage += (sender, e) =>
                {
                    var prepared = PreparedPages.GetPage(page);
                    // Margins are in millimetres, the printer's units hundredths of an inch.
                    var x = prepared.LeftMargin / 25.4f * 100;
                    var y = prepared.TopMargin / 25.4f * 100;
                    using (var font = new Font(FontFamily.GenericSansSerif, 10))
                    {
                        foreach (var line in prepared.Lines)
                        {
                            e.Graphics.DrawString(line, font, Brushes.Black, x, y);
                            y += font.GetHeight(e.Graphics);
                        }
                    }
                    e.HasMorePages = ++page < last;
                };
                IsPrinting = true;
                try
                {
                    document.Print();
                }
                finally
                {
                    IsPrinting = false;
                }
            }
        }
    }

    public class ReportPage
    {
        public ReportPage()
        {
            LeftMargin = RightMargin = TopMargin = BottomMargin = 10;
            Duplex = Duplex.Default;
            Lines = new List<string>();
        }

        /// <summary>Margins in millimetres.</summary>
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float TopMargin { get; set; }
        public float BottomMargin { get; set; }
        public Duplex Duplex { get; set; }

        /// <summary>The text lines of a prepared page.</summary>
        internal List<string> Lines { get; set; }
    }

    public class PreparedPages
    {
        private readonly List<ReportPage> _pages = new List<ReportPage>();

        public int Count
        {
            get { return _pages.Count; }
        }

        public ReportPage GetPage(int index)
        {
            return _pages[index];
        }

        internal void Add(ReportPage page)
        {
            _pages.Add(page);
        }

        internal void Clear()
        {
            _pages.Clear();
        }
    }

    public class PrintSettings
    {
        public PrintSettings()
        {
            ShowDialog = true;
            Copies = 1;
            Duplex = Duplex.Default;
        }

        public bool ShowDialog { get; set; }
        /// <summary>Printer name; empty means the default printer.</summary>
        public string Printer { get; set; }
        /// <summary>"from-to"; empty means all pages.</summary>
        public string PageNumbers { get; set; }
        public int Copies { get; set; }
        public Duplex Duplex { get; set; }
        public bool Collate { get; set; }
    }
}
