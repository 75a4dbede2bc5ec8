/*
 * Lets the user pick an enabled payroll employee. The constructor builds the grid and the filter
 * box and loads every planilla.empleados row not marked inhabilitado into one DataTable, whose
 * DefaultView backs the grid. Typing in the filter box only changes that view's RowFilter and runs
 * no new query. Accepting by button, Enter or double-click copies the current row's codigo and
 * nombre into the public fields and sets DialogResult to OK, which closes a modal dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Planillass
{
    /// <summary>
    /// Consulta de empleados de planilla: lista los empleados habilitados (primero los de la
    /// sucursal dada), los filtra por codigo o nombre, y al aceptar deja el codigo y el nombre del
    /// empleado elegido en sCodigoEmpleado y sNombreEmpleado.
    /// </summary>
    public class frmConsultaEmpleados : Form
    {
        private readonly PgSqlConnection psConnection;
        private readonly string sSucursal;
        private readonly DataTable dtEmpleados = new DataTable("empleados");
        private readonly TextBox txtFiltro = new TextBox();
        private readonly DataGridView grdEmpleados = new DataGridView();
        private readonly Button cmdAceptar = new Button();
        private readonly Button cmdCancelar = new Button();

        /// <summary>
        /// Stay null unless Aceptar ran on a selected row, so read them only after an OK result.
        /// </summary>
        public string sCodigoEmpleado;
        public string sNombreEmpleado;

        public frmConsultaEmpleados(PgSqlConnection pConnection, string pSucursal)
        {
            psConnection = pConnection;
            sSucursal = pSucursal;

            Text = "Consulta de empleados";
            ClientSize = new System.Drawing.Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;

            txtFiltro.Dock = DockStyle.Top;
            txtFiltro.CharacterCasing = CharacterCasing.Upper;
            txtFiltro.TextChanged += txtFiltro_TextChanged;

            grdEmpleados.Dock = DockStyle.Fill;
            grdEmpleados.ReadOnly = true;
            grdEmpleados.AllowUserToAddRows = false;
            grdEmpleados.AllowUserToDeleteRows = false;
            grdEmpleados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdEmpleados.MultiSelect = false;
            grdEmpleados.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdEmpleados.DoubleClick += delegate { Aceptar(); };

            Panel pBotones = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            cmdAceptar.Text = "Aceptar";
            cmdAceptar.SetBounds(330, 6, 85, 25);
            cmdAceptar.Click += delegate { Aceptar(); };
            cmdCancelar.Text = "Cancelar";
            cmdCancelar.SetBounds(425, 6, 85, 25);
            // Together with CancelButton below, either Esc or this button closes the dialog with
            // Cancel.
            cmdCancelar.DialogResult = DialogResult.Cancel;
            pBotones.Controls.Add(cmdAceptar);
            pBotones.Controls.Add(cmdCancelar);

            Controls.Add(grdEmpleados);
            Controls.Add(txtFiltro);
            Controls.Add(pBotones);
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;

            CargarEmpleados();
        }

        private void CargarEmpleados()
        {
            // The name is joined with single spaces. A null segundonombre drops out together with
            // its trailing space, and a null segundoapellido together with its leading one, so
            // ANA, null, LOPEZ, DIAZ gives "ANA LOPEZ DIAZ". Sorting on (sucursal = :sucursal)
            // desc lists the given branch first, then sorts by name within each part.
            PgSqlCommand cmd = new PgSqlCommand(
                "select trim(emp.codigoempleado) as codigo, " +
                "trim(emp.primernombre || ' ' || coalesce(emp.segundonombre || ' ', '') || emp.primerapellido || coalesce(' ' || emp.segundoapellido, '')) as nombre, " +
                "emp.sucursal from planilla.empleados emp where not emp.inhabilitado " +
                "order by (emp.sucursal = :sucursal) desc, nombre", psConnection);
            // A null branch is sent as "", so the parameter always has a value.
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal ?? "";
            new PgSqlDataAdapter(cmd).Fill(dtEmpleados);
            grdEmpleados.DataSource = dtEmpleados.DefaultView;
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled, and [, * and % are wrapped in brackets, so RowFilter's LIKE
            // reads them as plain characters. For example, O'NE%L becomes O''NE[%]L. "[" is
            // replaced first, so the brackets added later for * and % are not escaped again.
            string filtro = txtFiltro.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // An empty filter clears RowFilter and shows all rows. Otherwise a row matches when
            // the text appears anywhere in codigo or nombre.
            dtEmpleados.DefaultView.RowFilter = filtro == "" ? "" : "codigo like '%" + filtro + "%' or nombre like '%" + filtro + "%'";
        }

        private void Aceptar()
        {
            // With no current row, as when the filter empties the grid, the fields and
            // DialogResult stay unchanged.
            if (grdEmpleados.CurrentRow == null)
            {
                return;
            }
            DataRowView fila = (DataRowView)grdEmpleados.CurrentRow.DataBoundItem;
            sCodigoEmpleado = Convert.ToString(fila["codigo"]);
            sNombreEmpleado = Convert.ToString(fila["nombre"]);
            DialogResult = DialogResult.OK;
        }
    }
}
