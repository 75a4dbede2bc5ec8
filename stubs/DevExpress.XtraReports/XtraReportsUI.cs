// Stand-in for DevExpress.XtraReports.UI: the banded report (XtraReport with its bands), the
// controls the reports of src/ place on them (XRLabel, XRTable/XRTableRow/XRTableCell,
// XRPictureBox, XRLine, XRPageBreak, XRPageInfo, XRSubreport) and ReportPrintTool. Written from
// the callers in src/. CreateDocument() walks the report's DataSource records (one pass when it
// has none), lays each band's controls on pages (units: hundredths of an inch) with the text
// they hold, runs subreports in place and numbers the pages; ExportToPdf writes that text as a
// plain PDF; the preview shows it; Print() prints on the named printer, or, with no printer
// (this machine), writes the PDF to the print folder (WORKSHOP_IMPRESIONES, or
// <temp>/workshop_impresiones).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Which of a control's own settings win over its style (looks only).</summary>
    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    public class XRControlCollection : CollectionBase
    {
        private readonly XRControl _owner;
        internal XRControlCollection(XRControl owner) { _owner = owner; }
        public XRControl this[int index] { get { return (XRControl)List[index]; } }
        public int Add(XRControl control) { control.Parent = _owner; return List.Add(control); }
        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) Add(c); }
        public void Remove(XRControl control) { List.Remove(control); }
        internal IEnumerable<XRControl> Todos { get { foreach (XRControl c in List) yield return c; } }
    }

    /// <summary>Base of bands and controls.</summary>
    public class XRControl : Component
    {
        private readonly XRControlCollection _controls;
        private readonly StylePriority _stylePriority = new StylePriority();
        public XRControl() { _controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool Multiline { get; set; }
        public string NullValueText { get; set; }
        public StylePriority StylePriority { get { return _stylePriority; } }
        public XRControlCollection Controls { get { return _controls; } }
        public XRControl Parent { get; internal set; }

        /// <summary>Puts the control's text on the page at (x, y), relative to its band.</summary>
        internal virtual void Colocar(Lienzo lienzo, float x, float y)
        {
            string t = string.IsNullOrEmpty(Text) ? NullValueText : Text;
            if (!string.IsNullOrEmpty(t)) lienzo.Texto(x, y, t, Name);
            foreach (XRControl c in _controls.Todos)
                if (c.Visible) c.Colocar(lienzo, x + c.LocationFloat.X, y + c.LocationFloat.Y);
        }
    }

    public class XRLabel : XRControl { }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        public ImageSizeMode Sizing { get; set; }
        /// <summary>
        /// This stub draws no image, unlike DevExpress, which renders the picture on the page.
        /// </summary>
        internal override void Colocar(Lienzo lienzo, float x, float y) { }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public int LineWidth { get; set; } = 1;
        /// <summary>
        /// This stub draws no line, unlike DevExpress, which draws it.
        /// </summary>
        internal override void Colocar(Lienzo lienzo, float x, float y) { }
    }

    /// <summary>Starts a new page where it stands (its band sends the controls below it to the next page).</summary>
    public class XRPageBreak : XRControl
    {
        internal override void Colocar(Lienzo lienzo, float x, float y) { }
    }

    /// <summary>Page number text: Format gets {0} = page, {1} = pages.</summary>
    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }
        internal override void Colocar(Lienzo lienzo, float x, float y) { lienzo.NumeroPagina(x, y, string.IsNullOrEmpty(Format) ? "{0}" : Format, Name); }
    }

    /// <summary>Runs another report in place.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        internal override void Colocar(Lienzo lienzo, float x, float y)
        {
            if (ReportSource == null) return;
            float alto = ReportSource.ColocarEn(lienzo, x, y);
            lienzo.Crecer(y + Math.Max(alto, SizeF.Height));
        }
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; } = 1D;
    }

    public class XRTableCellCollection : CollectionBase
    {
        public XRTableCell this[int index] { get { return (XRTableCell)List[index]; } }
        public int Add(XRTableCell cell) { return List.Add(cell); }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        public void Remove(XRTableCell cell) { List.Remove(cell); }
        internal IEnumerable<XRTableCell> Todas { get { foreach (XRTableCell c in List) yield return c; } }
    }

    public class XRTableRow : XRControl
    {
        private readonly XRTableCellCollection _cells = new XRTableCellCollection();
        public double Weight { get; set; } = 1D;
        public XRTableCellCollection Cells { get { return _cells; } }
        /// <summary>Takes the cell out of the row (a cell of another row is left alone).</summary>
        public void DeleteCell(XRTableCell cell) { if (_cells.List().Contains(cell)) _cells.Remove(cell); }
    }

    public class XRTableRowCollection : CollectionBase
    {
        public XRTableRow this[int index] { get { return (XRTableRow)List[index]; } }
        public int Add(XRTableRow row) { return List.Add(row); }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        public void Remove(XRTableRow row) { List.Remove(row); }
        internal IEnumerable<XRTableRow> Todas { get { foreach (XRTableRow r in List) yield return r; } }
    }

    internal static class ColeccionExt
    {
        public static IList List(this CollectionBase c) { return ((IList)c); }
    }

    /// <summary>A table: its rows share its height by Weight and each row's cells share its width.</summary>
    public class XRTable : XRControl, ISupportInitialize
    {
        private readonly XRTableRowCollection _rows = new XRTableRowCollection();
        public XRTableRowCollection Rows { get { return _rows; } }
        public void DeleteRow(XRTableRow row) { if (_rows.List().Contains(row)) _rows.Remove(row); }
        public void BeginInit() { }
        public void EndInit() { }

        internal override void Colocar(Lienzo lienzo, float x, float y)
        {
            var filas = _rows.Todas.Where(r => r.Visible).ToList();
            double pesoFilas = filas.Sum(r => r.Weight <= 0 ? 1 : r.Weight);
            float yFila = y;
            foreach (var fila in filas)
            {
                float altoFila = (float)(SizeF.Height * (fila.Weight <= 0 ? 1 : fila.Weight) / (pesoFilas <= 0 ? 1 : pesoFilas));
                var celdas = fila.Cells.Todas.Where(c => c.Visible).ToList();
                double pesoCeldas = celdas.Sum(c => c.Weight <= 0 ? 1 : c.Weight);
                float xCelda = x;
                foreach (var celda in celdas)
                {
                    float ancho = (float)(SizeF.Width * (celda.Weight <= 0 ? 1 : celda.Weight) / (pesoCeldas <= 0 ? 1 : pesoCeldas));
                    celda.Colocar(lienzo, xCelda, yFila);
                    xCelda += ancho;
                }
                yFila += altoFila;
            }
        }
    }

    /// <summary>Base of the bands of a report.</summary>
    public class Band : XRControl
    {
        public float HeightF { get; set; }
        public PaddingInfo SnapLinePadding { get; set; }
        internal virtual int Orden { get { return 50; } }
    }

    public class TopMarginBand : Band { internal override int Orden { get { return 0; } } }
    public class ReportHeaderBand : Band { internal override int Orden { get { return 10; } } }
    public class PageHeaderBand : Band { internal override int Orden { get { return 20; } } }
    public class DetailBand : Band { internal override int Orden { get { return 40; } } }
    public class ReportFooterBand : Band { internal override int Orden { get { return 70; } } }
    public class PageFooterBand : Band { internal override int Orden { get { return 80; } } }
    public class BottomMarginBand : Band { internal override int Orden { get { return 90; } } }

    public class BandCollection : CollectionBase
    {
        public Band this[int index] { get { return (Band)List[index]; } }
        public int Add(Band band) { return List.Add(band); }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        internal IEnumerable<Band> Todas { get { foreach (Band b in List) yield return b; } }
    }

    /// <summary>Text placed on the pages of a document (hundredths of an inch from the page's top-left).</summary>
    internal class Lienzo
    {
        internal class Pieza { public float X, Y; public string Texto, Control; public string Formato; }
        public readonly List<List<Pieza>> Paginas = new List<List<Pieza>>();
        public float AnchoPagina = 850, AltoPagina = 1100;
        public float MargenArriba, MargenIzquierda;
        public float Base;      // top of the band being laid out, on the current page
        public float Fondo;     // lowest point reached on the current page

        public List<Pieza> Actual { get { if (Paginas.Count == 0) Paginas.Add(new List<Pieza>()); return Paginas[Paginas.Count - 1]; } }

        public void Texto(float x, float y, string t, string control)
        {
            int i = 0;
            // Text is split only at line breaks, with lines a fixed 14 units apart. Unlike
            // DevExpress, the control's width, Font and Multiline setting make no difference here,
            // so long text is never wrapped.
            foreach (string l in t.Replace("\r\n", "\n").Split('\n'))
            {
                Actual.Add(new Pieza { X = MargenIzquierda + x, Y = MargenArriba + Base + y + i * 14, Texto = l, Control = control });
                i++;
            }
            Crecer(y + i * 14);
        }
        public void NumeroPagina(float x, float y, string formato, string control)
        {
            Actual.Add(new Pieza { X = MargenIzquierda + x, Y = MargenArriba + Base + y, Texto = "", Control = control, Formato = formato });
        }
        public void Crecer(float yRelativo) { Fondo = Math.Max(Fondo, Base + yRelativo); }
        public void NuevaPagina() { Paginas.Add(new List<Pieza>()); Base = 0; Fondo = 0; }

        public void Numerar()
        {
            int total = Paginas.Count;
            for (int i = 0; i < total; i++)
                foreach (var p in Paginas[i]) if (p.Formato != null) p.Texto = string.Format(CultureInfo.CurrentCulture, p.Formato, i + 1, total);
        }
    }

    /// <summary>The banded report.</summary>
    public class XtraReport : Component, ISupportInitialize
    {
        private readonly BandCollection _bands = new BandCollection();
        private Lienzo _documento;

        public BandCollection Bands { get { return _bands; } }
        public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(100, 100, 100, 100);
        public bool ShowPreviewMarginLines { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public bool ShowPrintStatusDialog { get; set; }
        public string Version { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DisplayName { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Builds the pages from the bands and the DataSource records.</summary>
        public void CreateDocument()
        {
            var l = new Lienzo { MargenArriba = 0, MargenIzquierda = Margins.Left };
            l.NuevaPagina();
            Generar(l, true);
            l.Numerar();
            _documento = l;
        }

        private int Registros()
        {
            object o = DataSource;
            if (o is DataSet ds) o = !string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
            if (o is DataTable dt) return dt.Rows.Count;
            if (o is DataView dv) return dv.Count;
            if (o is IList il) return il.Count;
            return 1;
        }

        private void Generar(Lienzo l, bool principal)
        {
            var bandas = _bands.Todas.OrderBy(b => b.Orden).ToList();
            Band arriba = bandas.FirstOrDefault(b => b is TopMarginBand);
            Band pie = bandas.FirstOrDefault(b => b is PageFooterBand);
            Band cabPagina = bandas.FirstOrDefault(b => b is PageHeaderBand);
            float altoUtil = l.AltoPagina - Margins.Bottom;
            float altoPie = principal && pie != null ? pie.HeightF : 0;
            Action cerrarPagina = () =>
            {
                if (!principal) return;
                if (pie != null) { l.Base = altoUtil - altoPie; ColocarBanda(l, pie); }
            };
            Action abrirPagina = () =>
            {
                l.Base = principal ? Margins.Top : l.Base;
                l.Fondo = l.Base;
                if (principal && cabPagina != null) ColocarBanda(l, cabPagina);
            };
            if (principal) abrirPagina();
            var anterior = _saltoDePagina;
            _saltoDePagina = principal ? (Action)(() => { cerrarPagina(); l.NuevaPagina(); abrirPagina(); }) : null;
            int n = Registros();
            foreach (var b in bandas)
            {
                if (b is TopMarginBand || b is BottomMarginBand || b is PageFooterBand || b is PageHeaderBand || !b.Visible) continue;
                // Every detail record lays out the same Text its controls already hold, and
                // nothing is read from the record. DevExpress instead fills bound controls from
                // each row.
                int veces = b is DetailBand ? n : 1;
                for (int i = 0; i < veces; i++)
                {
                    if (principal && l.Base + b.HeightF > altoUtil - altoPie && l.Base > Margins.Top + (cabPagina != null ? cabPagina.HeightF : 0))
                    {
                        cerrarPagina(); l.NuevaPagina(); abrirPagina();
                    }
                    ColocarBanda(l, b);
                }
            }
            cerrarPagina();
            _saltoDePagina = anterior;
        }

        private Action _saltoDePagina;

        private void ColocarBanda(Lienzo l, Band b)
        {
            // a page break inside the band sends the controls below it to the next page
            var saltos = b.Controls.Todos.OfType<XRPageBreak>().Select(c => c.LocationFloat.Y).OrderBy(y => y).ToList();
            var tramos = new List<float> { float.MinValue };
            tramos.AddRange(saltos);
            for (int t = 0; t < tramos.Count; t++)
            {
                float desde = tramos[t], hasta = t + 1 < tramos.Count ? tramos[t + 1] : float.MaxValue;
                float corrimiento = t == 0 ? 0 : desde;
                if (t > 0 && _saltoDePagina != null) _saltoDePagina();
                float inicio = l.Base;
                l.Fondo = Math.Max(l.Fondo, inicio);
                foreach (XRControl c in b.Controls.Todos)
                {
                    if (!c.Visible || c is XRPageBreak) continue;
                    float y = c.LocationFloat.Y;
                    if (y < desde || y >= hasta) continue;
                    c.Colocar(l, c.LocationFloat.X, y - corrimiento);
                }
                float altoTramo = (hasta == float.MaxValue ? b.HeightF : hasta) - (t == 0 ? 0 : desde);
                l.Base = Math.Max(inicio + Math.Max(0, altoTramo), l.Fondo);
                l.Fondo = l.Base;
            }
        }

        /// <summary>Lays this report out inside another one, at (x, y) of the band being laid; gives its height.</summary>
        internal float ColocarEn(Lienzo l, float x, float y)
        {
            var sub = new Lienzo { MargenIzquierda = 0, MargenArriba = 0 };
            sub.NuevaPagina();
            Generar(sub, false);
            float alto = 0;
            foreach (var pag in sub.Paginas)
                foreach (var p in pag)
                {
                    l.Texto(x + p.X, y + p.Y, p.Texto, p.Control);
                    alto = Math.Max(alto, p.Y + 14);
                }
            return alto;
        }

        private Lienzo Documento { get { if (_documento == null) CreateDocument(); return _documento; } }

        /// <summary>The document's text, page by page, line by line.</summary>
        internal List<List<string>> Lineas()
        {
            var r = new List<List<string>>();
            foreach (var pag in Documento.Paginas)
                r.Add(pag.Where(p => !string.IsNullOrEmpty(p.Texto)).OrderBy(p => Math.Round(p.Y)).ThenBy(p => p.X)
                         .GroupBy(p => Math.Round(p.Y)).Select(g => string.Join("  ", g.Select(p => p.Texto))).ToList());
            return r;
        }

        public void ExportToPdf(Stream stream)
        {
            Pdf.Escribir(Documento, stream);
        }

        public void ExportToPdf(string path)
        {
            using (var fs = File.Create(path)) Pdf.Escribir(Documento, fs);
        }

        /// <summary>Prints on the default printer; with none, writes the PDF to the print folder.</summary>
        public void Print() { Print(null); }

        public void Print(string printerName)
        {
            var pd = new System.Drawing.Printing.PrintDocument();
            bool hay = false;
            try
            {
                if (!string.IsNullOrEmpty(printerName)) pd.PrinterSettings.PrinterName = printerName;
                hay = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0 && pd.PrinterSettings.IsValid;
            }
            catch (Exception) { hay = false; }
            if (hay)
            {
                var paginas = Documento.Paginas; int k = 0;
                pd.PrintPage += (s, e) =>
                {
                    // Every piece prints in Arial 7 at its page position, unlike DevExpress, which
                    // prints with each control's own font, colours, borders, lines and images.
                    using (var f = new Font("Arial", 7f))
                        foreach (var p in paginas[k]) e.Graphics.DrawString(p.Texto, f, Brushes.Black, p.X, p.Y);
                    k++; e.HasMorePages = k < paginas.Count;
                };
                pd.Print();
                return;
            }
            string c = Environment.GetEnvironmentVariable("WORKSHOP_IMPRESIONES");
            if (string.IsNullOrEmpty(c)) c = Path.Combine(Path.GetTempPath(), "workshop_impresiones");
            Directory.CreateDirectory(c);
            string nombre = string.IsNullOrEmpty(DisplayName) ? GetType().Name : DisplayName;
            foreach (char ch in Path.GetInvalidFileNameChars()) nombre = nombre.Replace(ch, '_');
            ExportToPdf(Path.Combine(c, nombre + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".pdf"));
        }

        /// <summary>Shows the document's pages in a preview window (modal).</summary>
        public void ShowPreviewDialog()
        {
            using (var f = new Vista(this)) f.ShowDialog();
        }

        public void ShowPreview()
        {
            new Vista(this).Show();
        }
    }

    /// <summary>Opens the preview or prints a report.</summary>
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport _report;
        public ReportPrintTool(XtraReport report) { _report = report; }
        public XtraReport Report { get { return _report; } }
        /// <summary>
        /// The ribbon and plain previews both open the same text-only window, unlike DevExpress,
        /// whose previews show the rendered pages.
        /// </summary>
        public void ShowRibbonPreviewDialog() { _report.ShowPreviewDialog(); }
        public void ShowPreviewDialog() { _report.ShowPreviewDialog(); }
        public void ShowRibbonPreview() { _report.ShowPreview(); }
        public void ShowPreview() { _report.ShowPreview(); }
        public void Print() { _report.Print(); }
        public void Print(string printerName) { _report.Print(printerName); }
        public void Dispose() { }
    }

    /// <summary>Preview window: the pages as text, with a button that prints.</summary>
    internal class Vista : Form
    {
        public Vista(XtraReport r)
        {
            Text = "Vista previa";
            Width = 900; Height = 700;
            var caja = new System.Windows.Forms.TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), BackColor = Color.White };
            var sb = new StringBuilder();
            var paginas = r.Lineas();
            for (int i = 0; i < paginas.Count; i++)
            {
                sb.Append("----- Página ").Append(i + 1).Append(" de ").Append(paginas.Count).Append(" -----").Append(Environment.NewLine);
                foreach (var l in paginas[i]) sb.Append(l).Append(Environment.NewLine);
            }
            caja.Text = sb.ToString();
            var imprimir = new Button { Text = "Imprimir", Dock = DockStyle.Top, Height = 28 };
            imprimir.Click += (s, e) => r.Print();
            Controls.Add(caja);
            Controls.Add(imprimir);
        }
    }

    /// <summary>Writes the pages as a PDF 1.4 file with Helvetica text.</summary>
    internal static class Pdf
    {
        public static void Escribir(Lienzo doc, Stream destino)
        {
            Encoding enc;
            try { enc = Encoding.GetEncoding(1252); } catch (Exception) { enc = Encoding.GetEncoding(28591); }
            var objetos = new List<byte[]>();
            int n = Math.Max(1, doc.Paginas.Count);
            var kids = new StringBuilder();
            for (int i = 0; i < n; i++) kids.Append(4 + 2 * i).Append(" 0 R ");
            objetos.Add(A("<< /Type /Catalog /Pages 2 0 R >>"));
            objetos.Add(A("<< /Type /Pages /Kids [" + kids + "] /Count " + n + " >>"));
            objetos.Add(A("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            float ancho = doc.AnchoPagina * 0.72f, alto = doc.AltoPagina * 0.72f;
            for (int i = 0; i < n; i++)
            {
                var cont = new MemoryStream();
                if (i < doc.Paginas.Count)
                    foreach (var p in doc.Paginas[i].OrderBy(q => q.Y).ThenBy(q => q.X))
                    {
                        if (string.IsNullOrEmpty(p.Texto)) continue;
                        // Only text is written, in Helvetica 7. Unlike DevExpress's PDF export,
                        // the controls' fonts, colours, lines, borders and images are left out.
                        Poner(cont, A(string.Format(CultureInfo.InvariantCulture, "BT /F1 7 Tf {0:0.##} {1:0.##} Td (", p.X * 0.72f, alto - p.Y * 0.72f - 7)));
                        foreach (byte c in enc.GetBytes(p.Texto))
                        {
                            if (c == '(' || c == ')' || c == '\\') { cont.WriteByte((byte)'\\'); cont.WriteByte(c); }
                            else if (c < 32 || c > 126) Poner(cont, A("\\" + Convert.ToString(c, 8).PadLeft(3, '0')));
                            else cont.WriteByte(c);
                        }
                        Poner(cont, A(") Tj ET\n"));
                    }
                objetos.Add(A(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", ancho, alto, 5 + 2 * i)));
                var cuerpo = cont.ToArray();
                var flujo = new MemoryStream();
                Poner(flujo, A("<< /Length " + cuerpo.Length + " >>\nstream\n"));
                Poner(flujo, cuerpo);
                Poner(flujo, A("\nendstream"));
                objetos.Add(flujo.ToArray());
            }
            var salida = new MemoryStream();
            Poner(salida, A("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n"));
            var pos = new List<long>();
            for (int i = 0; i < objetos.Count; i++)
            {
                pos.Add(salida.Position);
                Poner(salida, A((i + 1) + " 0 obj\n")); Poner(salida, objetos[i]); Poner(salida, A("\nendobj\n"));
            }
            long xref = salida.Position;
            var sb = new StringBuilder();
            sb.Append("xref\n0 ").Append(objetos.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long p in pos) sb.Append(p.ToString("0000000000")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(objetos.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            Poner(salida, A(sb.ToString()));
            salida.Position = 0;
            salida.CopyTo(destino);
            destino.Flush();
        }

        private static void Poner(Stream s, byte[] b) { s.Write(b, 0, b.Length); }
        private static byte[] A(string s) { var b = new byte[s.Length]; for (int i = 0; i < s.Length; i++) b[i] = (byte)s[i]; return b; }
    }
}
