// Stand-in for the rendered document of a section report (GrapeCity.ActiveReports.Document:
// SectionDocument with its Printer; GrapeCity.ActiveReports.Document.Section: Page and the page
// collection). Written from the callers in src/. A page holds the text each control printed, at
// its place (inches). Print() prints through System.Drawing.Printing when the named printer
// exists; with no such printer (this machine) it writes the document as a PDF into the print
// folder: the WORKSHOP_IMPRESIONES environment variable, or <temp>/workshop_impresiones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Document.Section
{
    /// <summary>One piece of text on a page, at (X, Y) inches from the page's top-left corner.</summary>
    internal class ElementoTexto
    {
        public ElementoTexto(float x, float y, string texto, string control) { X = x; Y = y; Texto = texto; Control = control; }
        public float X;
        public float Y;
        public string Texto;
        public string Control;
    }

    public class Page
    {
        internal readonly List<ElementoTexto> Elementos = new List<ElementoTexto>();
        internal Page(float ancho, float alto) { Width = ancho > 0 ? ancho : 8.5f; Height = alto > 0 ? alto : 11f; }
        public float Width { get; private set; }
        public float Height { get; private set; }

        /// <summary>The page's text, line by line from the top, left to right within a line.</summary>
        internal IEnumerable<string> Lineas()
        {
            foreach (var fila in Elementos.OrderBy(e => Math.Round(e.Y, 2)).ThenBy(e => e.X).GroupBy(e => Math.Round(e.Y, 2)))
                yield return string.Join("  ", fila.Select(e => e.Texto));
        }
    }

    public class PagesCollection : IEnumerable
    {
        private readonly List<Page> _pages = new List<Page>();
        public Page this[int index] { get { return _pages[index]; } }
        public int Count { get { return _pages.Count; } }
        public void Add(Page page) { _pages.Add(page); }
        public void Clear() { _pages.Clear(); }
        public IEnumerator GetEnumerator() { return _pages.GetEnumerator(); }
    }
}

namespace GrapeCity.ActiveReports.Document
{
    /// <summary>The printer a document goes to: a PrintDocument with the printer's name and paper.</summary>
    public class Printer : PrintDocument
    {
        private PaperKind _paperKind = PaperKind.Letter;
        public string PrinterName
        {
            get { return PrinterSettings.PrinterName; }
            set { try { PrinterSettings.PrinterName = value ?? ""; } catch (Exception) { } }
        }
        public PaperKind PaperKind
        {
            get { return _paperKind; }
            set { _paperKind = value; }
        }

        /// <summary>True when the named printer is installed on this machine.</summary>
        internal bool Existe()
        {
            try
            {
                if (string.IsNullOrEmpty(PrinterName)) return false;
                foreach (string p in PrinterSettings.InstalledPrinters) if (p == PrinterName) return PrinterSettings.IsValid;
            }
            catch (Exception) { }
            return false;
        }
    }

    /// <summary>The pages a section report produced.</summary>
    public class SectionDocument : IDisposable
    {
        private readonly PagesCollection _pages = new PagesCollection();
        private readonly Printer _printer = new Printer();

        internal SectionDocument(SectionReport report) { }

        public string Name { get; set; } = "Documento";
        public Printer Printer { get { return _printer; } }
        public PagesCollection Pages { get { return _pages; } }

        /// <summary>The whole text of the document, page by page.</summary>
        internal IEnumerable<string> Lineas()
        {
            foreach (Page p in _pages) foreach (string l in p.Lineas()) yield return l;
        }

        /// <summary>Prints on the named printer; with no such printer, writes the PDF to the print folder.</summary>
        public bool Print(bool showPrintDialog, bool showPrintProgressDialog)
        {
            return Print(showPrintDialog, showPrintProgressDialog, false);
        }

        public bool Print(bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread)
        {
            if (_printer.Existe())
            {
                int siguiente = 0;
                PrintPageEventHandler h = (s, e) =>
                {
                    Page p = _pages.Count > siguiente ? _pages[siguiente] : null;
                    if (p != null)
                        using (var f = new Font("Arial", 8f))
                            foreach (var el in p.Elementos)
                                e.Graphics.DrawString(el.Texto, f, Brushes.Black, el.X * 100f, el.Y * 100f);
                    siguiente++;
                    e.HasMorePages = siguiente < _pages.Count;
                };
                _printer.DocumentName = Name ?? "";
                _printer.PrintPage += h;
                try { _printer.Print(); }
                finally { _printer.PrintPage -= h; }
                return true;
            }
            string carpeta = CarpetaImpresion();
            Directory.CreateDirectory(carpeta);
            string nombre = string.IsNullOrEmpty(Name) ? "documento" : Name;
            foreach (char c in Path.GetInvalidFileNameChars()) nombre = nombre.Replace(c, '_');
            string archivo = Path.Combine(carpeta, nombre + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".pdf");
            using (var fs = File.Create(archivo)) Export.Pdf.Section.PdfEscritor.Escribir(this, fs);
            UltimaImpresion = archivo;
            return true;
        }

        /// <summary>Where the last Print without a printer wrote the document.</summary>
        internal static string UltimaImpresion;

        internal static string CarpetaImpresion()
        {
            string c = Environment.GetEnvironmentVariable("WORKSHOP_IMPRESIONES");
            return string.IsNullOrEmpty(c) ? Path.Combine(Path.GetTempPath(), "workshop_impresiones") : c;
        }

        public void Dispose() { _printer.Dispose(); }
    }
}
