/*
 * Dialog where the user replaces products in a quick quote. The caller passes a dsCotizadorRapido
 * whose cotizacionoriginal table is shown read-only. CambiarProducto opens frmConsultaProducto,
 * prices the chosen product and writes or overwrites the cotizacionmodificacion row that has the
 * selected line's id. That second grid is editable, and RecalcularTotal keeps each changed row's
 * total at quantity times price after every edit. The caller reads the changes from the same
 * DataSet instance.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Cache;
using TipoFacturacion = Galnelin.Core.Tools.TipoFacturacion;

namespace Galnelin.Bodega.V2.Busqueda.CotizadorRapido
{
    /// <summary>
    /// Cotizador rapido: muestra las lineas de dsCotizadorRapido1.cotizacionoriginal y deja
    /// cambiar el producto de una linea (F2 o doble clic) o su cantidad. Cada linea cambiada queda,
    /// con su mismo id, en dsCotizadorRapido1.cotizacionmodificacion; OK las entrega.
    /// </summary>
    public class frmCotizadorRapidoProductos : Form
    {
        private PgSqlConnection pscConnection;
        private TipoFacturacion tTipoFacturacion;
        private string sCuentaCredito;
        private string sSucursal;
        public dsCotizadorRapido dsCotizadorRapido1;

        private DataGridView grdOriginal;
        private DataGridView grdModificacion;
        private Button cmdCambiar;
        private Button cmdAceptar;
        private Button cmdCancelar;

        public frmCotizadorRapidoProductos(PgSqlConnection pConnection, dsCotizadorRapido pCotizacion, int pTipoFacturacion, string pCuentaCredito, string pSucursal)
        {
            pscConnection = pConnection;
            dsCotizadorRapido1 = pCotizacion;
            tTipoFacturacion = (TipoFacturacion)pTipoFacturacion;
            sCuentaCredito = pCuentaCredito;
            sSucursal = pSucursal;
            // This must run after dsCotizadorRapido1 is assigned, because the grids are bound to
            // its tables while they are built.
            InitializeComponent();
        }

        /// <summary>
        /// Wires F2, a double click on a data row (not the header) and the button to
        /// CambiarProducto, and each finished edit in the changes grid to RecalcularTotal. A data
        /// error in that grid, such as text typed into cantidad, only shows a warning.
        /// </summary>
        private void InitializeComponent()
        {
            grdOriginal = NuevaCuadricula("grdOriginal", 12, true);
            grdOriginal.DataSource = dsCotizadorRapido1.cotizacionoriginal;
            grdModificacion = NuevaCuadricula("grdModificacion", 230, false);
            grdModificacion.DataSource = dsCotizadorRapido1.cotizacionmodificacion;
            cmdCambiar = new Button { Name = "cmdCambiar", Text = "Cambiar producto", Location = new Point(12, 440), Size = new Size(120, 23) };
            cmdAceptar = new Button { Name = "cmdAceptar", Text = "Aceptar", Location = new Point(556, 440), DialogResult = DialogResult.OK };
            cmdCancelar = new Button { Name = "cmdCancelar", Text = "Cancelar", Location = new Point(637, 440), DialogResult = DialogResult.Cancel };

            cmdCambiar.Click += delegate { CambiarProducto(); };
            grdOriginal.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) CambiarProducto(); };
            grdOriginal.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.F2) { e.Handled = true; CambiarProducto(); } };
            grdModificacion.CellEndEdit += delegate(object sender, DataGridViewCellEventArgs e) { RecalcularTotal(e.RowIndex); };
            grdModificacion.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { AlertasSistema.Warning("Valor no válido: " + e.Exception.Message); };

            Controls.AddRange(new Control[]
            {
                new Label { Text = "Productos cotizados (F2 cambia el producto):", Location = new Point(12, 0), AutoSize = true },
                new Label { Text = "Cambios:", Location = new Point(12, 217), AutoSize = true },
                grdOriginal, grdModificacion, cmdCambiar, cmdAceptar, cmdCancelar
            });
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;
            ClientSize = new Size(724, 475);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cotizador Rápido";
        }

        private DataGridView NuevaCuadricula(string pNombre, int pY, bool pSoloLectura)
        {
            // Both grids are offset by pY + 4: a pY of 12 puts the originals at 16, and a pY of
            // 230 puts the changes at 234. Only the editable grid lets the user delete rows, which
            // drops a change.
            return new DataGridView
            {
                Name = pNombre,
                Location = new Point(12, pY + 4),
                Size = new Size(700, 195),
                ReadOnly = pSoloLectura,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = !pSoloLectura,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
        }

        /// <summary>
        /// Cambia el producto de la linea escogida por el que se busque; la cantidad y el precio son
        /// los de la busqueda (o la cantidad original y el precio del producto).
        /// </summary>
        private void CambiarProducto()
        {
            if (grdOriginal.CurrentRow == null)
                return;
            dsCotizadorRapido.cotizacionoriginalRow lOriginal = (dsCotizadorRapido.cotizacionoriginalRow)((DataRowView)grdOriginal.CurrentRow.DataBoundItem).Row;

            frmConsultaProducto frmConsulta = new frmConsultaProducto(pscConnection, sSucursal, tTipoFacturacion, pscConnection.UserId, 0);
            frmConsulta.CuentaCredito = sCuentaCredito;
            DialogResult lResultado = frmConsulta.ShowDialog(this);
            // OK means only a code was chosen, while Yes also brings a quantity and a price. Any
            // other result, such as Cancel, leaves the quote untouched.
            if (lResultado != DialogResult.OK && lResultado != DialogResult.Yes)
                return;

            int lCantidad = lOriginal.cantidad;
            decimal lPrecio;
            string lDescripcion;
            try
            {
                Producto lProducto = new ProductosCache(pscConnection).Get(frmConsulta.CodigoProducto, true);
                lDescripcion = lProducto.Descripcion;
                if (lResultado == DialogResult.Yes)
                {
                    lCantidad = frmConsulta.Cantidad;
                    lPrecio = frmConsulta.Precio;
                }
                else
                {
                    // With OK the price is computed here with price type 0, and the original
                    // line's quantity is kept.
                    Inventario lInventario = new InventariosCache(pscConnection, sSucursal).Get(frmConsulta.CodigoProducto, false);
                    lPrecio = ValidacionesFacturacion.PrecioProducto(lProducto, lInventario, 0, tTipoFacturacion);
                }
            }
            catch (Exception ex)
            {
                // A failure while loading the product or computing its price aborts the change
                // with a warning, so no partial row is written.
                AlertasSistema.Warning("El producto no pudo ser recuperado.\n" + ex.Message);
                return;
            }

            // Each original line has at most one change. Changing a line twice overwrites its
            // existing row instead of adding a second one, which the id key would reject.
            dsCotizadorRapido.cotizacionmodificacionRow lCambio = dsCotizadorRapido1.cotizacionmodificacion.FindByid(lOriginal.id);
            bool lNueva = lCambio == null;
            if (lNueva)
            {
                lCambio = dsCotizadorRapido1.cotizacionmodificacion.NewcotizacionmodificacionRow();
                lCambio.id = lOriginal.id;
            }
            lCambio.codigoproducto = frmConsulta.CodigoProducto;
            lCambio.descripcion = lDescripcion;
            // The typed row has no marca property, so the value goes through the indexer. The
            // brand stays the original line's, not the new product's.
            lCambio["marca"] = lOriginal["marca"];
            lCambio.cantidad = lCantidad;
            lCambio.precio = lPrecio;
            // For example, 3 units at 12.50 give 37.50.
            lCambio["total"] = lCantidad * lPrecio;
            // A new row is attached only after all its fields are set; an existing row has already
            // been edited in place.
            if (lNueva)
                dsCotizadorRapido1.cotizacionmodificacion.Rows.Add(lCambio);
        }

        private void RecalcularTotal(int pFila)
        {
            if (pFila < 0)
                return;
            DataRowView lVista = grdModificacion.Rows[pFila].DataBoundItem as DataRowView;
            if (lVista == null)
                return;
            dsCotizadorRapido.cotizacionmodificacionRow lCambio = (dsCotizadorRapido.cotizacionmodificacionRow)lVista.Row;
            // A quantity of zero or less is replaced by 1 after an error message.
            if (lCambio.cantidad <= 0)
            {
                AlertasSistema.Error("Debe ingresar una cantidad.");
                lCambio.cantidad = 1;
            }
            // This runs after any cell edit, including one to the price. For example, a cantidad
            // of 4 with a precio of 10 sets total to 40.
            lCambio["total"] = lCambio.cantidad * lCambio.precio;
        }
    }
}
