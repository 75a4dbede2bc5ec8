/*
 * Product lookup dialog that returns its choice through properties. Enter in the search box
 * queries products joined to the branch's inventory. Seleccionar stores the chosen code and
 * quantity and closes with OK, or it closes with Yes after also computing Precio from the product
 * and inventory caches through ValidacionesFacturacion.PrecioProducto. Callers must check the
 * DialogResult, because Precio is set only for Yes; cmdNuevo_Click clears all three outputs for a
 * new search.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Cache;
using Galnelin.Core.Users_Login;
using TipoFacturacion = Galnelin.Core.Tools.TipoFacturacion;

namespace Galnelin.Bodega.V2.Busqueda
{
    /// <summary>
    /// Consulta de productos (public.producto) con su existencia en la sucursal
    /// (public.inventario). Devuelve OK con solo el codigo escogido, o Yes con el codigo, la
    /// cantidad escrita y el precio del producto para el tipo de facturacion.
    /// </summary>
    public class frmConsultaProducto : Form
    {
        public PgSqlConnection pscConnection;
        private string sSucursal;
        private TipoFacturacion tTipoFacturacion;
        private string sUser;
        private int iCodigoTipoPrecio;

        private TextBox txtBuscar;
        private DataGridView grdProductos;
        private NumericUpDown nudCantidad;
        private Button cmdSeleccionar;
        private Button cmdAgregar;
        private Button cmdCancelar;
        private Button cmdNuevo;

        public UsersLogin ulUserLogin { get; set; }
        public int ClienteExclusivo { get; set; }
        public int ClienteExperto { get; set; }
        public string CuentaCredito { get; set; }
        public string CuentaCredito_ListaPreciosEspecial { get; set; }
        public int VehiculoID { get; set; }
        public int OrdenTrabajoID { get; set; }

        public string CodigoProducto { get; private set; }
        public int Cantidad { get; private set; }
        public decimal Precio { get; private set; }

        public frmConsultaProducto(PgSqlConnection pConnection, string pSucursal, TipoFacturacion pTipoFacturacion, string pUser, int pCodigoTipoPrecio)
        {
            pscConnection = pConnection;
            sSucursal = pSucursal;
            tTipoFacturacion = pTipoFacturacion;
            sUser = pUser;
            iCodigoTipoPrecio = pCodigoTipoPrecio;
            InitializeComponent();
        }

        /// <summary>
        /// Defaults the billing type to TipoFacturacion.Normal.
        /// </summary>
        public frmConsultaProducto(PgSqlConnection pConnection, string pSucursal, string pUser, int pCodigoTipoPrecio)
            : this(pConnection, pSucursal, TipoFacturacion.Normal, pUser, pCodigoTipoPrecio)
        {
        }

        /// <summary>
        /// No AcceptButton is set. Enter in the search box is handled by its KeyDown, and
        /// SuppressKeyPress stops the key from being passed on. A double click returns OK, like
        /// Seleccionar, and never Yes.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(667, 400);
            txtBuscar = new TextBox { Name = "txtBuscar", Location = new Point(12, 12), Size = new Size(560, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            cmdNuevo = new Button { Name = "cmdNuevo", Text = "Nuevo", Location = new Point(580, 10), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            grdProductos = new DataGridView
            {
                Name = "grdProductos",
                Location = new Point(12, 40),
                Size = new Size(643, 320),
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            Label lblCantidad = new Label { Text = "Cantidad:", Location = new Point(12, 373), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            nudCantidad = new NumericUpDown { Name = "nudCantidad", Location = new Point(75, 370), Size = new Size(70, 20), Minimum = 1, Maximum = 100000, Value = 1, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            cmdSeleccionar = new Button { Name = "cmdSeleccionar", Text = "Seleccionar", Location = new Point(390, 368), Size = new Size(85, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            cmdAgregar = new Button { Name = "cmdAgregar", Text = "Agregar", Location = new Point(481, 368), Size = new Size(85, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            cmdCancelar = new Button { Name = "cmdCancelar", Text = "Cancelar", Location = new Point(572, 368), Size = new Size(83, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            txtBuscar.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; Buscar(); } };
            cmdNuevo.Click += new EventHandler(cmdNuevo_Click);
            cmdSeleccionar.Click += delegate { Seleccionar(DialogResult.OK); };
            cmdAgregar.Click += delegate { Seleccionar(DialogResult.Yes); };
            grdProductos.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Seleccionar(DialogResult.OK); };

            Controls.AddRange(new Control[] { txtBuscar, cmdNuevo, grdProductos, lblCantidad, nudCantidad, cmdSeleccionar, cmdAgregar, cmdCancelar });
            CancelButton = cmdCancelar;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Consulta de Productos";
            Shown += delegate { txtBuscar.Focus(); };
        }

        /// <summary>
        /// Limpia la busqueda y el resultado anterior.
        /// </summary>
        public void cmdNuevo_Click(object sender, EventArgs e)
        {
            txtBuscar.Text = "";
            grdProductos.DataSource = null;
            nudCantidad.Value = 1;
            // The outputs are reset as well, so a code, quantity or price from an earlier choice
            // is not returned.
            CodigoProducto = null;
            Cantidad = 0;
            Precio = decimal.Zero;
        }

        private void Buscar()
        {
            try
            {
                // The left join keeps products that have no inventory row for this branch, and
                // coalesce shows their existencia as 0. The code must start with the text and the
                // description must contain it, ignoring case. Empty text matches every product,
                // capped at 500 ordered by code.
                PgSqlDataAdapter daProductos = new PgSqlDataAdapter(
                    "select p.codigoproducto, p.descripcion, coalesce(i.existencia, 0) as existencia " +
                    "from public.producto p left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = :sucursal " +
                    "where p.codigoproducto ilike :buscar || '%' or p.descripcion ilike '%' || :buscar || '%' " +
                    "order by p.codigoproducto limit 500;", pscConnection);
                daProductos.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                daProductos.SelectCommand.Parameters.Add("buscar", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
                DataTable dtProductos = new DataTable("producto");
                daProductos.Fill(dtProductos);
                grdProductos.DataSource = dtProductos;
                // Moves focus to the grid so a row can be picked with the keyboard right after
                // searching.
                grdProductos.Focus();
            }
            catch (Exception ex)
            {
                // On failure the previous result stays in the grid.
                AlertasSistema.Error("No se pudieron recuperar los productos.\n" + ex.Message);
            }
        }

        private void Seleccionar(DialogResult pResultado)
        {
            if (grdProductos.CurrentRow == null)
            {
                AlertasSistema.Warning("Debe seleccionar un producto.");
                return;
            }
            CodigoProducto = Convert.ToString(grdProductos.CurrentRow.Cells["codigoproducto"].Value).Trim();
            // The NumericUpDown limits the quantity to between 1 and 100000, so the conversion
            // cannot overflow.
            Cantidad = Convert.ToInt32(nudCantidad.Value);
            // Only Yes computes a price, using the price type given to the constructor. With OK,
            // Precio keeps whatever it held before, which is zero at first.
            if (pResultado == DialogResult.Yes)
            {
                try
                {
                    Producto lProducto = new ProductosCache(pscConnection).Get(CodigoProducto, true);
                    Inventario lInventario = new InventariosCache(pscConnection, sSucursal).Get(CodigoProducto, false);
                    Precio = ValidacionesFacturacion.PrecioProducto(lProducto, lInventario, iCodigoTipoPrecio, tTipoFacturacion);
                }
                catch (Exception ex)
                {
                    AlertasSistema.Error("No se pudo calcular el precio del producto.\n" + ex.Message);
                    // After a pricing failure the dialog stays open, but CodigoProducto and
                    // Cantidad already hold the new choice.
                    return;
                }
            }
            DialogResult = pResultado;
            Close();
        }
    }
}
