/*
 * Dialog that lists taller.cliente rows whose name parts or company name contain every word of a
 * typed name. The constructor runs the search right away, so filas is already set when the caller
 * decides whether to show the form. Aceptar turns the checked option into a DialogResult; for
 * options 1 and 4 it also stores the active row's trimmed clienteid in sClienteSeleccionado.
 * Double-clicking the grid acts the same as Aceptar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Muestra los clientes cuyo nombre (o nombre de empresa) lleva todas las palabras del nombre
    /// que se está ingresando, para no registrar dos veces al mismo cliente. filas dice cuántos
    /// hay; el que abre el diálogo lo muestra sólo cuando hay coincidencias.
    /// Opcion: 1 usar el cliente seleccionado, 2 registrar un cliente nuevo, 3 corregir el
    /// nombre, 4 cargar el cliente seleccionado para modificarlo. Las opciones 1 y 4 cierran con
    /// OK (sClienteSeleccionado), la 2 con Ignore y la 3 con Retry.
    /// </summary>
    public class SeleccionaCliente : Form
    {
        public UltraGrid grdClientes;
        public UltraOptionSet Opcion;
        private UltraLabel lblNombre;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;
        private PgSqlConnection pscConnection;
        private DataTable dtClientes = new DataTable("cliente");

        /// <summary>
        /// Holds the row count from the search; it stays 0 if nothing matched.
        /// </summary>
        public int filas = 0;
        public string sClienteSeleccionado = "";

        public SeleccionaCliente(PgSqlConnection pConnection, string pNombre)
        {
            InitializeComponent();
            pscConnection = pConnection;
            lblNombre.Text = "Clientes parecidos a: " + pNombre;
            // A null name becomes empty, which gives no words and therefore no rows.
            Buscar(pNombre == null ? "" : pNombre.Trim());
        }

        private void Buscar(string pNombre)
        {
            PgSqlCommand cmd = new PgSqlCommand();
            cmd.Connection = pscConnection;
            string sWhere = "";
            // Only spaces separate words, and repeated spaces produce no empty words.
            string[] palabras = pNombre.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < palabras.Length; i++)
            {
                // Each word adds its own ILIKE test, and the tests are joined with AND. coalesce
                // keeps a null name part from making the whole concatenation null. For example,
                // "Ana Lopez" binds p0 = '%Ana%' and p1 = '%Lopez%', so the search matches "Lopez
                // Mora Ana" in any order and any letter case.
                sWhere += (sWhere == "" ? "" : " and ") + "(coalesce(nombre1,'') || ' ' || coalesce(nombre2,'') || ' ' || coalesce(apellido1,'') || ' ' || coalesce(apellido2,'') || ' ' || coalesce(nombre_empresa,'')) ilike :p" + i;
                cmd.Parameters.Add("p" + i, PgSqlType.VarChar).Value = "%" + palabras[i] + "%";
            }
            if (sWhere == "")
            {
                // With no words the condition is false, so the result is empty and filas is 0,
                // rather than every client.
                sWhere = "false";
            }
            // Rows are sorted by the returned name, then by clienteid.
            cmd.CommandText = "select clienteid, taller.sp_devuelve_nombrecliente(clienteid) as nombre, fechaingreso from taller.cliente where " + sWhere + " order by 2, 1";
            new PgSqlDataAdapter(cmd).Fill(dtClientes);
            filas = dtClientes.Rows.Count;
            grdClientes.DataSource = dtClientes;
            // Captions are looked up by column name, so these names must match the aliases in the
            // select above.
            grdClientes.DisplayLayout.Bands[0].Columns["clienteid"].Header.Caption = "Cuenta";
            grdClientes.DisplayLayout.Bands[0].Columns["nombre"].Header.Caption = "Nombre";
            grdClientes.DisplayLayout.Bands[0].Columns["fechaingreso"].Header.Caption = "Ingreso";
            if (grdClientes.Rows.Count > 0)
            {
                // Making the first row active lets option 1 or 4 work without the user clicking a
                // row.
                grdClientes.ActiveRow = grdClientes.Rows[0];
            }
        }

        private void InitializeComponent()
        {
            this.lblNombre = new UltraLabel();
            this.grdClientes = new UltraGrid();
            this.Opcion = new UltraOptionSet();
            this.cmdAceptar = new UltraButton();
            this.cmdCancelar = new UltraButton();
            this.lblNombre.Location = new Point(8, 8);
            this.lblNombre.Size = new Size(560, 20);
            this.grdClientes.Location = new Point(8, 32);
            this.grdClientes.Size = new Size(560, 200);
            this.grdClientes.Name = "grdClientes";
            this.grdClientes.DoubleClick += new EventHandler(this.grdClientes_DoubleClick);
            ValueListItem op1 = new ValueListItem(); op1.DataValue = 1; op1.DisplayText = "Usar el cliente seleccionado";
            ValueListItem op2 = new ValueListItem(); op2.DataValue = 2; op2.DisplayText = "Registrar como cliente nuevo";
            ValueListItem op3 = new ValueListItem(); op3.DataValue = 3; op3.DisplayText = "Corregir el nombre";
            ValueListItem op4 = new ValueListItem(); op4.DataValue = 4; op4.DisplayText = "Modificar el cliente seleccionado";
            this.Opcion.Items.AddRange(new ValueListItem[] { op1, op2, op3, op4 });
            this.Opcion.Location = new Point(8, 238);
            this.Opcion.Size = new Size(340, 100);
            this.Opcion.Name = "Opcion";
            this.Opcion.CheckedIndex = 0;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Location = new Point(360, 300);
            this.cmdAceptar.Size = new Size(100, 28);
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Location = new Point(468, 300);
            this.cmdCancelar.Size = new Size(100, 28);
            this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.ClientSize = new Size(576, 340);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.grdClientes);
            this.Controls.Add(this.Opcion);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SeleccionaCliente";
            this.Text = "Clientes con el mismo nombre";
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // A null Opcion value becomes 0 and falls to the default branch, which keeps the
            // dialog open.
            int opcion = Opcion.Value == null ? 0 : Convert.ToInt32(Opcion.Value);
            switch (opcion)
            {
                case 1:
                case 4:
                    // Options 1 and 4 need a client. Returning without setting DialogResult keeps
                    // the modal dialog open.
                    if (grdClientes.ActiveRow == null)
                    {
                        MessageBox.Show("Seleccione un cliente de la lista", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    sClienteSeleccionado = Convert.ToString(grdClientes.ActiveRow.Cells["clienteid"].Value).Trim();
                    // Setting DialogResult on a modal form closes it and hands this value back to
                    // the caller.
                    DialogResult = DialogResult.OK;
                    break;
                case 2:
                    sClienteSeleccionado = "";
                    DialogResult = DialogResult.Ignore;
                    break;
                case 3:
                    sClienteSeleccionado = "";
                    DialogResult = DialogResult.Retry;
                    break;
                default:
                    MessageBox.Show("Seleccione una opcion", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }
        }

        private void grdClientes_DoubleClick(object sender, EventArgs e)
        {
            // A double-click applies whichever option is checked, not always option 1.
            cmdAceptar_Click(sender, e);
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            sClienteSeleccionado = "";
            DialogResult = DialogResult.Cancel;
        }
    }
}
