/*
 * A popup for picking a service product: the user filters by code or description and picks one,
 * while the host form does the moving and closing. ConstruirControl takes the connection, clears
 * the filter and loads the first list. Enter in the search box reloads and moves focus to the
 * grid. Enter in the grid, a double-click or Aceptar raise OnAceptarManoObra with the code. Escape
 * in the box or grid, or Cerrar, raise OnCerrar. Holding the left button on the title and moving
 * raises OnMoverPopup. Every search clears and refills the same DataTable that the grid shows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Mantenimiento_Tiempo_Operacion_Taller
{
    /// <summary>
    /// Busqueda de la mano de obra (producto de servicio) que se asigna a una subclase. Vive en la
    /// ventana emergente de frmMantenimientoTiempoOperacionTaller: al aceptar lanza
    /// OnAceptarManoObra con el codigo elegido como sender (el formulario lo lee con
    /// sender.ToString()), al cerrar lanza OnCerrar y al arrastrar su barra de titulo OnMoverPopup.
    /// </summary>
    public class ctl_busquedaManoObra : UserControl
    {
        private readonly Label lblTitulo = new Label();
        private readonly TextBox txtBuscar = new TextBox();
        private readonly DataGridView grdManoObra = new DataGridView();
        private readonly Button cmdAceptar = new Button();
        private readonly Button cmdCerrar = new Button();
        private readonly DataTable dtManoObra = new DataTable("mano_obra");
        /// <summary>
        /// True between a left-button press and release on the title; MouseMove reports a drag only
        /// while it is set.
        /// </summary>
        private bool arrastrando;

        public event EventHandler OnCerrar;
        public event EventHandler OnAceptarManoObra;
        public event EventHandler OnMoverPopup;

        /// <summary>Conexion con la que se buscan los productos de mano de obra.</summary>
        public PgSqlConnection Pro_pgsConnection { get; set; }

        public ctl_busquedaManoObra()
        {
            lblTitulo.Text = "Buscar mano de obra";
            lblTitulo.Dock = DockStyle.Top;
            lblTitulo.Height = 24;
            lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            lblTitulo.BackColor = Color.DodgerBlue;
            lblTitulo.ForeColor = Color.White;
            // Any button other than the left one sets this false, so dragging the title with the
            // right button raises nothing.
            lblTitulo.MouseDown += (s, e) => arrastrando = e.Button == MouseButtons.Left;
            lblTitulo.MouseUp += (s, e) => arrastrando = false;
            lblTitulo.MouseMove += (s, e) =>
            {
                if (arrastrando && OnMoverPopup != null)
                {
                    // Raised on every mouse move while dragging, with no coordinates, so the host
                    // works out the new position itself.
                    OnMoverPopup(this, EventArgs.Empty);
                }
            };

            txtBuscar.Dock = DockStyle.Top;
            txtBuscar.CharacterCasing = CharacterCasing.Upper;
            txtBuscar.KeyDown += txtBuscar_KeyDown;

            grdManoObra.Dock = DockStyle.Fill;
            grdManoObra.ReadOnly = true;
            grdManoObra.AllowUserToAddRows = false;
            grdManoObra.AllowUserToDeleteRows = false;
            grdManoObra.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdManoObra.MultiSelect = false;
            grdManoObra.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdManoObra.DoubleClick += (s, e) => Aceptar();
            grdManoObra.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The key is marked handled before the current row is accepted, so the grid
                    // does not also process this Enter.
                    e.Handled = true;
                    Aceptar();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Cerrar();
                }
            };

            Panel pBotones = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            cmdAceptar.Text = "Aceptar";
            cmdAceptar.SetBounds(4, 4, 85, 25);
            cmdAceptar.Click += (s, e) => Aceptar();
            cmdCerrar.Text = "Cerrar";
            cmdCerrar.SetBounds(95, 4, 85, 25);
            cmdCerrar.Click += (s, e) => Cerrar();
            pBotones.Controls.Add(cmdAceptar);
            pBotones.Controls.Add(cmdCerrar);

            // The Fill grid is added first, so it takes the space left after the title, search box
            // and button panel are docked.
            Controls.Add(grdManoObra);
            Controls.Add(txtBuscar);
            Controls.Add(lblTitulo);
            Controls.Add(pBotones);
        }

        /// <summary>Toma la conexion y carga la lista (vacia el filtro).</summary>
        public void ConstruirControl(PgSqlConnection pConnection)
        {
            Pro_pgsConnection = pConnection;
            txtBuscar.Text = "";
            Buscar();
        }

        /// <summary>Los productos habilitados cuyo codigo o descripcion contienen lo escrito.</summary>
        private void Buscar()
        {
            // Clearing comes before the null check, so with no connection yet the list is simply
            // empty.
            dtManoObra.Clear();
            if (Pro_pgsConnection == null)
            {
                return;
            }
            PgSqlCommand cmd = new PgSqlCommand(
                "select p.codigoproducto as codigo, p.descripcion from public.producto p " +
                "where not p.inhabilitado and (p.codigoproducto ilike :filtro or p.descripcion ilike :filtro) " +
                "order by p.codigoproducto limit 500", Pro_pgsConnection);
            // The trimmed text is wrapped in %, so "fre" becomes "%FRE%" and matches anywhere in
            // the code or description without regard to case. An empty box gives "%%", which lists
            // every enabled product up to 500 rows.
            cmd.Parameters.Add("filtro", PgSqlType.VarChar).Value = "%" + txtBuscar.Text.Trim() + "%";
            new PgSqlDataAdapter(cmd).Fill(dtManoObra);
            // Rebinding the same table after each fill keeps the grid showing the latest result.
            grdManoObra.DataSource = dtManoObra;
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Buscar();
                grdManoObra.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Cerrar();
            }
        }

        private void Aceptar()
        {
            // Does nothing when no row is current or nobody listens, so Enter on an empty list is
            // harmless.
            if (grdManoObra.CurrentRow == null || OnAceptarManoObra == null)
            {
                return;
            }
            // The code is read from the bound row by its "codigo" alias rather than from a cell,
            // and is sent as the event's sender.
            string codigo = Convert.ToString(((DataRowView)grdManoObra.CurrentRow.DataBoundItem)["codigo"]);
            OnAceptarManoObra(codigo, EventArgs.Empty);
        }

        private void Cerrar()
        {
            // Only signals the host, which decides how to hide the popup.
            if (OnCerrar != null)
            {
                OnCerrar(this, EventArgs.Empty);
            }
        }
    }
}
