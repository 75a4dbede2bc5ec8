// Stand-in for the vendor chart of Infragistics.Win.UltraWinChart and the namespaces
// Infragistics.UltraChart.* (Infragistics control suite): a plain panel that holds its
// DataSource and draws it as bars (first text column as labels, numeric columns as values);
// the axis, legend and title settings are stored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Panel, ISupportInitialize
    {
        object dataSource;
        public UltraChart() { DoubleBuffered = true; BackColor = Color.White; }
        public object DataSource { get => dataSource; set { dataSource = value; Invalidate(); } }
        public Infragistics.UltraChart.Resources.Appearance.AxisAppearance Axis { get; } = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
        public Infragistics.UltraChart.Resources.Appearance.LegendAppearance Legend { get; } = new Infragistics.UltraChart.Resources.Appearance.LegendAppearance();
        public Infragistics.UltraChart.Resources.Appearance.TitleAppearance TitleTop { get; } = new Infragistics.UltraChart.Resources.Appearance.TitleAppearance();
        public Infragistics.UltraChart.Resources.Appearance.TitleAppearance TitleBottom { get; } = new Infragistics.UltraChart.Resources.Appearance.TitleAppearance();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Only bars are drawn. The Axis and Legend settings, and the title alignment and
        /// orientation, are stored but never used here, whereas the vendor chart renders all of
        /// them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var area = ClientRectangle; area.Inflate(-10, -10);
            if (!string.IsNullOrEmpty(TitleTop.Text)) { g.DrawString(TitleTop.Text, Font, Brushes.Black, area.Left, area.Top); area.Y += 20; area.Height -= 20; }
            if (!string.IsNullOrEmpty(TitleBottom.Text)) { g.DrawString(TitleBottom.Text, Font, Brushes.Black, area.Left, area.Bottom - 16); area.Height -= 20; }
            // Only a DataTable, a DataView or the first table of a DataSet is drawn, and any other
            // DataSource draws nothing here. The vendor chart also takes other lists and arrays.
            var table = dataSource as DataTable ?? (dataSource as DataView)?.Table ?? ((dataSource as DataSet)?.Tables.Count > 0 ? ((DataSet)dataSource).Tables[0] : null);
            if (table == null || table.Rows.Count == 0) return;
            DataColumn label = null; var values = new List<DataColumn>();
            foreach (DataColumn c in table.Columns)
            {
                if (c.DataType == typeof(string)) { if (label == null) label = c; }
                else if (Type.GetTypeCode(c.DataType) >= TypeCode.SByte && Type.GetTypeCode(c.DataType) <= TypeCode.Decimal) values.Add(c);
            }
            if (values.Count == 0) return;
            double max = 0;
            foreach (DataRow r in table.Rows) foreach (var c in values) if (!r.IsNull(c)) max = Math.Max(max, Convert.ToDouble(r[c]));
            if (max <= 0) max = 1;
            int n = table.Rows.Count * values.Count;
            float w = Math.Max(2f, (area.Width - 10f) / n);
            var brushes = new[] { Brushes.SteelBlue, Brushes.IndianRed, Brushes.SeaGreen, Brushes.Goldenrod };
            int i = 0;
            float baseY = area.Bottom - 30;
            foreach (DataRow r in table.Rows)
            {
                float x0 = area.Left + i * w;
                for (int k = 0; k < values.Count; k++, i++)
                {
                    double v = r.IsNull(values[k]) ? 0 : Convert.ToDouble(r[values[k]]);
                    float h = (float)(v / max * (baseY - area.Top - 10));
                    g.FillRectangle(brushes[k % brushes.Length], area.Left + i * w + 1, baseY - h, w - 2, h);
                    g.DrawString(v.ToString("N0"), Font, Brushes.Black, area.Left + i * w, baseY - h - 14);
                }
                if (label != null) g.DrawString(Convert.ToString(r[label]), Font, Brushes.Black, new RectangleF(x0, baseY + 2, w * values.Count, 28));
            }
        }
    }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisAppearance
    {
        public AxisItem X { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem();
        public AxisItem Y2 { get; } = new AxisItem();
        public AxisItem Z2 { get; } = new AxisItem();
    }

    public class AxisItem
    {
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public ScrollScaleAppearance ScrollScale { get; } = new ScrollScaleAppearance();
        public double TickmarkInterval { get; set; }
    }

    public class AxisLabelAppearance
    {
        public bool Flip { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public AxisItemLabelFormat ItemFormat { get; set; }
        public string ItemFormatString { get; set; }
        public string SeriesFormatString { get; set; }
        public int OrientationAngle { get; set; }
        public TextOrientation Orientation { get; set; }
    }

    public class ScrollScaleAppearance
    {
        public int Height { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class LegendAppearance
    {
        public LegendLocation Location { get; set; }
        public bool Visible { get; set; }
    }

    public class TitleAppearance
    {
        public string Text { get; set; }
        public TextOrientation Orientation { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
    }
}

namespace Infragistics.UltraChart.Data
{
    /// <summary>Namespace the chart screen names in a using line.</summary>
    internal static class NamespaceHolder { }
}
