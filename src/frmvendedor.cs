using System;
using System.Data;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Galnelin.Bodega;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Asks for the salesperson of a work order that has none (the estimate prints the
    /// salesperson's name): lists the active salespeople of the branch (public.vendedores) and, on
    /// OK, stores the one chosen in taller.ordentrabajo.vendedorid.
    /// </summary>
    public class frmvendedor : System.Windows.Forms.Form
    {
        private PgSqlConnection pscConnection;
        private int iOrdenTrabajoId;
        private string sSucursal;
        private Label lblVendedor;
        private ComboBox cbxVendedor;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;
        private DataTable dtVendedores = new DataTable();

        public frmvendedor(PgSqlConnection pConnection, int pOrdenTrabajoId, string pSucursal)
        {
            this.InitializeComponent();
            this.pscConnection = pConnection;
            this.iOrdenTrabajoId = pOrdenTrabajoId;
            // A null branch becomes empty, and the value is trimmed to compare with trim(sucursal)
            // in the query.
            this.sSucursal = pSucursal == null ? "" : pSucursal.Trim();
            this.Load += new EventHandler(this.frmvendedor_Load);
        }

        private void frmvendedor_Load(object sender, EventArgs e)
        {
            // Salespeople with no branch are listed for every branch.
            PgSqlDataAdapter da = new PgSqlDataAdapter("select codigovendedor, nombre from public.vendedores " +
                                                       "where activo and (sucursal is null or trim(sucursal) = :sucursal) order by nombre;", pscConnection);
            da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            try
            {
                da.Fill(dtVendedores);
            }
            catch (PgSqlException pex)
            {
                // On a load error the message shows and the list stays empty, so Aceptar can only
                // warn.
                AlertasSistema.Error(pex.Message);
            }
            cbxVendedor.DisplayMember = "nombre";
            cbxVendedor.ValueMember = "codigovendedor";
            cbxVendedor.DataSource = dtVendedores;
            // Binding the DataSource selects the first row, so this runs after it; no salesperson
            // starts chosen.
            cbxVendedor.SelectedIndex = -1;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedValue is null.
            if (cbxVendedor.SelectedValue == null || cbxVendedor.SelectedValue == DBNull.Value)
            {
                AlertasSistema.Warning("Seleccione el vendedor de la orden de trabajo.");
                return;
            }
            PgSqlCommand cmd = new PgSqlCommand("update taller.ordentrabajo set vendedorid = :vendedorid where ordentrabajoid = :ordentrabajoid;", pscConnection);
            cmd.Parameters.Add("vendedorid", PgSqlType.Int).Value = Convert.ToInt32(cbxVendedor.SelectedValue);
            cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoId;
            try
            {
                // A work order id that matches no row changes nothing, and the dialog still closes
                // with OK.
                cmd.ExecuteNonQuery();
            }
            catch (PgSqlException pex)
            {
                AlertasSistema.Error(pex.Message);
                // After a failed update the dialog stays open, so the user can choose again or
                // cancel.
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblVendedor = new Label();
            this.cbxVendedor = new ComboBox();
            this.cmdAceptar = new UltraButton();
            this.cmdCancelar = new UltraButton();
            this.SuspendLayout();
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(12, 15);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(70, 20);
            this.lblVendedor.Text = "Vendedor:";
            // 
            // cbxVendedor
            // 
            this.cbxVendedor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxVendedor.Location = new System.Drawing.Point(85, 12);
            this.cbxVendedor.Name = "cbxVendedor";
            this.cbxVendedor.Size = new System.Drawing.Size(250, 21);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(165, 50);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(80, 28);
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(255, 50);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(80, 28);
            this.cmdCancelar.Text = "&Cancelar";
            // 
            // frmvendedor
            // 
            this.AcceptButton = this.cmdAceptar;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(350, 90);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.cbxVendedor);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmvendedor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Vendedor de la orden";
            this.ResumeLayout(false);
        }
    }
}
