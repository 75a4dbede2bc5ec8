// Stand-in for the exports of GrapeCity.ActiveReports used by src/: PDF
// (GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport), Excel
// (GrapeCity.ActiveReports.Export.Excel.Section.XlsExport) and the TIFF export component
// (GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport, only placed on a form). Written
// from the callers. The PDF is a plain valid PDF holding the document's text, each control's text
// at its place on its page; the Excel file is an XML spreadsheet with one row per printed line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    public class PdfExport : System.ComponentModel.Component
    {
        /// <summary>
        /// Only the text of each control goes into the PDF, in 8-point Helvetica at its place on
        /// the page, unlike ActiveReports, whose PDF export also renders the report's own fonts,
        /// lines, shapes and images.
        /// </summary>
        public void Export(SectionDocument document, string filePath)
        {
            using (var fs = File.Create(filePath)) PdfEscritor.Escribir(document, fs);
        }

        public void Export(SectionDocument document, Stream stream)
        {
            PdfEscritor.Escribir(document, stream);
        }
    }

    /// <summary>Writes the pages of a document as a PDF 1.4 file with Helvetica text.</summary>
    internal static class PdfEscritor
    {
        private const float Tamano = 8f;

        public static void Escribir(SectionDocument doc, Stream destino)
        {
            var objetos = new List<byte[]>();
            Encoding enc;
            try { enc = Encoding.GetEncoding(1252); } catch (Exception) { enc = Encoding.GetEncoding(28591); }
            // 1: catalog, 2: pages, 3: font, then a page + content pair for each page
            int n = Math.Max(1, doc.Pages.Count);
            var kids = new StringBuilder();
            for (int i = 0; i < n; i++) kids.Append(4 + 2 * i).Append(" 0 R ");
            objetos.Add(Ascii("<< /Type /Catalog /Pages 2 0 R >>"));
            objetos.Add(Ascii("<< /Type /Pages /Kids [" + kids + "] /Count " + n + " >>"));
            objetos.Add(Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            for (int i = 0; i < n; i++)
            {
                Page p = i < doc.Pages.Count ? doc.Pages[i] : null;
                float ancho = (p != null ? p.Width : 8.5f) * 72f, alto = (p != null ? p.Height : 11f) * 72f;
                var cont = new MemoryStream();
                if (p != null)
                {
                    foreach (var e in p.Elementos.OrderBy(x => x.Y).ThenBy(x => x.X))
                    {
                        if (string.IsNullOrEmpty(e.Texto)) continue;
                        float x = e.X * 72f, y = alto - e.Y * 72f - Tamano;
                        var linea = Ascii(string.Format(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1:0.##} {2:0.##} Td (", Tamano, x, y));
                        cont.Write(linea, 0, linea.Length);
                        byte[] txt = Escapar(enc.GetBytes(e.Texto.Replace("\t", " ")));
                        cont.Write(txt, 0, txt.Length);
                        var fin = Ascii(") Tj ET\n");
                        cont.Write(fin, 0, fin.Length);
                    }
                }
                objetos.Add(Ascii(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>",
                    ancho, alto, 5 + 2 * i)));
                var cuerpo = cont.ToArray();
                var flujo = new MemoryStream();
                var cab = Ascii("<< /Length " + cuerpo.Length + " >>\nstream\n");
                flujo.Write(cab, 0, cab.Length);
                flujo.Write(cuerpo, 0, cuerpo.Length);
                var pie = Ascii("\nendstream");
                flujo.Write(pie, 0, pie.Length);
                objetos.Add(flujo.ToArray());
            }

            var salida = new MemoryStream();
            Poner(salida, Ascii("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n"));
            var posiciones = new List<long>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posiciones.Add(salida.Position);
                Poner(salida, Ascii((i + 1) + " 0 obj\n"));
                Poner(salida, objetos[i]);
                Poner(salida, Ascii("\nendobj\n"));
            }
            long xref = salida.Position;
            var sb = new StringBuilder();
            sb.Append("xref\n0 ").Append(objetos.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long pos in posiciones) sb.Append(pos.ToString("0000000000")).Append(" 00000 n \n");
            var titulo = doc.Name ?? "";
            sb.Append("trailer\n<< /Size ").Append(objetos.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            Poner(salida, Ascii(sb.ToString()));
            salida.Position = 0;
            salida.CopyTo(destino);
            destino.Flush();
        }

        private static void Poner(Stream s, byte[] b) { s.Write(b, 0, b.Length); }

        private static byte[] Ascii(string s)
        {
            var b = new byte[s.Length];
            for (int i = 0; i < s.Length; i++) b[i] = (byte)s[i];
            return b;
        }

        private static byte[] Escapar(byte[] texto)
        {
            var r = new MemoryStream();
            foreach (byte c in texto)
            {
                if (c == (byte)'(' || c == (byte)')' || c == (byte)'\\') { r.WriteByte((byte)'\\'); r.WriteByte(c); }
                else if (c < 32 || c > 126)
                {
                    var o = Ascii("\\" + Convert.ToString(c, 8).PadLeft(3, '0'));
                    r.Write(o, 0, o.Length);
                }
                else r.WriteByte(c);
            }
            return r.ToArray();
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Excel.Section
{
    public class XlsExport : System.ComponentModel.Component
    {
        /// <summary>
        /// RemoveVerticalSpace, Tweak and UseCellMerging are only stored and Export never reads
        /// them, unlike ActiveReports, where these settings change how the sheet's rows and cells
        /// are laid out.
        /// </summary>
        public bool RemoveVerticalSpace { get; set; }
        public int Tweak { get; set; }
        public bool UseCellMerging { get; set; }

        /// <summary>Writes an XML spreadsheet: one row per printed line, one cell per control's text.</summary>
        public void Export(SectionDocument document, string filePath)
        {
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            sb.Append("<Worksheet ss:Name=\"Hoja1\"><Table>\n");
            foreach (Page p in document.Pages)
            {
                foreach (var fila in p.Elementos.OrderBy(e => Math.Round(e.Y, 2)).ThenBy(e => e.X).GroupBy(e => Math.Round(e.Y, 2)))
                {
                    sb.Append("<Row>");
                    foreach (var e in fila)
                    {
                        decimal d;
                        // A code with leading zeros (a branch "01") stays text, as it was printed.
                        bool num = decimal.TryParse(e.Texto, NumberStyles.Number, CultureInfo.InvariantCulture, out d)
                                   && !(e.Texto.Length > 1 && e.Texto[0] == '0' && char.IsDigit(e.Texto[1]));
                        sb.Append("<Cell><Data ss:Type=\"").Append(num ? "Number" : "String").Append("\">")
                          .Append(SecurityElement.Escape(num ? d.ToString(CultureInfo.InvariantCulture) : e.Texto)).Append("</Data></Cell>");
                    }
                    sb.Append("</Row>\n");
                }
            }
            sb.Append("</Table></Worksheet>\n</Workbook>\n");
            // The file is Excel's XML spreadsheet text, unlike ActiveReports, which writes a
            // binary Excel workbook.
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(false));
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Image.Tiff.Section
{
    /// <summary>The TIFF export component as placed on a form (src/ sets only Dither).</summary>
    public class TiffExport : System.ComponentModel.Component
    {
        /// <summary>
        /// Dither is only stored and this stub has no Export method, unlike ActiveReports'
        /// TiffExport, which renders the document to TIFF images.
        /// </summary>
        public bool Dither { get; set; }
    }
}
