/*
 * Takes a loyalty customer code and a work order number and checks that both exist. It then lets
 * the user pick that customer's pending redemptions in frmBuscarPremioAsociarAOT and adds each one
 * to the order through a stored function. Both checks run before the selection dialog opens,
 * customer first, so only the first failing one is reported. The form closes only after
 * redemptions are added; on a failed check or a cancelled selection it stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;

namespace Galnelin.WorkShop.CanjePremiosAsociadosOT
{
    /// <summary>
    /// Entrada del menu principal a los canjes pendientes con servicios: pide el codigo del cliente
    /// de lealtad y la orden de trabajo, abre frmBuscarPremioAsociarAOT con ese cliente y agrega a la
    /// orden cada canje elegido, como lo hace "Asociar Premio" de la orden.
    /// </summary>
    public class frmAbrirCanjesPendientes : Form
    {
        private readonly PgSqlConnection pscConnection;
        private readonly string sSucursal;

        public TextBox txtClienteLealtad;
        public TextBox txtOrdenTrabajo;
        public Button cmdAbrir;

        public frmAbrirCanjesPendientes(PgSqlConnection pConnection, string pSucursal)
        {
            pscConnection = pConnection;
            sSucursal = pSucursal;
            txtClienteLealtad = new TextBox { Name = "txtClienteLealtad", Location = new Point(150, 12), Width = 100 };
            txtOrdenTrabajo = new TextBox { Name = "txtOrdenTrabajo", Location = new Point(150, 40), Width = 100 };
            cmdAbrir = new Button { Name = "cmdAbrir", Text = "Abrir", Location = new Point(260, 10) };
            cmdAbrir.Click += cmdAbrir_Click;
            Controls.Add(new Label { Text = "Cliente de lealtad:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(txtClienteLealtad);
            Controls.Add(new Label { Text = "Orden de trabajo:", Location = new Point(12, 43), AutoSize = true });
            Controls.Add(txtOrdenTrabajo);
            Controls.Add(cmdAbrir);
            // Pressing Enter runs the same checks as the Abrir button.
            AcceptButton = cmdAbrir;
            ClientSize = new Size(350, 76);
            Text = "Canjes pendientes con servicios";
        }

        private void cmdAbrir_Click(object sender, EventArgs e)
        {
            int iClienteID, iOrdenTrabajoID;
            global::Core.Lealtad.Clases.ClienteLealtad cliente = new global::Core.Lealtad.Clases.ClienteLealtad(pscConnection);
            // Non-numeric text and an unknown code give the same message; because of
            // short-circuiting, the lookup runs only with a parsed id.
            if (!int.TryParse(txtClienteLealtad.Text.Trim(), out iClienteID) || !cliente.RecuperarRegistro(iClienteID))
            {
                AlertasSistema.Error("No existe el cliente de lealtad.");
                return;
            }
            // Same rule for the order: the record is looked up only when the text parses as an
            // integer.
            if (!int.TryParse(txtOrdenTrabajo.Text.Trim(), out iOrdenTrabajoID) || !new global::Galnelin.Core.Taller.OrdenTrabajo(pscConnection).RecuperarRegistro(iOrdenTrabajoID))
            {
                AlertasSistema.Error("No existe la orden de trabajo.");
                return;
            }
            // The loaded customer object is passed on, not just its id.
            frmBuscarPremioAsociarAOT frm = new frmBuscarPremioAsociarAOT(cliente, pscConnection, sSucursal);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // One stored-function call per chosen redemption, each converted from its string
                // id to an integer.
                foreach (string canje in frm.Canjes)
                {
                    PgSqlCommand cmdProductoOT = new PgSqlCommand(@"select * from lealtad_premios.sp_insert_producto_a_orden_trabajo_detalle(
                                                                                                       :pordentrabajoid,
                                                                                                       :pestado,
                                                                                                       :pcanje_id);", pscConnection);
                    cmdProductoOT.Parameters.Add("pordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoID;
                    cmdProductoOT.Parameters.Add("pestado", PgSqlType.Int).Value = 0;
                    cmdProductoOT.Parameters.Add("pcanje_id", PgSqlType.Int).Value = Convert.ToInt32(canje);
                    cmdProductoOT.ExecuteScalar();
                }
                // The message names the order, for example "Canjes agregados a la orden de trabajo
                // 1520.".
                AlertasSistema.Info("Canjes agregados a la orden de trabajo " + iOrdenTrabajoID + ".");
                Close();
            }
        }
    }
}
