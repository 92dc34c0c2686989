// Part of the stand-in for O2S PDFView4NET (not the real library): reads a PDF's objects, joins the
// pages of two PDFs and encrypts a PDF with the standard security handler (RC4, 40-bit key).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using PdfStandIn;

namespace O2S.Components.PDFView4NET
{
    internal static class PdfFile
    {
        private static readonly Regex ObjectStart = new Regex(@"(\d+)\s+(\d+)\s+obj\b");
        private static readonly Regex StreamStart = new Regex(@"\bstream(\r\n|\n)");
        private static readonly Regex Reference = new Regex(@"(\d+)\s+(\d+)\s+R\b");
        private static readonly byte[] Padding =
        {
            0x28, 0xBF, 0x4E, 0x5E, 0x4E, 0x75, 0x8A, 0x41, 0x64, 0x00, 0x4E, 0x56, 0xFF, 0xFA, 0x01, 0x08,
            0x2E, 0x2E, 0x00, 0xB6, 0xD0, 0x68, 0x3E, 0x80, 0x2F, 0x0C, 0xA9, 0xFE, 0x64, 0x53, 0x69, 0x7A
        };

        public static bool IsEncrypted(byte[] pdf)
        {
            return Regex.IsMatch(PdfWriter.Latin1.GetString(pdf), @"/Encrypt\s+\d+\s+\d+\s+R");
        }

        /// <summary>
        /// The objects of the file by number, a later definition replacing an earlier one; objects
        /// packed in object streams are unpacked, cross-reference streams left out.
        /// </summary>
        public static SortedDictionary<int, PdfObject> Read(byte[] pdf)
        {
            var text = PdfWriter.Latin1.GetString(pdf);
            var objects = new SortedDictionary<int, PdfObject>();
            for (var m = ObjectStart.Match(text); m.Success; )
            {
                var start = m.Index + m.Length;
                var end = text.IndexOf("endobj", start, StringComparison.Ordinal);
                if (end < 0)
                    break;
                var o = new PdfObject { Generation = int.Parse(m.Groups[2].Value) };
                var stream = StreamStart.Match(text, start);
                if (stream.Success && stream.Index < end)
                {
                    o.Dictionary = text.Substring(start, stream.Index - start).Trim();
                    var dataStart = stream.Index + stream.Length;
                    var dataEnd = text.IndexOf("endstream", dataStart, StringComparison.Ordinal);
                    if (dataEnd < 0)
                        break;
                    o.Stream = new byte[dataEnd - dataStart];
                    Array.Copy(pdf, dataStart, o.Stream, 0, o.Stream.Length);
                    end = text.IndexOf("endobj", dataEnd, StringComparison.Ordinal);
                    if (end < 0)
                        break;
                }
                else
                {
                    o.Dictionary = text.Substring(start, end - start).Trim();
                }
                objects[int.Parse(m.Groups[1].Value)] = o;
                m = ObjectStart.Match(text, end + 6);
            }

            foreach (var o in objects.Values.Where(o => o.Stream != null).ToList())
                o.Stream = CutToLength(o, objects);
            foreach (var entry in objects.Where(e => IsType(e.Value, "XRef") || IsType(e.Value, "ObjStm")).ToList())
            {
                objects.Remove(entry.Key);
                if (IsType(entry.Value, "ObjStm"))
                    Unpack(entry.Value, objects);
            }
            return objects;
        }

        public static bool IsType(PdfObject o, string type)
        {
            return Regex.IsMatch(o.Dictionary, @"/Type\s*/" + type + @"(?![A-Za-z0-9])");
        }

        /// <summary>The number of the object the dictionary's key refers to, or -1.</summary>
        public static int RefOf(PdfObject o, string key)
        {
            var m = Regex.Match(o.Dictionary, "/" + key + @"\s+(\d+)\s+\d+\s+R");
            return m.Success ? int.Parse(m.Groups[1].Value) : -1;
        }

        public static int Catalog(SortedDictionary<int, PdfObject> objects)
        {
            return objects.FirstOrDefault(e => IsType(e.Value, "Catalog")).Key;
        }

        /// <summary>
        /// Adds the source's pages after the target's: the source objects (without its catalog) get
        /// numbers above the target's, and the source's page tree becomes the last kid of the
        /// target's root page tree node.
        /// </summary>
        public static void Append(SortedDictionary<int, PdfObject> target, SortedDictionary<int, PdfObject> source)
        {
            var sourceCatalog = Catalog(source);
            if (sourceCatalog == 0)
                return;
            var offset = target.Keys.Max();
            foreach (var entry in source.Where(e => e.Key != sourceCatalog))
            {
                target[entry.Key + offset] = new PdfObject
                {
                    Dictionary = Reference.Replace(entry.Value.Dictionary, r => (int.Parse(r.Groups[1].Value) + offset) + " 0 R"),
                    Stream = entry.Value.Stream
                };
            }

            var rootNumber = RefOf(target[Catalog(target)], "Pages");
            var root = target[rootNumber];
            var addedNumber = RefOf(source[sourceCatalog], "Pages") + offset;
            var added = target[addedNumber];
            added.Dictionary = "<< /Parent " + rootNumber + " 0 R " + added.Dictionary.Substring(added.Dictionary.IndexOf("<<", StringComparison.Ordinal) + 2);
            root.Dictionary = Regex.Replace(root.Dictionary, @"/Kids\s*\[([^\]]*)\]", "/Kids [$1 " + addedNumber + " 0 R]");
            root.Dictionary = Regex.Replace(root.Dictionary, @"/Count\s+\d+", "/Count " + (Count(root) + Count(added)));
        }

        /// <summary>
        /// Encrypts every string and stream for an empty user password and the given owner
        /// password, allowing printing only; returns the trailer entries the file then needs.
        /// </summary>
        public static string Encrypt(SortedDictionary<int, PdfObject> objects, string ownerPassword)
        {
            const int permissions = -60;
            var id = Guid.NewGuid().ToByteArray();
            var owner = Rc4(Md5(Pad(ownerPassword)).Take(5).ToArray(), Pad(string.Empty));
            var key = Md5(Pad(string.Empty).Concat(owner).Concat(BitConverter.GetBytes(permissions)).Concat(id).ToArray()).Take(5).ToArray();
            var user = Rc4(key, Padding);

            foreach (var entry in objects)
            {
                int n = entry.Key, g = entry.Value.Generation;
                var objectKey = Md5(key.Concat(new[] { (byte)n, (byte)(n >> 8), (byte)(n >> 16), (byte)g, (byte)(g >> 8) }).ToArray()).Take(10).ToArray();
                entry.Value.Dictionary = EncryptStrings(entry.Value.Dictionary, objectKey);
                if (entry.Value.Stream != null)
                    entry.Value.Stream = Rc4(objectKey, entry.Value.Stream);
            }
            var number = objects.Keys.Max() + 1;
            objects[number] = new PdfObject { Dictionary = string.Format("<< /Filter /Standard /V 1 /R 2 /O <{0}> /U <{1}> /P {2} >>", Hex(owner), Hex(user), permissions) };
            return string.Format("/Encrypt {0} 0 R /ID [<{1}> <{1}>]", number, Hex(id));
        }

        private static int Count(PdfObject pages)
        {
            var m = Regex.Match(pages.Dictionary, @"/Count\s+(\d+)");
            return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }

        /// <summary>The stream cut to its /Length (direct or indirect), else without the end of line before endstream.</summary>
        private static byte[] CutToLength(PdfObject o, SortedDictionary<int, PdfObject> objects)
        {
            var m = Regex.Match(o.Dictionary, @"/Length\s+(\d+)(\s+\d+\s+R)?");
            PdfObject lengthObject;
            int length = -1;
            if (m.Success && !m.Groups[2].Success)
                length = int.Parse(m.Groups[1].Value);
            else if (m.Success && objects.TryGetValue(int.Parse(m.Groups[1].Value), out lengthObject))
                int.TryParse(lengthObject.Dictionary, out length);
            if (length < 0 || length > o.Stream.Length)
            {
                length = o.Stream.Length;
                if (length > 0 && o.Stream[length - 1] == '\n') length--;
                if (length > 0 && o.Stream[length - 1] == '\r') length--;
            }
            return o.Stream.Take(length).ToArray();
        }

        private static void Unpack(PdfObject objectStream, SortedDictionary<int, PdfObject> objects)
        {
            var data = objectStream.Stream;
            if (objectStream.Dictionary.Contains("/FlateDecode"))
            {
                // zlib data: a two-byte header, then deflate.
                using (var inflated = new MemoryStream())
                using (var deflate = new DeflateStream(new MemoryStream(data, 2, data.Length - 2), CompressionMode.Decompress))
                {
                    deflate.CopyTo(inflated);
                    data = inflated.ToArray();
                }
            }
            var text = PdfWriter.Latin1.GetString(data);
            var count = int.Parse(Regex.Match(objectStream.Dictionary, @"/N\s+(\d+)").Groups[1].Value);
            var first = int.Parse(Regex.Match(objectStream.Dictionary, @"/First\s+(\d+)").Groups[1].Value);
            var header = text.Substring(0, first).Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            for (var i = 0; i < count; i++)
            {
                var start = first + header[2 * i + 1];
                var end = i + 1 < count ? first + header[2 * i + 3] : text.Length;
                if (!objects.ContainsKey(header[2 * i]))
                    objects[header[2 * i]] = new PdfObject { Dictionary = text.Substring(start, end - start).Trim() };
            }
        }

        /// <summary>Replaces each literal or hex string of the text by its encryption, written in hex.</summary>
        private static string EncryptStrings(string text, byte[] key)
        {
            var result = new StringBuilder();
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (c == '<' && i + 1 < text.Length && text[i + 1] == '<')
                {
                    result.Append("<<");
                    i++;
                }
                else if (c == '<')
                {
                    var end = text.IndexOf('>', i);
                    var hex = Regex.Replace(text.Substring(i + 1, end - i - 1), @"\s", string.Empty);
                    if (hex.Length % 2 == 1) hex += "0";
                    var bytes = Enumerable.Range(0, hex.Length / 2).Select(k => Convert.ToByte(hex.Substring(2 * k, 2), 16)).ToArray();
                    result.Append('<').Append(Hex(Rc4(key, bytes))).Append('>');
                    i = end;
                }
                else if (c == '(')
                {
                    var bytes = new List<byte>();
                    for (var depth = 1; ; )
                    {
                        c = text[++i];
                        if (c == '\\')
                        {
                            c = text[++i];
                            var escape = "nrtbf".IndexOf(c);
                            if (escape >= 0)
                                bytes.Add((byte)"\n\r\t\b\f"[escape]);
                            else if (c >= '0' && c <= '7')
                            {
                                var value = 0;
                                for (var digits = 0; digits < 3 && text[i] >= '0' && text[i] <= '7'; digits++, i++)
                                    value = value * 8 + (text[i] - '0');
                                bytes.Add((byte)value);
                                i--;
                            }
                            else if (c == '\r' && text[i + 1] == '\n')
                                i++;
                            else if (c != '\r' && c != '\n')
                                bytes.Add((byte)c);
                            continue;
                        }
                        if (c == '(') depth++;
                        if (c == ')' && --depth == 0) break;
                        bytes.Add((byte)c);
                    }
                    result.Append('<').Append(Hex(Rc4(key, bytes.ToArray()))).Append('>');
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        private static byte[] Pad(string password)
        {
            return PdfWriter.Latin1.GetBytes(password ?? string.Empty).Concat(Padding).Take(32).ToArray();
        }

        private static byte[] Md5(byte[] data)
        {
            using (var md5 = MD5.Create())
                return md5.ComputeHash(data);
        }

        private static byte[] Rc4(byte[] key, byte[] data)
        {
            var s = Enumerable.Range(0, 256).Select(k => (byte)k).ToArray();
            for (int i = 0, j = 0; i < 256; i++)
            {
                j = (j + s[i] + key[i % key.Length]) & 255;
                var t = s[i]; s[i] = s[j]; s[j] = t;
            }
            var result = new byte[data.Length];
            for (int k = 0, i = 0, j = 0; k < data.Length; k++)
            {
                i = (i + 1) & 255;
                j = (j + s[i]) & 255;
                var t = s[i]; s[i] = s[j]; s[j] = t;
                result[k] = (byte)(data[k] ^ s[(s[i] + s[j]) & 255]);
            }
            return result;
        }

        private static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", string.Empty);
        }
    }
}
