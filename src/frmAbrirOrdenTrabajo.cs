using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;
using Galnelin.Core.Users_Login;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Entrada del menu principal a la orden de trabajo: pide el numero de la orden y la abre en
    /// frmOrden_Trabajo (que se abre siempre con una orden recuperada: RecuperarOrdenTrabajo antes
    /// de mostrarse, como lo hacen frmBuscarOrdenTrabajo y frmCrearOT).
    /// </summary>
    public class frmAbrirOrdenTrabajo : Form
    {
        private readonly string sConnectionString;
        private readonly string sSucursal;
        private readonly string sUsuario;
        private readonly UsersLogin UserActual;

        public TextBox txtOrdenTrabajoID;
        public Button cmdAbrir;

        public frmAbrirOrdenTrabajo(string pConnectionString, string pSucursal, string pUsuario, UsersLogin pUserActual)
        {
            sConnectionString = pConnectionString;
            sSucursal = pSucursal;
            sUsuario = pUsuario;
            UserActual = pUserActual;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtOrdenTrabajoID = new TextBox();
            cmdAbrir = new Button();
            Label lblOrden = new Label();
            SuspendLayout();
            lblOrden.Text = "Orden de trabajo:";
            lblOrden.Location = new Point(12, 15);
            lblOrden.AutoSize = true;
            txtOrdenTrabajoID.Name = "txtOrdenTrabajoID";
            txtOrdenTrabajoID.Location = new Point(120, 12);
            txtOrdenTrabajoID.Width = 100;
            cmdAbrir.Name = "cmdAbrir";
            cmdAbrir.Text = "Abrir";
            cmdAbrir.Location = new Point(230, 10);
            cmdAbrir.Click += cmdAbrir_Click;
            Controls.Add(lblOrden);
            Controls.Add(txtOrdenTrabajoID);
            Controls.Add(cmdAbrir);
            AcceptButton = cmdAbrir;
            ClientSize = new Size(320, 48);
            Text = "Abrir orden de trabajo";
            ResumeLayout(false);
        }

        private void cmdAbrir_Click(object sender, EventArgs e)
        {
            int iOrdenTrabajoID;
            if (!int.TryParse(txtOrdenTrabajoID.Text.Trim(), out iOrdenTrabajoID) || iOrdenTrabajoID <= 0)
            {
                AlertasSistema.Error("Debe ingresar el numero de la orden de trabajo.");
                return;
            }
            using (PgSqlConnection conexion = new PgSqlConnection(sConnectionString))
            {
                conexion.Open();
                PgSqlCommand cmd = new PgSqlCommand("select count(*) from taller.ordentrabajo where ordentrabajoid = :ordentrabajoid;", conexion);
                cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoID;
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    AlertasSistema.Error("No existe la orden de trabajo " + iOrdenTrabajoID + ".");
                    return;
                }
            }

            frmOrden_Trabajo frmOT = new frmOrden_Trabajo(sConnectionString, sSucursal, sUsuario, UserActual);
            frmOT.RecuperarOrdenTrabajo(iOrdenTrabajoID);
            frmOT.MdiParent = MdiParent;
            frmOT.Show();
            Close();
        }
    }
}
