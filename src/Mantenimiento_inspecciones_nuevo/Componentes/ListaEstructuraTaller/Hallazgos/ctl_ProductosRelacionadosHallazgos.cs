/*
 * Shows the products linked to one inspection finding in a grid, and lets the user add a product
 * by code or switch a listed product between active and inactive, each through a PostgreSQL
 * function in the taller_conf schema. The connection and finding id held in ProConexion and
 * ProId_puntos_inspeccion_hallazgo are used by every query, so a host sets them, normally through
 * CargarGridProductosporPuntoHallazgo, before any other action. The header switch decides which
 * rows the load query returns, and adding a product reloads the grid. The back button only raises
 * OnPresionaBotonAtras for the host to handle.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Hallazgos
{
    public partial class ctl_ProductosRelacionadosHallazgos : UserControl
    {
        public PgSqlConnection ProConexion { get; set; }
        public int ProId_puntos_inspeccion_hallazgo { get; set; }
        public event EventHandler OnPresionaBotonAtras;
        public ctl_ProductosRelacionadosHallazgos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores both values for the later handlers, then loads the grid at once.
        /// </summary>
        public void CargarGridProductosporPuntoHallazgo(PgSqlConnection pConexion, int p_id_punto_inspeccion_hallazgo)
        {
            ProConexion = pConexion;
            ProId_puntos_inspeccion_hallazgo = p_id_punto_inspeccion_hallazgo;

            LLenarGridProductosporHallazgo();
        }

        private void LLenarGridProductosporHallazgo()
        {
            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM taller_conf.ft_view_inspecciones_productos_servicios_por_punto_hallazgo(:p_id_inspeccion_punto_hallazgo,:p_filtro_inhabilitado)",ProConexion);
            cmd.Parameters.Add("p_id_inspeccion_punto_hallazgo",PgSqlType.Int).Value = ProId_puntos_inspeccion_hallazgo;
            // The switch starts with EditValue true, which is its ValueOff, so it starts off
            // (labelled Activos) and sends false; turned on (Inactivos) it sends true.
            cmd.Parameters.Add("p_filtro_inhabilitado", PgSqlType.Boolean).Value = tgs_ProdutosActivosInactivos.IsOn;
            // Cleared first so rows from an earlier finding or filter do not stay next to the
            // newly filled ones.
            dsProductosServiciosPorPuntoHallazgo1.dtProductosServiciosPorPuntoHallazgo.Clear();
            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
            da.Fill(dsProductosServiciosPorPuntoHallazgo1.dtProductosServiciosPorPuntoHallazgo);

        }

        private void cmd_AgregarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                PgSqlCommand cmdmaximo = new PgSqlCommand("SELECT * FROM taller_conf.ft_mant_insertar_productos_hallazgos (:p_id_inspeccion_punto_hallazgo,:p_codigoproducto)", ProConexion);
                cmdmaximo.Parameters.Add("p_id_inspeccion_punto_hallazgo", SqlDbType.Int).Value = ProId_puntos_inspeccion_hallazgo;
                cmdmaximo.Parameters.Add("p_codigoproducto", SqlDbType.VarChar).Value = memoCodigoProducto.Text;

                // The reader holds the connection until it is closed, so the grid reload that
                // follows, which runs another command on the same connection, has to come after
                // Close.
                PgSqlDataReader dr = cmdmaximo.ExecuteReader();
                // A false first column means the typed code was not found. It is read from this
                // reader: running the command again would call the insert function twice.
                if (!dr.Read() || !Convert.ToBoolean(dr[0]))
                {
                    CajaDialogo.Information("El producto ingresado no existe");
                }
                else
                {
                    CajaDialogo.Information("Producto Ingresado");
                }
                dr.Close();
                LLenarGridProductosporHallazgo();
            }
            catch (Exception ex)
            {
                // Covers failures in both the insert and the reload; the typed code stays in the
                // memo.
                CajaDialogo.Error("Algo salió mal con el registro del producto: " + ex.Message);
            }

        }

        private void tgs_ProdutosActivosInactivos_Toggled(object sender, EventArgs e)
        {
            LLenarGridProductosporHallazgo();
        }

        private void cmdAgregarProductos_Click(object sender, EventArgs e)
        {
            popupCodigoProducto.ShowPopup();
        }

        private void pictureEdit3_Click(object sender, EventArgs e)
        {
            // Closes the add-product flyout without inserting anything.
            popupCodigoProducto.HidePopup();
            this.BringToFront();
        }

        private void cmdAtras_Click(object sender, EventArgs e)
        {
            // Passes the clicked control on as the sender.
            OnPresionaBotonAtras?.Invoke(sender, e);
        }

        private void tgsActivo_Toggled_1(object sender, EventArgs e)
        {
            
            // The switch edits the focused row, so this reads that row and flips inhabilitado
            // itself; for example false becomes true and true is what the update function
            // receives.
            var dr = gvProductosServiciosPuntoHallazgo.GetFocusedDataRow() as dsProductosServiciosPorPuntoHallazgo.dtProductosServiciosPorPuntoHallazgoRow;
            dr.inhabilitado = !dr.inhabilitado;
            PgSqlCommand cmdmaximo = new PgSqlCommand("SELECT * FROM taller_conf.ft_mant_actualizar_productos_servicios_hallazgos(:p_id_inspeccion_punto_hallazgo,:p_inhabilitado,:p_codigoproducto)", ProConexion);
            cmdmaximo.Parameters.Add("p_id_inspeccion_punto_hallazgo", PgSqlType.Int).Value = ProId_puntos_inspeccion_hallazgo;
            cmdmaximo.Parameters.Add("p_inhabilitado", PgSqlType.Bit).Value = dr.inhabilitado;
            cmdmaximo.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = dr.codigoproducto;
            cmdmaximo.ExecuteNonQuery();
            // The row leaves the grid's local table without a reload; Delete only marks the
            // DataTable row and nothing here writes that deletion back.
            dr.Delete();
        }

        private void cmdAtras_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void popupCodigoProducto_Hidden(object sender, FlyoutPanelEventArgs e)
        {
            // Runs however the flyout was closed and keeps this control above its siblings
            // afterwards.
            BringToFront();
        }
    }
}
