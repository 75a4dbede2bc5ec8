// Part of the stand-in for the vendor control Infragistics.Win.UltraWinGrid.UltraGrid: the group rows of a
// band shown as OutlookGroupBy. The rows are kept in the order of the band's group-by column, and the first
// row of each group shows a caption row above its cells, with the group's value as the layout's
// GroupByRowDescriptionMask words it.
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid
    {
        bool pintaGrupos;
        Font letraTitulo;

        /// <summary>The band's group-by column, when the layout groups the rows by it.</summary>
        UltraGridColumn ColumnaGrupo()
        {
            if (DisplayLayout.ViewStyleBand != ViewStyleBand.OutlookGroupBy || boundList == null) return null;
            foreach (var c in Band0.Columns) if (c.agrupa && c.IsBound) return c;
            return null;
        }

        /// <summary>Height of the caption row drawn at the top of a group's first row.</summary>
        int AltoTitulo => Font.Height + 6;

        /// <summary>Sorts the rows by the group-by column (the user's own sort stays within each group) and makes
        /// the first shown row of each group tall enough for its caption: the caption at the top, the row's
        /// cells in the middle (where the view draws a check box) and as much room again below.</summary>
        void MostrarGrupos()
        {
            var c = ColumnaGrupo();
            if (c == null) return;
            string orden = "[" + c.Key + "]";
            if (boundList is DataView dv && !dv.Sort.StartsWith(orden))
            {
                dv.Sort = dv.Sort.Length == 0 ? orden : orden + ", " + dv.Sort;
                return;
            }
            if (!pintaGrupos) { pintaGrupos = true; view.RowPostPaint += PintarGrupo; }
            int alto = view.RowTemplate.Height, conTitulo = alto + 2 * AltoTitulo;
            UltraGridRow anterior = null;
            for (int i = 0; i < view.Rows.Count; i++)
            {
                var vr = view.Rows[i];
                if (!vr.Visible || vr.IsNewRow) continue;
                var r = RowAt(i);
                bool titulo = EmpiezaGrupo(r, anterior, c);
                int h = titulo ? conTitulo : alto;
                if (vr.Height != h)
                {
                    vr.Height = h;
                    vr.DefaultCellStyle = new DataGridViewCellStyle { Padding = titulo ? new Padding(0, AltoTitulo, 0, AltoTitulo) : Padding.Empty };
                }
                anterior = r;
            }
        }

        static bool EmpiezaGrupo(UltraGridRow r, UltraGridRow anterior, UltraGridColumn c)
            => r != null && (anterior == null || !Equals(r.ReadValue(c), anterior.ReadValue(c)));

        void PintarGrupo(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var c = ColumnaGrupo();
            var r = c == null ? null : RowAt(e.RowIndex);
            if (r == null || view.Rows[e.RowIndex].Height <= view.RowTemplate.Height) return;
            var rc = new Rectangle(e.RowBounds.X, e.RowBounds.Y, e.RowBounds.Width, AltoTitulo);
            string texto = (DisplayLayout.Override.GroupByRowDescriptionMask ?? "[value]").Replace("[value]", r.GetCell(c).Text);
            if (letraTitulo == null || letraTitulo.Size != Font.Size) letraTitulo = new Font(Font, FontStyle.Bold);
            e.Graphics.FillRectangle(SystemBrushes.Control, rc);
            e.Graphics.DrawLine(SystemPens.ControlDark, rc.Left, rc.Bottom - 1, rc.Right, rc.Bottom - 1);
            TextRenderer.DrawText(e.Graphics, texto, letraTitulo, new Rectangle(rc.X + 4, rc.Y, rc.Width - 4, rc.Height), SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }
}
