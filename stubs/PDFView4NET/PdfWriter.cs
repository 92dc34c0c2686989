// Part of the stand-ins for FastReport and O2S PDFView4NET (not the real libraries): one PDF object
// and a writer that puts objects into a plain PDF file with its cross-reference table. The file is
// compiled into both stand-ins (FastReport links it), so both write PDFs the same way.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PdfStandIn
{
    internal sealed class PdfObject
    {
        public int Generation;
        /// <summary>The object's text without its stream (a dictionary, array, number ...).</summary>
        public string Dictionary;
        /// <summary>The stream's bytes as stored in the file, or null.</summary>
        public byte[] Stream;
    }

    internal static class PdfWriter
    {
        /// <summary>One byte per char: PDF syntax is read and written as ISO-8859-1 text.</summary>
        public static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        /// <summary>
        /// Writes the objects under their numbers; trailer holds the trailer entries besides /Size
        /// (at least "/Root n 0 R"). Numbers missing between 1 and the highest are listed as free.
        /// </summary>
        public static byte[] Write(SortedDictionary<int, PdfObject> objects, string trailer)
        {
            var output = new MemoryStream();
            var offsets = new Dictionary<int, long>();
            Put(output, "%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            foreach (var o in objects)
            {
                offsets[o.Key] = output.Position;
                Put(output, string.Format("{0} {1} obj\n{2}\n", o.Key, o.Value.Generation, o.Value.Dictionary));
                if (o.Value.Stream != null)
                {
                    Put(output, "stream\n");
                    output.Write(o.Value.Stream, 0, o.Value.Stream.Length);
                    Put(output, "\nendstream\n");
                }
                Put(output, "endobj\n");
            }

            var xref = output.Position;
            var size = objects.Count == 0 ? 1 : objects.Keys.Max() + 1;
            var table = new StringBuilder(string.Format("xref\n0 {0}\n0000000000 65535 f\r\n", size));
            for (var n = 1; n < size; n++)
                table.Append(offsets.ContainsKey(n)
                    ? string.Format("{0:D10} {1:D5} n\r\n", offsets[n], objects[n].Generation)
                    : "0000000000 00000 f\r\n");
            table.AppendFormat("trailer\n<< /Size {0} {1} >>\nstartxref\n{2}\n%%EOF\n", size, trailer, xref);
            Put(output, table.ToString());
            return output.ToArray();
        }

        private static void Put(Stream output, string text)
        {
            var bytes = Latin1.GetBytes(text);
            output.Write(bytes, 0, bytes.Length);
        }
    }
}
