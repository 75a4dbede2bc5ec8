using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
    /// <summary>
    /// Busca un documento de la sucursal: facturas (pFacturas = true) o cotizaciones (false).
    /// Con OK, NumeroSeleccionado guarda el numero de la fila escogida.
    /// </summary>
    public class frmBuscarDocumento : Form
    {
        private PgSqlConnection pscConnection;
        private string sSucursal;
        private bool bFacturas;
        private TextBox txtBuscar;
        private Button cmdBuscar;
        private DataGridView grdDocumentos;
        private Button cmdAceptar;
        private Button cmdCancelar;

        public string NumeroSeleccionado { get; private set; }

        public frmBuscarDocumento(PgSqlConnection pConnection, string pSucursal, bool pFacturas)
        {
            pscConnection = pConnection;
            sSucursal = pSucursal;
            bFacturas = pFacturas;
            InitializeComponent();
            Text = bFacturas ? "Buscar Factura" : "Buscar Cotización";
        }

        private void InitializeComponent()
        {
            Label lblBuscar = new Label { Text = "Número o cliente:", Location = new Point(12, 15), AutoSize = true };
            txtBuscar = new TextBox { Name = "txtBuscar", Location = new Point(120, 12), Size = new Size(300, 20) };
            cmdBuscar = new Button { Name = "cmdBuscar", Text = "Buscar", Location = new Point(430, 10) };
            grdDocumentos = new DataGridView
            {
                Name = "grdDocumentos",
                Location = new Point(12, 42),
                Size = new Size(600, 300),
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            cmdAceptar = new Button { Name = "cmdAceptar", Text = "Aceptar", Location = new Point(456, 350), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            cmdCancelar = new Button { Name = "cmdCancelar", Text = "Cancelar", Location = new Point(537, 350), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            cmdBuscar.Click += delegate { Buscar(); };
            cmdAceptar.Click += delegate { Aceptar(); };
            grdDocumentos.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Aceptar(); };

            ClientSize = new Size(624, 385);
            Controls.AddRange(new Control[] { lblBuscar, txtBuscar, cmdBuscar, grdDocumentos, cmdAceptar, cmdCancelar });
            AcceptButton = cmdBuscar;
            CancelButton = cmdCancelar;
            StartPosition = FormStartPosition.CenterParent;
            Load += delegate { Buscar(); };
        }

        private void Buscar()
        {
            string lSql = bFacturas
                ? "select numerofactura as numero, fechaemision as fecha, nombrecliente as cliente, total from public.facturas " +
                  "where sucursal = :sucursal and (:buscar = '' or numerofactura ilike '%' || :buscar || '%' or nombrecliente ilike '%' || :buscar || '%') " +
                  "order by fechaemision desc, numerofactura desc limit 500;"
                : "select numerocotizacion as numero, fechaemision as fecha, nombrecliente as cliente, total from public.cotizaciones " +
                  "where sucursal = :sucursal and (:buscar = '' or numerocotizacion ilike '%' || :buscar || '%' or nombrecliente ilike '%' || :buscar || '%') " +
                  "order by fechaemision desc, numerocotizacion desc limit 500;";
            try
            {
                PgSqlDataAdapter daDocumentos = new PgSqlDataAdapter(lSql, pscConnection);
                daDocumentos.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                daDocumentos.SelectCommand.Parameters.Add("buscar", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
                DataTable dtDocumentos = new DataTable("documentos");
                daDocumentos.Fill(dtDocumentos);
                grdDocumentos.DataSource = dtDocumentos;
            }
            catch (Exception ex)
            {
                AlertasSistema.Error("No se pudieron recuperar los documentos.\n" + ex.Message);
            }
        }

        private void Aceptar()
        {
            if (grdDocumentos.CurrentRow == null)
            {
                AlertasSistema.Warning("Debe seleccionar un documento.");
                return;
            }
            NumeroSeleccionado = Convert.ToString(grdDocumentos.CurrentRow.Cells["numero"].Value).Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
