// Stand-in for the Pechkin HTML-to-PDF library (a wkhtmltopdf wrapper), which is not on NuGet here.
// It does not render HTML: it takes the text of the page (tags dropped, entities decoded), lays it
// out line by line in Helvetica and writes a small valid PDF, with the footer's right text at the
// bottom of each page. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Pechkin
{
    public class GlobalConfig
    {
    }

    public class FooterSettings
    {
        internal double FontSize = 8;
        internal string FontName = "Helvetica";
        internal string RightText = "";

        public FooterSettings SetFontSize(double size) { FontSize = size; return this; }
        /// <summary>
        /// The font name is stored but never used: the footer is always drawn in Helvetica, at
        /// twice the given size and never below 5, whereas Pechkin's footer uses the font and size
        /// it is given.
        /// </summary>
        public FooterSettings SetFontName(string name) { FontName = name; return this; }
        public FooterSettings SetRightText(string text) { RightText = text ?? ""; return this; }
    }

    public class ObjectConfig
    {
        internal bool PrintBackground;
        internal bool ScreenMediaType;

        public FooterSettings Footer { get; } = new FooterSettings();

        /// <summary>
        /// Both flags are only stored and never read by Convert, so they change nothing in this
        /// stub, unlike Pechkin, where they decide whether backgrounds are printed and which CSS
        /// media type wkhtmltopdf renders with.
        /// </summary>
        public ObjectConfig SetPrintBackground(bool value) { PrintBackground = value; return this; }
        public ObjectConfig SetScreenMediaType(bool value) { ScreenMediaType = value; return this; }
    }

    public interface IConverter
    {
        byte[] Convert(ObjectConfig doc, string html);
    }

    public class SimplePechkin : IConverter
    {
        const int LinesPerPage = 58, CharsPerLine = 95;

        /// <summary>
        /// The GlobalConfig is ignored, so paper size, margins and other global settings never
        /// change the output, unlike Pechkin, which passes them on to wkhtmltopdf.
        /// </summary>
        public SimplePechkin(GlobalConfig config)
        {
        }

        public byte[] Convert(ObjectConfig doc, string html)
        {
            var lines = new List<string>();
            foreach (var para in PageText(html ?? "").Split('\n'))
                lines.AddRange(Wrap(para.TrimEnd()));
            while (lines.Count > 0 && lines[lines.Count - 1] == "") lines.RemoveAt(lines.Count - 1);
            var pages = new List<List<string>>();
            for (int i = 0; i < lines.Count || pages.Count == 0; i += LinesPerPage)
                pages.Add(lines.Skip(i).Take(LinesPerPage).ToList());
            return Pdf(pages, doc?.Footer ?? new FooterSettings());
        }

        static string PageText(string html)
        {
            string s = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<\s*(br|/p|/div|/tr|/h\d|/li|/table)[^>]*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<\s*/t[dh]\s*>", "  ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = WebUtility.HtmlDecode(s).Replace('\u00A0', ' ');
            return Regex.Replace(s, @"[ \t]*\n[ \t]*", "\n").Trim();
        }

        static IEnumerable<string> Wrap(string para)
        {
            if (para.Length == 0) { yield return ""; yield break; }
            while (para.Length > CharsPerLine)
            {
                int cut = para.LastIndexOf(' ', CharsPerLine);
                if (cut <= 0) cut = CharsPerLine;
                yield return para.Substring(0, cut);
                para = para.Substring(cut).TrimStart();
            }
            yield return para;
        }

        // Helvetica with WinAnsiEncoding: Polish letters are written without their marks.
        static string Latin(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s.Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark) continue;
                char o = c < 256 ? c : '?';
                if (o == '\\' || o == '(' || o == ')') sb.Append('\\');
                sb.Append(o);
            }
            return sb.ToString();
        }

        static byte[] Pdf(List<List<string>> pages, FooterSettings footer)
        {
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            var kids = new List<string>();
            foreach (var page in pages)
            {
                var content = new StringBuilder("BT /F1 10 Tf 12 TL 40 800 Td\n");
                foreach (var line in page) content.Append('(').Append(Latin(line)).Append(") Tj T*\n");
                content.Append("ET\n");
                if (footer.RightText != "")
                {
                    double size = Math.Max(footer.FontSize * 2, 5);
                    double width = footer.RightText.Length * size * 0.5;
                    content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0:0.##} Tf {1:0.##} 20 Td ({2}) Tj ET\n", size, Math.Max(40, 555 - width), Latin(footer.RightText));
                }
                string text = content.ToString();
                objects.Add("<< /Length " + Encoding.GetEncoding(28591).GetByteCount(text) + " >>\nstream\n" + text + "endstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                kids.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";

            var latin1 = Encoding.GetEncoding(28591);
            var ms = new MemoryStream();
            void Write(string s) { var b = latin1.GetBytes(s); ms.Write(b, 0, b.Length); }
            Write("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(ms.Position);
                Write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = ms.Position;
            Write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) Write(o.ToString("D10") + " 00000 n \n");
            Write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return ms.ToArray();
        }
    }
}
