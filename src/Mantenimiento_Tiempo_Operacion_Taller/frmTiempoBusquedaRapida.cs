/*
 * A read-only window listing every product whose code starts with a given subclass code, headed by
 * that subclass and the labor code passed in. All loading happens in the constructor: a LIKE query
 * on the subclass code plus % fills a new table bound to the grid. Escape closes the window
 * because KeyPreview lets the form see keys before the grid does.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Mantenimiento_Tiempo_Operacion_Taller
{
    /// <summary>
    /// Consulta rapida de una subclase: los productos cuyo codigo empieza con el de la subclase
    /// ("ff-ccllss"), con el tiempo de operacion y la mano de obra que la subclase tiene asignados.
    /// </summary>
    public class frmTiempoBusquedaRapida : Form
    {
        private readonly PgSqlConnection pscConnection;
        private readonly Label lblSubclase = new Label();
        private readonly DataGridView grdProductos = new DataGridView();

        public frmTiempoBusquedaRapida(PgSqlConnection psc, string pCodigoSubclase, string pCodigoManoObra)
        {
            pscConnection = psc;
            Text = "Productos de la subclase " + pCodigoSubclase;
            ClientSize = new System.Drawing.Size(620, 400);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };

            lblSubclase.Dock = DockStyle.Top;
            lblSubclase.Height = 24;
            // A null labor code shows as empty text after the caption.
            lblSubclase.Text = "Subclase " + pCodigoSubclase + "   Mano de obra: " + (pCodigoManoObra ?? "");

            grdProductos.Dock = DockStyle.Fill;
            grdProductos.ReadOnly = true;
            grdProductos.AllowUserToAddRows = false;
            grdProductos.AllowUserToDeleteRows = false;
            grdProductos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            Controls.Add(grdProductos);
            Controls.Add(lblSubclase);

            PgSqlCommand cmd = new PgSqlCommand(
                "select p.codigoproducto as codigo, p.descripcion from public.producto p " +
                "where p.codigoproducto like :prefijo order by p.codigoproducto", pscConnection);
            // For example, subclass "AB12" gives "AB12%", which matches "AB123" but not "XAB12".
            // Unlike the ilike search in ctl_busquedaManoObra, like is case-sensitive.
            cmd.Parameters.Add("prefijo", PgSqlType.VarChar).Value = pCodigoSubclase + "%";
            DataTable dt = new DataTable("productos");
            new PgSqlDataAdapter(cmd).Fill(dt);
            // No row limit applies, so a short subclass code can list many products.
            grdProductos.DataSource = dt;
        }
    }
}
