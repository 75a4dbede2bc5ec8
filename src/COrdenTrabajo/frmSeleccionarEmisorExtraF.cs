/*
 * Lists one branch's active financing plans in a single-row, read-only grid, showing issuer,
 * months and rate. Accepting a row by button, Enter or double-click copies its issuer code, months
 * and rate into the three properties and closes with OK. Cancel closes with DialogResult.Cancel
 * and leaves the properties at zero.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    /// <summary>
    /// Escoge el banco emisor y el plazo de una factura con extrafinanciamiento, entre los planes
    /// activos de la sucursal (public.extrafinanciamiento_planes). Al aceptar quedan el emisor, los
    /// meses y la tasa del plan escogido.
    /// </summary>
    public class frmSeleccionarEmisorExtraF : Form
    {
        private readonly PgSqlConnection pscConnection;
        private readonly string sSucursal;
        private readonly DataGridView grdPlanes = new DataGridView();
        private readonly Button cmdAceptar = new Button();
        private readonly Button cmdCancelar = new Button();
        private DataTable dtPlanes;

        public frmSeleccionarEmisorExtraF(PgSqlConnection pConnection, string pSucursal)
        {
            pscConnection = pConnection;
            sSucursal = pSucursal;
            InitializeComponent();
            // The plans are loaded in the constructor, so the grid is filled before the form is
            // shown.
            CargarPlanes();
        }

        /// <summary>Meses del plan escogido.</summary>
        public int NumMesesExtraF { get; private set; }

        /// <summary>Código del banco emisor del plan escogido.</summary>
        public int CodigoEmisorExtraF { get; private set; }

        /// <summary>Tasa de interés (porcentaje) del plan escogido.</summary>
        public decimal TasaInteresExtraF { get; private set; }

        private void InitializeComponent()
        {
            Text = "Extra Financiamiento: Banco Emisor y Plazo";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(480, 300);

            grdPlanes.Name = "grdPlanes";
            grdPlanes.Dock = DockStyle.Top;
            grdPlanes.Height = 250;
            grdPlanes.ReadOnly = true;
            grdPlanes.AllowUserToAddRows = false;
            grdPlanes.AllowUserToDeleteRows = false;
            grdPlanes.MultiSelect = false;
            grdPlanes.RowHeadersVisible = false;
            grdPlanes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdPlanes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdPlanes.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) cmdAceptar_Click(s, e); };

            cmdAceptar.Name = "cmdAceptar";
            cmdAceptar.Text = "&Aceptar";
            cmdAceptar.Location = new Point(300, 262);
            cmdAceptar.Size = new Size(80, 28);
            cmdAceptar.Click += cmdAceptar_Click;

            cmdCancelar.Name = "cmdCancelar";
            cmdCancelar.Text = "&Cancelar";
            cmdCancelar.Location = new Point(388, 262);
            cmdCancelar.Size = new Size(80, 28);
            cmdCancelar.DialogResult = DialogResult.Cancel;

            Controls.Add(grdPlanes);
            Controls.Add(cmdAceptar);
            Controls.Add(cmdCancelar);
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;
        }

        private void CargarPlanes()
        {
            PgSqlDataAdapter da = new PgSqlDataAdapter(
                "select p.codigoemisor, e.descripcion as emisor, p.meses, p.tasa_interes " +
                "from public.extrafinanciamiento_planes p join public.emisores_tarjeta e on e.codigoemisor = p.codigoemisor " +
                "where p.sucursal = :sucursal and p.activo order by e.descripcion, p.meses;", pscConnection);
            // Null branch becomes "" and the value is trimmed; rows come sorted by issuer name,
            // then by months.
            da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = (sSucursal ?? "").Trim();
            dtPlanes = new DataTable("planes");
            da.Fill(dtPlanes);
            grdPlanes.DataSource = dtPlanes;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // With no valid current row an error is shown and the dialog stays open.
            if (grdPlanes.CurrentRow == null || grdPlanes.CurrentRow.Index < 0 || grdPlanes.CurrentRow.Index >= dtPlanes.Rows.Count)
            {
                AlertasSistema.Error("Debe seleccionar el banco emisor y el plazo del extra financiamiento.");
                return;
            }

            // The row is read through DataBoundItem, so a grid the user has sorted still gives the
            // row on screen, not the one at the same index in dtPlanes.
            DataRow lFila = ((DataRowView)grdPlanes.CurrentRow.DataBoundItem).Row;
            CodigoEmisorExtraF = Convert.ToInt32(lFila["codigoemisor"]);
            NumMesesExtraF = Convert.ToInt32(lFila["meses"]);
            // The rate stays a decimal percentage, for example 12.5 for 12.5%.
            TasaInteresExtraF = Convert.ToDecimal(lFila["tasa_interes"]);
            // The caller checks for OK before reading the properties.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
