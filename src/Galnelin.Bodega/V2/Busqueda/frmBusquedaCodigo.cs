/*
 * Search dialog for credit accounts. Each change of the search text, and the form's Load, queries
 * public.clientescredito and rebinds the grid to a new table. Aceptar copies the selected row's
 * codigo into Codigo and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.V2.Busqueda
{
    /// <summary>
    /// Busca un codigo por nombre. Tipo de busqueda 1: cuentas de credito (public.clientescredito).
    /// Con OK, Codigo guarda la cuenta escogida.
    /// </summary>
    public class frmBusquedaCodigo : Form
    {
        private PgSqlConnection pscConnection;
        private Sucursal soSucursal;
        private int iTipoBusqueda;
        private string sUser;
        private UsersLogin ulUsuario;
        private TextBox txtBuscar;
        private DataGridView grdResultados;
        private Button cmdAceptar;
        private Button cmdCancelar;

        public string Codigo { get; private set; }

        /// <summary>
        /// Starts with an empty search text and no user.
        /// </summary>
        public frmBusquedaCodigo(PgSqlConnection pConnection, Sucursal pSucursal, int pTipoBusqueda, string pUser)
            : this(pConnection, pSucursal, pTipoBusqueda, pUser, "", null)
        {
        }

        public frmBusquedaCodigo(PgSqlConnection pConnection, Sucursal pSucursal, int pTipoBusqueda, string pUser, string pBuscar, UsersLogin pUsuario)
        {
            pscConnection = pConnection;
            soSucursal = pSucursal;
            iTipoBusqueda = pTipoBusqueda;
            sUser = pUser;
            ulUsuario = pUsuario;
            InitializeComponent();
            // This is set after InitializeComponent, so TextChanged already calls Buscar. A
            // non-empty pBuscar therefore queries once here and again on Load.
            txtBuscar.Text = pBuscar;
        }

        private void InitializeComponent()
        {
            txtBuscar = new TextBox { Name = "txtBuscar", Location = new Point(12, 12), Size = new Size(500, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            grdResultados = new DataGridView
            {
                Name = "grdResultados",
                Location = new Point(12, 40),
                Size = new Size(500, 280),
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            cmdAceptar = new Button { Name = "cmdAceptar", Text = "Aceptar", Location = new Point(356, 330), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            cmdCancelar = new Button { Name = "cmdCancelar", Text = "Cancelar", Location = new Point(437, 330), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            txtBuscar.TextChanged += delegate { Buscar(); };
            cmdAceptar.Click += delegate { Aceptar(); };
            grdResultados.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Aceptar(); };
            Controls.AddRange(new Control[] { txtBuscar, grdResultados, cmdAceptar, cmdCancelar });
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;
            ClientSize = new Size(524, 365);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Búsqueda de Cuentas de Crédito";
            Load += delegate { Buscar(); };
        }

        private void Buscar()
        {
            try
            {
                // The match ignores case: the account must start with the text, and the name must
                // contain it. Empty text becomes '%' and matches every row, so only the first 300
                // rows by name are shown.
                PgSqlDataAdapter daBuscar = new PgSqlDataAdapter("select cuentacredito as codigo, nombre from public.clientescredito " +
                                                                 "where cuentacredito ilike :buscar || '%' or nombre ilike '%' || :buscar || '%' order by nombre limit 300;", pscConnection);
                daBuscar.SelectCommand.Parameters.Add("buscar", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
                DataTable dtResultados = new DataTable();
                daBuscar.Fill(dtResultados);
                grdResultados.DataSource = dtResultados;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the previous result.
                AlertasSistema.Error("No se pudo realizar la búsqueda.\n" + ex.Message);
            }
        }

        private void Aceptar()
        {
            if (grdResultados.CurrentRow == null)
            {
                AlertasSistema.Warning("Debe seleccionar un registro.");
                return;
            }
            // Reads the column aliased as codigo in the query and trims blanks from both ends.
            Codigo = Convert.ToString(grdResultados.CurrentRow.Cells["codigo"].Value).Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
