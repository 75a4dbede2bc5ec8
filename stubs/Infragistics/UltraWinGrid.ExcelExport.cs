// Stand-in for the vendor namespace Infragistics.Win.UltraWinGrid.ExcelExport (Infragistics
// control suite): writes the grid's shown columns and rows to a spreadsheet file (Excel 2003 XML
// spreadsheet, which Excel opens under the .xls name the screens give).
using System;
using System.ComponentModel;
using System.IO;
using System.Security;
using System.Text;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }

        /// <summary>
        /// This stub writes Excel 2003 XML spreadsheet text and returns nothing, unlike
        /// Infragistics, which builds a real Excel workbook through its Excel engine and returns
        /// it. Only the first band's rows are written here, while Infragistics also exports child
        /// bands.
        /// </summary>
        public void Export(UltraGrid grid, string fileName)
        {
            var band = grid.DisplayLayout.Bands[0];
            var cols = new System.Collections.Generic.List<UltraGridColumn>();
            foreach (var c in band.Columns) if (!c.Hidden && c.DataType != typeof(byte[])) cols.Add(c);
            // in the order the grid shows them
            Func<UltraGridColumn, int> lugar = c => { var vc = grid.view.Columns[c.Key]; return vc != null && vc.Tag == c ? vc.DisplayIndex : c.Header.VisiblePosition; };
            cols.Sort((a, b) => lugar(a).CompareTo(lugar(b)));
            var sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\"?>");
            sb.AppendLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sb.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sb.AppendLine("<Worksheet ss:Name=\"Hoja1\"><Table>");
            sb.Append("<Row>");
            foreach (var c in cols) sb.Append(Cell(c.Header.Caption ?? c.Key));
            sb.AppendLine("</Row>");
            foreach (var r in grid.Rows)
            {
                if (r.Hidden || r.IsFilteredOut) continue;
                sb.Append("<Row>");
                foreach (var c in cols)
                {
                    var v = r.Cells[c].Value;
                    if (v is DBNull || v == null) sb.Append("<Cell/>");
                    // a value-list cell is written as the text it shows
                    else if (r.Cells[c].ValueList != null || c.ValueList != null) sb.Append(Cell(r.Cells[c].Text));
                    else if (v is IConvertible && !(v is string) && !(v is bool) && !(v is DateTime) && !(v is char))
                        sb.Append("<Cell><Data ss:Type=\"Number\">" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                    else sb.Append(Cell(r.Cells[c].Text));
                }
                sb.AppendLine("</Row>");
            }
            sb.AppendLine("</Table></Worksheet></Workbook>");
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }

        static string Cell(string text) => "<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(text ?? "") + "</Data></Cell>";
    }
}
