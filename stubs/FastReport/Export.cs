// Stand-in for the FastReport library (not the real one): exports of a prepared report. PDFExport
// writes one A4 PDF page per prepared page, its text lines in Helvetica (WinAnsi encoding); Czech
// letters outside WinAnsi get their own codes through the font's /Differences, other chars outside
// it become '?'.
using System.Collections.Generic;
using System.IO;
using System.Text;
using PdfStandIn;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        internal abstract void Export(Report report, Stream stream);
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        // Chars above U+00FF and their codes: first the Czech letters, named in CzechGlyphs, then
        // WinAnsi's own (euro, quotes, dashes ...).
        private const string Special = "\u0160\u0164\u017d\u0161\u0165\u017e\u010c\u011a\u010e\u0147\u0158\u016e\u010d\u011b\u010f\u0148\u0159\u016f" +
                                       "\u20ac\u201a\u201e\u2026\u2018\u2019\u201c\u201d\u2022\u2013\u2014\u2122";
        private static readonly int[] SpecialCodes = { 138, 141, 142, 154, 157, 158, 200, 204, 207, 210, 216, 217, 232, 236, 239, 242, 248, 249,
                                                       128, 130, 132, 133, 145, 146, 147, 148, 149, 150, 151, 153 };
        private static readonly string[] CzechGlyphs = { "Scaron", "Tcaron", "Zcaron", "scaron", "tcaron", "zcaron", "Ccaron", "Ecaron", "Dcaron", "Ncaron", "Rcaron", "Uring", "ccaron", "ecaron", "dcaron", "ncaron", "rcaron", "uring" };

        internal override void Export(Report report, Stream stream)
        {
            var differences = new StringBuilder();
            for (var i = 0; i < CzechGlyphs.Length; i++)
                differences.AppendFormat(" {0} /{1}", SpecialCodes[i], CzechGlyphs[i]);

            var count = report.PreparedPages.Count;
            var kids = new StringBuilder();
            var objects = new SortedDictionary<int, PdfObject>
            {
                { 1, new PdfObject { Dictionary = "<< /Type /Catalog /Pages 2 0 R >>" } },
                { 3, new PdfObject { Dictionary = "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences [" + differences + " ] >> >>" } }
            };
            for (var i = 0; i < count; i++)
            {
                var page = report.PreparedPages.GetPage(i);
                // Millimetres to points; lines go down from the top margin of the 842 pt high page.
                var content = new StringBuilder();
                content.AppendFormat("BT /F1 10 Tf 12 TL {0:0} {1:0} Td", page.LeftMargin * 72 / 25.4, 842 - page.TopMargin * 72 / 25.4 - 10);
                foreach (var line in page.Lines)
                    content.Append(" (").Append(Encode(line)).Append(") Tj T*");
                content.Append(" ET");

                var data = PdfWriter.Latin1.GetBytes(content.ToString());
                objects[4 + 2 * i] = new PdfObject { Dictionary = string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {0} 0 R >>", 5 + 2 * i) };
                objects[5 + 2 * i] = new PdfObject { Dictionary = string.Format("<< /Length {0} >>", data.Length), Stream = data };
                kids.AppendFormat(" {0} 0 R", 4 + 2 * i);
            }
            objects[2] = new PdfObject { Dictionary = string.Format("<< /Type /Pages /Kids [{0} ] /Count {1} >>", kids, count) };

            var pdf = PdfWriter.Write(objects, "/Root 1 0 R");
            stream.Write(pdf, 0, pdf.Length);
        }

        /// <summary>The text as a literal string's content, one char per byte of the font's encoding.</summary>
        private static string Encode(string text)
        {
            var result = new StringBuilder();
            foreach (var c in text ?? string.Empty)
            {
                var special = Special.IndexOf(c);
                if (special >= 0)
                    result.Append((char)SpecialCodes[special]);
                else if (c == '(' || c == ')' || c == '\\')
                    result.Append('\\').Append(c);
                else if ((c >= ' ' && c <= '~') || (c >= '\u00a0' && c <= '\u00ff' && System.Array.IndexOf(SpecialCodes, (int)c, 0, CzechGlyphs.Length) < 0))
                    result.Append(c);
                else
                    result.Append('?');
            }
            return result.ToString();
        }
    }
}
