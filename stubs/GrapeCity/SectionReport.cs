// Stand-in for GrapeCity.ActiveReports.SectionReport (the code-built section report), its Fields,
// PageSettings and the PrintExtension helper. Written from the callers in src/. Run() does the
// report's work: it raises ReportStart, binds the DataSource the report's code set (DataTable,
// DataView, DataSet + DataMember, IDataReader or a list), raises DataInitialize, then for each
// record fills the Fields, raises FetchData (EOF ends the walk), breaks the groups on their
// DataField, and formats each section (bound controls filled from DataField, summaries, Format,
// the subreports run for the record, BeforePrint, the text placed on the page, AfterPrint), pages
// by the paper height, and ends with ReportEnd. The resulting Document holds the pages with the
// text of each control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    /// <summary>A field of the report: a column of the data source or one the code adds.</summary>
    public class Field
    {
        public Field(string name) { Name = name; }
        public string Name { get; private set; }
        public object Value { get; set; }
    }

    public class FieldCollection : IEnumerable
    {
        private readonly List<Field> _fields = new List<Field>();

        public Field this[string name]
        {
            get
            {
                Field f = Buscar(name);
                if (f == null) { f = new Field(name); _fields.Add(f); }
                return f;
            }
        }
        public Field this[int index] { get { return _fields[index]; } }
        public int Count { get { return _fields.Count; } }
        public Field Add(string name) { Field f = Buscar(name); if (f == null) { f = new Field(name); _fields.Add(f); } return f; }
        public bool Contains(string name) { return Buscar(name) != null; }
        public void Clear() { _fields.Clear(); }
        public IEnumerator GetEnumerator() { return _fields.GetEnumerator(); }

        internal Field Buscar(string name)
        {
            foreach (Field f in _fields) if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }
    }

    public class Margins
    {
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
    }

    /// <summary>Paper of the report (inches).</summary>
    public class PageSettings
    {
        private readonly Margins _margins = new Margins();
        public Margins Margins { get { return _margins; } }
        public bool DefaultPaperSize { get; set; } = true;
        public Duplex Duplex { get; set; }
        public float PaperHeight { get; set; } = 11f;
        public float PaperWidth { get; set; } = 8.5f;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; }
        public PageOrientation Orientation { get; set; }
        public bool Collate { get; set; }
    }

    public enum PageOrientation { Default, Portrait, Landscape }

    /// <summary>The report whose page layout is built by code.</summary>
    public class SectionReport : Component, ISupportInitialize
    {
        public class FetchEventArgs : EventArgs
        {
            public bool EOF { get; set; }
        }
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        private readonly SectionCollection _sections = new SectionCollection();
        private readonly FieldCollection _fields = new FieldCollection();
        private readonly PageSettings _pageSettings = new PageSettings();
        private readonly List<DDCssLib.StyleSheetRule> _styleSheet = new List<DDCssLib.StyleSheetRule>();
        private readonly SectionDocument _document;

        public SectionReport() { _document = new SectionDocument(this); }

        public SectionCollection Sections { get { return _sections; } }
        public FieldCollection Fields { get { return _fields; } }
        public PageSettings PageSettings { get { return _pageSettings; } }
        public List<DDCssLib.StyleSheetRule> StyleSheet { get { return _styleSheet; } }
        public SectionDocument Document { get { return _document; } }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public float PrintWidth { get; set; } = 6.5f;
        public bool MasterReport { get; set; }
        public string Name { get; set; }

        public event EventHandler ReportStart;
        public event EventHandler ReportEnd;
        public event EventHandler DataInitialize;
        public event EventHandler NoData;
        public event FetchEventHandler FetchData;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Accepts a layout file; the controls that the report's code builds are the ones that run.</summary>
        public void LoadLayout(string fileName) { }
        /// <summary>
        /// Like the string overload, this reads nothing from the stream; the library's LoadLayout
        /// loads the layout's sections and controls from it into the report.
        /// </summary>
        public void LoadLayout(System.IO.Stream stream) { }
        public void LoadLayout(System.Xml.XmlReader reader) { }

        /// <summary>Runs the report and leaves its pages in Document.</summary>
        public void Run() { Run(false); }

        public void Run(bool keepLastPage)
        {
            _document.Pages.Clear();
            var motor = new Motor(this, false);
            motor.Ejecutar();
        }

        /// <summary>Runs the report inside a SubReport control; gives the items and the height they use.</summary>
        internal List<ElementoTexto> EjecutarComoSubreporte(out float alto)
        {
            _document.Pages.Clear();
            var motor = new Motor(this, true);
            motor.Ejecutar();
            alto = motor.AltoContenido;
            var todos = new List<ElementoTexto>();
            foreach (Page p in _document.Pages) todos.AddRange(p.Elementos);
            return todos;
        }

        internal void OnReportStart() { ReportStart?.Invoke(this, EventArgs.Empty); }
        internal void OnReportEnd() { ReportEnd?.Invoke(this, EventArgs.Empty); }
        internal void OnDataInitialize() { DataInitialize?.Invoke(this, EventArgs.Empty); }
        internal void OnNoData() { NoData?.Invoke(this, EventArgs.Empty); }
        internal bool TieneFetchData { get { return FetchData != null; } }
        internal void OnFetchData(FetchEventArgs e) { FetchData?.Invoke(this, e); }
    }

    /// <summary>Sends a document to its printer (see SectionDocument.Print).</summary>
    public static class PrintExtension
    {
        public static bool Print(SectionDocument document, bool showPrintDialog, bool showPrintProgressDialog)
        {
            return document.Print(showPrintDialog, showPrintProgressDialog);
        }
        public static bool Print(SectionReport report, bool showPrintDialog, bool showPrintProgressDialog)
        {
            return report.Document.Print(showPrintDialog, showPrintProgressDialog);
        }
    }

    /// <summary>Stand-in for the page-based report type; src/ names it only in a using alias.</summary>
    public class PageReport
    {
    }

    /// <summary>The walk over the records of one report run.</summary>
    internal class Motor
    {
        /// <summary>
        /// Each line of text takes this fixed height, and text breaks only at its own line breaks;
        /// the library measures text with the control's font and wraps it to the control's width.
        /// </summary>
        private const float AltoLinea = 0.17f;
        private readonly SectionReport _r;
        private readonly bool _esSubreporte;
        private readonly List<GroupHeader> _grupos = new List<GroupHeader>();
        private readonly List<GroupFooter> _pies = new List<GroupFooter>();
        private ReportHeader _rh; private ReportFooter _rf; private PageHeader _ph; private PageFooter _pf; private Detail _det;
        private Page _pagina;
        private float _y;             // next free position on the page, from the top margin
        private bool _soloEncabezado; // the page holds nothing but its page header
        private float _inicioPagina;  // where the page's content starts, below the page header
        private object[] _valoresGrupo;
        private readonly List<KeyValuePair<ElementoTexto, TextBox>> _totalPaginas = new List<KeyValuePair<ElementoTexto, TextBox>>();

        public float AltoContenido { get; private set; }

        public Motor(SectionReport r, bool esSubreporte) { _r = r; _esSubreporte = esSubreporte; }

        private float AltoUtil
        {
            get
            {
                if (_esSubreporte) return float.MaxValue;
                var ps = _r.PageSettings;
                float h = ps.PaperHeight - ps.Margins.Top - ps.Margins.Bottom;
                return h > 0.5f ? h : 9f;
            }
        }

        public void Ejecutar()
        {
            foreach (Section s in _r.Sections.Todas)
            {
                if (s is ReportHeader) _rh = (ReportHeader)s;
                else if (s is ReportFooter) _rf = (ReportFooter)s;
                else if (s is PageHeader) _ph = (PageHeader)s;
                else if (s is PageFooter) _pf = (PageFooter)s;
                else if (s is Detail) _det = (Detail)s;
                else if (s is GroupHeader) _grupos.Add((GroupHeader)s);
                else if (s is GroupFooter) _pies.Add((GroupFooter)s);
            }
            foreach (TextBox tb in TodosTextBox()) tb.ReiniciarSuma();

            _r.OnReportStart();
            IEnumerator<Dictionary<string, object>> registros = AbrirOrigen(_r.DataSource, _r.DataMember);
            foreach (string columna in Columnas(_r.DataSource, _r.DataMember)) _r.Fields.Add(columna);
            _r.OnDataInitialize();

            bool enlazado = registros != null;
            bool primero = true;
            int vueltas = 0;
            _valoresGrupo = null;
            while (true)
            {
                var args = new SectionReport.FetchEventArgs();
                if (enlazado)
                {
                    if (!registros.MoveNext()) break;
                    foreach (var kv in registros.Current) _r.Fields[kv.Key].Value = kv.Value;
                    args.EOF = false;
                    _r.OnFetchData(args);
                    if (args.EOF) break;
                }
                else if (_r.TieneFetchData)
                {
                    args.EOF = true;
                    _r.OnFetchData(args);
                    if (args.EOF) break;
                }
                else if (vueltas > 0) break; // no data at all: the detail prints once
                vueltas++;

                object[] valores = LeerValoresGrupo();
                if (primero)
                {
                    IniciarDocumento();
                    AbrirGrupos(0, valores);
                    primero = false;
                }
                else
                {
                    int nivel = NivelQueCambia(valores);
                    if (nivel >= 0)
                    {
                        CerrarGrupos(nivel);
                        AbrirGrupos(nivel, valores);
                    }
                }
                _valoresGrupo = valores;
                Acumular();
                Imprimir(_det);
            }

            if (primero)
            {
                _r.OnNoData();
                IniciarDocumento();
            }
            else
            {
                CerrarGrupos(0);
            }
            Imprimir(_rf);
            if (!_esSubreporte) PieDePagina();
            AltoContenido = _y;
            _r.OnReportEnd();

            int total = _r.Document.Pages.Count;
            foreach (var kv in _totalPaginas) kv.Key.Texto = kv.Value.Formatear(total);
        }

        private void IniciarDocumento()
        {
            // the report header opens the first page, above its page header
            NuevaPagina(false, false);
            Imprimir(_rh);
            if (!_esSubreporte) Imprimir(_ph);
            _soloEncabezado = true;
            _inicioPagina = _y;
        }

        // ---------- groups ----------
        private object[] LeerValoresGrupo()
        {
            var v = new object[_grupos.Count];
            for (int i = 0; i < _grupos.Count; i++)
            {
                string campo = _grupos[i].DataField;
                v[i] = string.IsNullOrEmpty(campo) ? null : _r.Fields[campo].Value;
            }
            return v;
        }

        private int NivelQueCambia(object[] valores)
        {
            for (int i = 0; i < _grupos.Count; i++)
            {
                if (string.IsNullOrEmpty(_grupos[i].DataField)) continue;
                if (!Equals(Convert.ToString(valores[i], CultureInfo.InvariantCulture), Convert.ToString(_valoresGrupo[i], CultureInfo.InvariantCulture))) return i;
            }
            return -1;
        }

        private GroupFooter PieDe(int nivel)
        {
            // Footers follow the detail innermost first: the last header pairs with the first footer.
            int j = _grupos.Count - 1 - nivel;
            return j >= 0 && j < _pies.Count ? _pies[j] : null;
        }

        private void AbrirGrupos(int desde, object[] valores)
        {
            for (int i = desde; i < _grupos.Count; i++)
            {
                foreach (TextBox tb in TextBoxDe(_grupos[i]).Concat(TextBoxDe(PieDe(i))))
                    if (tb.SummaryType == SummaryType.SubTotal) tb.ReiniciarSuma();
                foreach (TextBox tb in TodosTextBox())
                    if (tb.SummaryType == SummaryType.SubTotal && tb.SummaryGroup == _grupos[i].Name) tb.ReiniciarSuma();
                Imprimir(_grupos[i]);
            }
        }

        /// <summary>Closes the groups from the innermost down to level 'hasta', with the values of the group's last record.</summary>
        private void CerrarGrupos(int hasta)
        {
            if (_grupos.Count == 0 && _pies.Count == 0) return;
            // the footers show the values of the last record of the group
            var actuales = new List<KeyValuePair<Field, object>>();
            foreach (Field f in _r.Fields) actuales.Add(new KeyValuePair<Field, object>(f, f.Value));
            bool restaurar = _ultimos != null;
            if (restaurar) foreach (var kv in _ultimos) kv.Key.Value = kv.Value;
            if (_grupos.Count == 0) { foreach (GroupFooter gf in _pies) Imprimir(gf); }
            else for (int i = _grupos.Count - 1; i >= hasta; i--) Imprimir(PieDe(i));
            if (restaurar) foreach (var kv in actuales) kv.Key.Value = kv.Value;
        }

        private List<KeyValuePair<Field, object>> _ultimos;

        private void Acumular()
        {
            foreach (TextBox tb in TodosTextBox())
            {
                if ((tb.SummaryType == SummaryType.GrandTotal || tb.SummaryType == SummaryType.SubTotal || tb.SummaryType == SummaryType.PageTotal)
                    && !string.IsNullOrEmpty(tb.DataField))
                    tb.Acumular(_r.Fields[tb.DataField].Value);
            }
            _ultimos = new List<KeyValuePair<Field, object>>();
            foreach (Field f in _r.Fields) _ultimos.Add(new KeyValuePair<Field, object>(f, f.Value));
        }

        private IEnumerable<TextBox> TodosTextBox()
        {
            foreach (Section s in _r.Sections.Todas)
                foreach (TextBox tb in TextBoxDe(s)) yield return tb;
        }

        private static IEnumerable<TextBox> TextBoxDe(Section s)
        {
            if (s == null) yield break;
            foreach (ARControl c in s.Controls.Todos) if (c is TextBox) yield return (TextBox)c;
        }

        // ---------- pages ----------
        private void NuevaPagina(bool conPieAnterior) { NuevaPagina(conPieAnterior, true); }

        private void NuevaPagina(bool conPieAnterior, bool conEncabezado)
        {
            if (conPieAnterior) PieDePagina();
            _pagina = new Page(_r.PageSettings.PaperWidth, _r.PageSettings.PaperHeight);
            _r.Document.Pages.Add(_pagina);
            _y = 0;
            foreach (TextBox tb in TodosTextBox()) if (tb.SummaryType == SummaryType.PageTotal) tb.ReiniciarSuma();
            if (!_esSubreporte && conEncabezado) Imprimir(_ph);
            _soloEncabezado = true;
            _inicioPagina = _y;
        }

        private void PieDePagina()
        {
            if (_pf == null || _pagina == null) return;
            float alto = _pf.Height;
            float y = Math.Max(_y, AltoUtil - alto);
            _y = y;
            ImprimirEn(_pf, false);
        }

        // ---------- sections ----------
        private void Imprimir(Section s)
        {
            if (s == null) return;
            ImprimirEn(s, !(s is PageHeader) && !(s is PageFooter));
        }

        private void ImprimirEn(Section s, bool puedePaginar)
        {
            int pagina = _r.Document.Pages.Count;
            // fill the bound controls and the summaries
            foreach (ARControl c in s.Controls.Todos)
            {
                var tb = c as TextBox;
                if (tb != null && tb.SummaryType != SummaryType.None && tb.SummaryType != SummaryType.Detail)
                {
                    if (tb.SummaryType == SummaryType.PageCount)
                    {
                        if (tb.SummaryRunning != SummaryRunning.None) tb.Value = pagina;
                    }
                    else tb.Value = tb.Resultado();
                    continue;
                }
                if (!string.IsNullOrEmpty(c.DataField))
                {
                    // a field the data does not hold leaves the control blank
                    Field f = _r.Fields.Buscar(c.DataField);
                    c.Bind(f != null ? f.Value : null);
                }
            }
            s.OnFormat();
            if (!s.Visible) return;

            // subreports run for the current record
            var sub = new Dictionary<SubReport, List<ElementoTexto>>();
            foreach (ARControl c in s.Controls.Todos)
            {
                var sr = c as SubReport;
                if (sr == null || sr.Report == null || !sr.Visible) continue;
                float alto;
                sub[sr] = sr.Report.EjecutarComoSubreporte(out alto);
                if (sr.CanGrow && alto > sr.Height) sr.Height = alto;
            }
            s.OnBeforePrint();

            // what the section leaves on the page, relative to its top
            var elementos = new List<ElementoTexto>();
            var pendientes = new Dictionary<ElementoTexto, TextBox>();
            float altoSeccion = s.Height;
            foreach (ARControl c in s.Controls.Todos)
            {
                if (!c.Visible) continue;
                List<ElementoTexto> deSub;
                if (c is SubReport && sub.TryGetValue((SubReport)c, out deSub))
                {
                    foreach (var e in deSub)
                        elementos.Add(new ElementoTexto(c.Left + e.X, c.Top + e.Y, e.Texto, e.Control));
                    altoSeccion = Math.Max(altoSeccion, c.Top + c.Height);
                    continue;
                }
                string texto = c.PrintedText;
                var tbPaginas = c as TextBox;
                bool esTotalPaginas = tbPaginas != null && tbPaginas.SummaryType == SummaryType.PageCount && tbPaginas.SummaryRunning == SummaryRunning.None;
                if (esTotalPaginas) texto = "";
                else if (string.IsNullOrEmpty(texto)) continue;
                string[] lineas = texto.Replace("\r\n", "\n").Split('\n');
                for (int i = 0; i < lineas.Length; i++)
                {
                    var e = new ElementoTexto(c.Left, c.Top + i * AltoLinea, lineas[i], c.Name);
                    elementos.Add(e);
                    if (esTotalPaginas) pendientes[e] = tbPaginas;
                }
                altoSeccion = Math.Max(altoSeccion, c.Top + lineas.Length * AltoLinea);
            }
            elementos.Sort((a, b) => a.Y != b.Y ? a.Y.CompareTo(b.Y) : a.X.CompareTo(b.X));

            float inicio = _y;
            // a section that does not fit in what is left of the page starts a new one, unless it
            // would not fit a whole page either: then it starts here and runs on to the next pages
            if (puedePaginar && !_soloEncabezado && inicio + altoSeccion > AltoUtil - AltoPie()
                && altoSeccion <= AltoUtil - AltoPie() - _inicioPagina)
            {
                NuevaPagina(true);
                inicio = _y;
            }
            var ps = _r.PageSettings;
            foreach (var e in elementos)
            {
                float yPag = inicio + e.Y;
                if (puedePaginar && yPag + AltoLinea > AltoUtil - AltoPie() && yPag > _inicioPagina)
                {
                    // the section runs past the page: the rest goes on the next one
                    NuevaPagina(true);
                    inicio = _y - e.Y;
                    yPag = _y;
                }
                float xAbs = _esSubreporte ? e.X : ps.Margins.Left + e.X;
                float yAbs = _esSubreporte ? yPag : ps.Margins.Top + yPag;
                var puesto = new ElementoTexto(xAbs, yAbs, e.Texto, e.Control);
                TextBox total;
                if (pendientes.TryGetValue(e, out total)) _totalPaginas.Add(new KeyValuePair<ElementoTexto, TextBox>(puesto, total));
                _pagina.Elementos.Add(puesto);
            }
            _y = Math.Max(_y, inicio + altoSeccion);
            if (!(s is PageHeader)) _soloEncabezado = false;
            s.OnAfterPrint();
        }

        private float AltoPie() { return _esSubreporte || _pf == null ? 0 : _pf.Height; }

        // ---------- data source ----------
        internal static IEnumerator<Dictionary<string, object>> AbrirOrigen(object origen, string miembro)
        {
            if (origen == null) return null;
            if (origen is DataSet ds)
            {
                DataTable t = !string.IsNullOrEmpty(miembro) && ds.Tables.Contains(miembro) ? ds.Tables[miembro] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
                return t == null ? Vacio() : DeVista(t.DefaultView);
            }
            if (origen is DataTable dt) return DeVista(dt.DefaultView);
            if (origen is DataView dv) return DeVista(dv);
            if (origen is IDataReader rd) return DeLector(rd);
            if (origen is IDataAdapter adaptador)
            {
                var lleno = new DataSet();
                adaptador.Fill(lleno);
                return AbrirOrigen(lleno, miembro);
            }
            if (origen is IListSource ls) return AbrirOrigen(ls.GetList(), miembro);
            if (origen is IEnumerable en) return DeLista(en);
            return null;
        }

        private static IEnumerable<string> Columnas(object origen, string miembro)
        {
            DataTable t = null;
            if (origen is DataSet ds) t = !string.IsNullOrEmpty(miembro) && ds.Tables.Contains(miembro) ? ds.Tables[miembro] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
            else if (origen is DataTable dt) t = dt;
            else if (origen is DataView dv) t = dv.Table;
            if (t != null) foreach (DataColumn c in t.Columns) yield return c.ColumnName;
            else if (origen is IDataReader rd) for (int i = 0; i < rd.FieldCount; i++) yield return rd.GetName(i);
        }

        private static IEnumerator<Dictionary<string, object>> Vacio() { yield break; }

        private static IEnumerator<Dictionary<string, object>> DeVista(DataView v)
        {
            foreach (DataRowView fila in v)
            {
                var d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (DataColumn c in v.Table.Columns) d[c.ColumnName] = fila[c.ColumnName];
                yield return d;
            }
        }

        private static IEnumerator<Dictionary<string, object>> DeLector(IDataReader rd)
        {
            while (rd.Read())
            {
                var d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < rd.FieldCount; i++) d[rd.GetName(i)] = rd.GetValue(i);
                yield return d;
            }
        }

        private static IEnumerator<Dictionary<string, object>> DeLista(IEnumerable lista)
        {
            foreach (object o in lista)
            {
                var d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                if (o is DataRowView drv) { foreach (DataColumn c in drv.Row.Table.Columns) d[c.ColumnName] = drv[c.ColumnName]; }
                else if (o is DataRow dr) { foreach (DataColumn c in dr.Table.Columns) d[c.ColumnName] = dr[c]; }
                else if (o != null) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(o)) d[p.Name] = p.GetValue(o);
                yield return d;
            }
        }
    }
}
