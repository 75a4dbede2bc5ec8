// Stand-in for the section-report object model of GrapeCity.ActiveReports
// (namespace GrapeCity.ActiveReports.SectionReportModel): the sections (ReportHeader, PageHeader,
// GroupHeader, Detail, GroupFooter, PageFooter, ReportFooter) with their Format/BeforePrint/
// AfterPrint events, and the controls the reports of src/ place on them (TextBox, Label, CheckBox,
// Picture, Line, Shape, SubReport, Barcode). Written from the callers in src/; layout properties
// are kept but only position and text reach the document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public enum SummaryType { None, Detail, GrandTotal, SubTotal, PageTotal, PageCount }
    public enum SummaryRunning { None, Group, All }
    /// <summary>
    /// Holds only these five functions; the library's SummaryFunc also has variance, standard
    /// deviation and distinct-value functions.
    /// </summary>
    public enum SummaryFunc { Sum, Avg, Count, Min, Max }
    /// <summary>
    /// Only QR codes here, besides None; the library's BarCodeStyle lists many linear and
    /// two-dimensional symbologies.
    /// </summary>
    public enum BarCodeStyle { None, QRCode }
    public enum SizeModes { Clip, Stretch, Zoom }
    public enum BorderLineStyle { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, ThickSolid, ThickDash, ThickDot, ThickDashDot, ThickDashDotDot, ThickDouble, ExtraThickSolid }

    /// <summary>Edges of a control's border (looks only).</summary>
    public class Border
    {
        public Color BottomColor { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public Color LeftColor { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public Color RightColor { get; set; }
        public BorderLineStyle RightStyle { get; set; }
        public Color TopColor { get; set; }
        public BorderLineStyle TopStyle { get; set; }
    }

    /// <summary>Base of every control placed on a section. Units are inches.</summary>
    public abstract class ARControl : Component, ISupportInitialize
    {
        private readonly Border _border = new Border();
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public virtual string DataField { get; set; }
        public Border Border { get { return _border; } }
        public Section Parent { get; internal set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Text the control leaves on the page, or null for a control that prints no text.</summary>
        internal virtual string PrintedText { get { return null; } }
        /// <summary>Puts the value of the bound field into the control.</summary>
        internal virtual void Bind(object value) { }
    }

    /// <summary>A control that shows a value (TextBox) or fixed text (Label).</summary>
    public abstract class TextControl : ARControl
    {
        public string Style { get; set; }
        public string HyperLink { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool MultiLine { get; set; } = true;
        public bool WrapMode { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public virtual string Text { get; set; }
        internal override string PrintedText { get { return Text; } }
    }

    public class Label : TextControl
    {
    }

    public class TextBox : TextControl
    {
        private object _value;
        private string _text;

        public string OutputFormat { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public SummaryFunc SummaryFunc { get; set; }
        public string SummaryGroup { get; set; }
        /// <summary>
        /// Nothing reads this flag in this stub, so a summary takes every value; in the library it
        /// makes the summary use only the distinct values of DataField.
        /// </summary>
        public bool DistinctField { get; set; }

        /// <summary>The value shown; setting it writes its text through OutputFormat.</summary>
        public object Value
        {
            get { return _value; }
            set { _value = value; _text = Formatear(value); }
        }

        public override string Text
        {
            get { return _text; }
            set { _text = value; _value = value; }
        }

        internal override void Bind(object value) { Value = value; }

        internal string Formatear(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(OutputFormat) && value is IFormattable f)
            {
                try { return f.ToString(OutputFormat, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // Running state of a summary while the report runs.
        internal decimal Acumulado;
        internal int Cuenta;
        internal bool HayValor;
        internal decimal Minimo, Maximo;

        internal void ReiniciarSuma() { Acumulado = 0; Cuenta = 0; HayValor = false; Minimo = 0; Maximo = 0; }

        internal void Acumular(object value)
        {
            if (value == null || value is DBNull) { if (SummaryFunc == SummaryFunc.Count) Cuenta++; return; }
            decimal d;
            try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch { Cuenta++; return; }
            Acumulado += d;
            Cuenta++;
            if (!HayValor || d < Minimo) Minimo = d;
            if (!HayValor || d > Maximo) Maximo = d;
            HayValor = true;
        }

        internal object Resultado()
        {
            switch (SummaryFunc)
            {
                case SummaryFunc.Count: return Cuenta;
                case SummaryFunc.Avg: return Cuenta == 0 ? 0m : Acumulado / Cuenta;
                case SummaryFunc.Min: return Minimo;
                case SummaryFunc.Max: return Maximo;
                default: return Acumulado;
            }
        }
    }

    public class CheckBox : TextControl
    {
        public bool Checked { get; set; }
        public ContentAlignment CheckAlignment { get; set; }
        internal override void Bind(object value)
        {
            if (value == null || value is DBNull) { Checked = false; return; }
            if (value is bool b) { Checked = b; return; }
            string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            Checked = s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("t", StringComparison.OrdinalIgnoreCase)
                || s.Equals("s", StringComparison.OrdinalIgnoreCase) || s.Equals("si", StringComparison.OrdinalIgnoreCase);
        }
        internal override string PrintedText { get { return (Checked ? "[X] " : "[ ] ") + (Text ?? ""); } }
    }

    public class Picture : ARControl
    {
        public string HyperLink { get; set; }
        public Image Image { get; set; }
        public System.IO.Stream ImageData { get; set; }
        public SizeModes SizeMode { get; set; }
        public Color LineColor { get; set; }
    }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; }
        public Color LineColor { get; set; }
    }

    public class Shape : ARControl
    {
        public GrapeCity.ActiveReports.Controls.CornersRadius RoundingRadius { get; set; }
        public Color LineColor { get; set; }
        public Color BackColor { get; set; }
    }

    /// <summary>Settings of a QR code (looks only).</summary>
    public class QRCodeOptions
    {
        public System.Text.Encoding Encoding { get; set; }
    }

    /// <summary>A bar code; its text is printed as text.</summary>
    public class Barcode : ARControl
    {
        private readonly QRCodeOptions _qr = new QRCodeOptions();
        public string Text { get; set; }
        public BarCodeStyle Style { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public QRCodeOptions QRCode { get { return _qr; } }
        public float QuietZoneBottom { get; set; }
        public float QuietZoneLeft { get; set; }
        public float QuietZoneRight { get; set; }
        public float QuietZoneTop { get; set; }
        internal override string PrintedText { get { return Text; } }
    }

    /// <summary>Holds another report that runs inside the section for each record.</summary>
    public class SubReport : ARControl
    {
        public SectionReport Report { get; set; }
        public string ReportName { get; set; }
        public bool CloseBorder { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
    }

    public class ControlCollection : CollectionBase
    {
        private readonly Section _owner;
        internal ControlCollection(Section owner) { _owner = owner; }
        public ARControl this[int index] { get { return (ARControl)List[index]; } }
        public ARControl this[string name]
        {
            get
            {
                foreach (ARControl c in List) if (c.Name == name) return c;
                return null;
            }
        }
        public int Add(ARControl control) { control.Parent = _owner; return List.Add(control); }
        public void AddRange(ARControl[] controls) { foreach (ARControl c in controls) Add(c); }
        internal IEnumerable<ARControl> Todos { get { foreach (ARControl c in List) yield return c; } }
    }

    /// <summary>A band of the report: its controls, height and events.</summary>
    public abstract class Section : Component
    {
        private readonly ControlCollection _controls;
        protected Section() { _controls = new ControlCollection(this); }

        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public Color BackColor { get; set; }
        public ControlCollection Controls { get { return _controls; } }

        public event EventHandler Format;
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;

        internal void OnFormat() { Format?.Invoke(this, EventArgs.Empty); }
        internal void OnBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }
        internal void OnAfterPrint() { AfterPrint?.Invoke(this, EventArgs.Empty); }
    }

    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
    }

    /// <summary>Starts a group; a new group begins when the value of DataField changes.</summary>
    public class GroupHeader : Section
    {
        public string DataField { get; set; }
    }

    public class GroupFooter : Section { }

    public class SectionCollection : CollectionBase
    {
        public Section this[int index] { get { return (Section)List[index]; } }
        public Section this[string name]
        {
            get
            {
                foreach (Section s in List) if (s.Name == name) return s;
                return null;
            }
        }
        public int Add(Section section) { return List.Add(section); }
        internal IEnumerable<Section> Todas { get { foreach (Section s in List) yield return s; } }
    }
}

namespace GrapeCity.ActiveReports.Controls
{
    /// <summary>Corner radii of a rounded shape (looks only).</summary>
    public struct CornersRadius
    {
        public CornersRadius(float @default, float? topLeft, float? topRight, float? bottomLeft, float? bottomRight)
        {
            Default = @default; TopLeft = topLeft; TopRight = topRight; BottomLeft = bottomLeft; BottomRight = bottomRight;
        }
        public float Default { get; set; }
        public float? TopLeft { get; set; }
        public float? TopRight { get; set; }
        public float? BottomLeft { get; set; }
        public float? BottomRight { get; set; }
    }
}

namespace DDCssLib
{
    /// <summary>Stand-in for the report style-sheet rule of the section-report designer (looks only).</summary>
    public class StyleSheetRule
    {
        public StyleSheetRule(string cssText, string name) { CssText = cssText; Name = name; }
        public StyleSheetRule(string cssText, string name, string parent) : this(cssText, name) { Parent = parent; }
        public string CssText { get; set; }
        public string Name { get; set; }
        public string Parent { get; set; }
    }
}
