/*
 * Shows a loyalty customer's details read-only and lists that customer's pending redemptions for a
 * branch, so the user can tick the ones to attach. The constructor fills the text boxes, loads the
 * grid's bound dataset from a PostgreSQL function, and then creates the Canjes list. Clicking the
 * add button rebuilds Canjes from the ticked rows and sets DialogResult to OK, after which the
 * caller reads Canjes. The close button closes the form without setting a result.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop.CanjePremiosAsociadosOT
{
    public partial class frmBuscarPremioAsociarAOT : Form
    {
        private global::Core.Lealtad.Clases.ClienteLealtad Cliente;
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private string sSucursal;
        /// <summary>
        /// Filled only by cmdEfectuarCanje_Click, with each selected canjeid turned into a string;
        /// it is meaningful to the caller only when DialogResult is OK.
        /// </summary>
        public ArrayList Canjes;

        public frmBuscarPremioAsociarAOT(global::Core.Lealtad.Clases.ClienteLealtad Cliente1, Devart.Data.PostgreSql.PgSqlConnection pscConnection, string sucursal)
        {
            InitializeComponent();
            psConnection = pscConnection;
            Cliente = Cliente1;
            txtCanjeNombre.Text = Cliente.Nombres + " " + Cliente.Apellido1 + " " + Cliente.Apellido2;
            txtCanjeIdentidad.Text = Cliente.Cedula;
            txtCanjeEmpresa.Text = Cliente.Empresa_Taller;
            txtCanjeOcupacion.Text = Cliente.Ocupacion;
            txtCanjeTelefono.Text = Cliente.Celular;
            txtCanjeCorreo.Text = Cliente.Correo_Electronico;
            sSucursal = sucursal;
            // The success flag is ignored; if loading fails, the grid stays empty and the add
            // button later reports that there are no pending redemptions.
            CargaCanjesPendientes(sucursal, Cliente1.ClienteID);
            Canjes = new ArrayList();
        }

        private bool CargaCanjesPendientes(string Sucursal, int ClienteId)
        {
            var bDev = false;
            // Emptying the dataset first keeps a reload from appending to rows already shown.
            dsCanjesPendientes1.Clear();
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand psqCanjes =
                    new Devart.Data.PostgreSql.PgSqlCommand(
                        "select * from lealtad_premios.dt_canjes_pendientes_con_servicios(:p_sucursal, :p_cliente_id);", psConnection);
                psqCanjes.Parameters.Add("p_sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = Sucursal;
                psqCanjes.Parameters.Add("p_cliente_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = ClienteId;
                Devart.Data.PostgreSql.PgSqlDataAdapter psdaCanjes =
                    new Devart.Data.PostgreSql.PgSqlDataAdapter(psqCanjes);
                // Rows go into the canjespendientes table, which the grid shows through its
                // DataMember binding.
                psdaCanjes.Fill(dsCanjesPendientes1.canjespendientes);

                bDev = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se Pudieron Cargar los Canjes Pendientes!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bDev = false;
            }
            return bDev;
        }

        private void grCanjesPendientes_CellChange(object sender, CellEventArgs e)
        {
            // The cell's Text is read, so the checkbox state is taken as it is being edited; for
            // example, ticking a box turns that row light blue.
            if (Convert.ToBoolean(e.Cell.Row.Cells["seleccionar"].Text) == true)
            {
                e.Cell.Row.CellAppearance.BackColor = System.Drawing.Color.LightBlue;
            }
            else
            {
                e.Cell.Row.CellAppearance.BackColor = System.Drawing.Color.White;
            }
        }

        private void cmdCanjeNuevo_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdEfectuarCanje_Click(object sender, EventArgs e)
        {
            // Clearing first keeps repeated clicks from collecting the same ids twice.
            Canjes.Clear();
            if (grCanjesPendientes.Rows.Count < 1)
            {
                MessageBox.Show("¡Este Cliente No tiene Ningún Canje Pendiente!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            var iContador = 0;
            foreach (UltraGridRow row in grCanjesPendientes.Rows)
            {
                if (Convert.ToBoolean(row.Cells["seleccionar"].Text) == true)
                {
                    Canjes.Add(row.Cells["canjeid"].Value.ToString());
                    iContador++;
                }
            }
            if (iContador == 0)
            {
                MessageBox.Show("¡No ha seleccionado Ningún Canje!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            // On a modally shown form, setting DialogResult also closes it; the earlier returns
            // leave the form open.
            DialogResult = DialogResult.OK;
        }
    }
}
