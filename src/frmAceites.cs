using System;
using System.Data;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Galnelin.Bodega;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Picks the oil that an oil-change service of the inspection sheet will use: lists the enabled
    /// products whose description holds the text typed (by default "ACEITE"). sDescripcion holds the
    /// product chosen (code and description) once OK is pressed.
    /// </summary>
    public class frmAceites : System.Windows.Forms.Form
    {
        private PgSqlConnection pscConnection;
        private TextBox txtBuscar;
        private UltraButton cmdBuscar;
        private DataGridView grdAceites;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;
        private DataTable dtAceites = new DataTable();

        public string sCodigoProducto = "";
        public string sDescripcion = "";

        public frmAceites(PgSqlConnection pConnection)
        {
            this.InitializeComponent();
            this.pscConnection = pConnection;
            this.txtBuscar.Text = "ACEITE";
            this.Load += new EventHandler(this.frmAceites_Load);
        }

        private void frmAceites_Load(object sender, EventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            PgSqlDataAdapter da = new PgSqlDataAdapter("select codigoproducto, descripcion from public.producto " +
                                                       "where not inhabilitado and descripcion ilike :descripcion order by descripcion;", pscConnection);
            da.SelectCommand.Parameters.Add("descripcion", PgSqlType.VarChar).Value = "%" + txtBuscar.Text.Trim() + "%";
            dtAceites.Clear();
            try
            {
                da.Fill(dtAceites);
            }
            catch (PgSqlException pex)
            {
                AlertasSistema.Error(pex.Message);
            }
            grdAceites.DataSource = dtAceites;
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (grdAceites.CurrentRow == null || grdAceites.CurrentRow.DataBoundItem == null)
            {
                AlertasSistema.Warning("Seleccione un aceite.");
                return;
            }
            DataRow row = ((DataRowView)grdAceites.CurrentRow.DataBoundItem).Row;
            sCodigoProducto = Convert.ToString(row["codigoproducto"]).Trim();
            sDescripcion = sCodigoProducto + " " + Convert.ToString(row["descripcion"]).Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtBuscar = new TextBox();
            this.cmdBuscar = new UltraButton();
            this.grdAceites = new DataGridView();
            this.cmdAceptar = new UltraButton();
            this.cmdCancelar = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdAceites)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(12, 12);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(330, 20);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Location = new System.Drawing.Point(350, 9);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(80, 26);
            this.cmdBuscar.Text = "&Buscar";
            this.cmdBuscar.Click += new EventHandler(this.cmdBuscar_Click);
            // 
            // grdAceites
            // 
            this.grdAceites.AllowUserToAddRows = false;
            this.grdAceites.AllowUserToDeleteRows = false;
            this.grdAceites.Location = new System.Drawing.Point(12, 42);
            this.grdAceites.MultiSelect = false;
            this.grdAceites.Name = "grdAceites";
            this.grdAceites.ReadOnly = true;
            this.grdAceites.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdAceites.Size = new System.Drawing.Size(418, 250);
            this.grdAceites.DoubleClick += new EventHandler(this.cmdAceptar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(260, 300);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(80, 28);
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(350, 300);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(80, 28);
            this.cmdCancelar.Text = "&Cancelar";
            // 
            // frmAceites
            // 
            this.AcceptButton = this.cmdBuscar;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(442, 340);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.cmdBuscar);
            this.Controls.Add(this.grdAceites);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAceites";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Aceites";
            ((System.ComponentModel.ISupportInitialize)(this.grdAceites)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
