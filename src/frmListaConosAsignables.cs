/*
 * Shows the cones of one branch that are in use and not held by a work order in any state other
 * than 7, and returns the one the user picks. The constructor stores the connection and branch,
 * then fills the combo at once. The "Sumar Cono" button opens a frmTipo dialog and then reloads
 * the list. Accept puts the chosen text in cono and ends the dialog with OK.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using Infragistics.Win;
using System.ComponentModel;
using System.Windows.Forms;

using Galnelin.WorkShop;
using Galnelin.Bodega;

using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Summary description for FrmListaConosAsignables.
	/// </summary>
	public class frmListaConosAsignables : System.Windows.Forms.Form
	{
		#region Declaring
        private bool usaPool;
        private System.Windows.Forms.GroupBox groupBox1;
		private PgSqlConnection psConnection;
		private Infragistics.Win.Misc.UltraButton cmdAceptar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		public Infragistics.Win.UltraWinGrid.UltraCombo cmbConos;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton cmdSumarCono;
		private string sSucursal="";
		/// <summary>
		/// Holds the query result bound to cmbConos; it is reused across reloads, so it must be
		/// cleared before each refill.
		/// </summary>
		private System.Data.DataTable dt = new System.Data.DataTable("dt1");
		public string cono="";
		private int Ot;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructors
		public frmListaConosAsignables(PgSqlConnection pConnection, string sucursal, int pOT)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			this.psConnection = pConnection;
			this.sSucursal = sucursal;
			this.Ot = pOT;
			LLenarCombo();
		}
		#endregion

		#region Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmListaConosAsignables));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.cmbConos = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdSumarCono = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConos)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbConos
            // 
            this.cmbConos.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbConos.DisplayMember = "";
            this.cmbConos.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbConos.Location = new System.Drawing.Point(104, 24);
            this.cmbConos.Name = "cmbConos";
            this.cmbConos.Size = new System.Drawing.Size(96, 21);
            this.cmbConos.TabIndex = 0;
            this.cmbConos.ValueMember = "";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Conos Disponibles";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdSumarCono);
            this.groupBox1.Controls.Add(this.cmdCancelar);
            this.groupBox1.Controls.Add(this.cmdAceptar);
            this.groupBox1.Controls.Add(this.cmbConos);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 110);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // cmdSumarCono
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdSumarCono.Appearance = appearance1;
            this.cmdSumarCono.Location = new System.Drawing.Point(208, 22);
            this.cmdSumarCono.Name = "cmdSumarCono";
            this.cmdSumarCono.Size = new System.Drawing.Size(96, 24);
            this.cmdSumarCono.TabIndex = 4;
            this.cmdSumarCono.Text = "Sumar Cono";
            this.cmdSumarCono.Click += new System.EventHandler(this.cmdSumarCono_Click);
            // 
            // cmdCancelar
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance2;
            this.cmdCancelar.Location = new System.Drawing.Point(156, 64);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(136, 40);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptar
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdAceptar.Appearance = appearance3;
            this.cmdAceptar.Location = new System.Drawing.Point(20, 64);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(136, 40);
            this.cmdAceptar.TabIndex = 2;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // frmListaConosAsignables
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(312, 110);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmListaConosAsignables";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conos Disponibles para Asignar a esta orden de trabajo";
            ((System.ComponentModel.ISupportInitialize)(this.cmbConos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void LLenarCombo()
		{
            // The branch is bound twice because both the subquery and the outer filter use it.
            // "conito is not null" keeps nulls out of the NOT IN list, since one null there would
            // make the condition unknown for every row and return nothing.
            PgSqlCommand cmd = new PgSqlCommand("select conito from taller.cono where conito not in (select conito from taller.ordentrabajo ot where estado != 7 and sucursal = :s1 and conito is not null order by conito) and en_uso = true and sucursal = :s2", this.psConnection);
            cmd.Parameters.Add("s1", PgSqlType.VarChar).Value = this.sSucursal.Trim();
            cmd.Parameters.Add("s2", PgSqlType.VarChar).Value = this.sSucursal.Trim();
            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
            // Fill appends to dt rather than replacing its rows, so a second call without Clear
            // would duplicate every cone.
            da.Fill(this.dt);
            this.cmbConos.DataSource = dt;                                   
		}
		#endregion

		#region Handlers

		private void cmdSumarCono_Click(object sender, System.EventArgs e)
		{
			frmTipo frm = new frmTipo(this.psConnection, this.sSucursal);

			frm.ShowDialog(this);
			frm.Dispose();

			// Unbinds the combo before emptying and refilling the table, so it picks up the fresh
			// rows when dt is bound again.
			this.cmbConos.DataSource=null;
			this.dt.Clear();
			this.LLenarCombo();
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmdAceptar_Click(object sender, System.EventArgs e)
		{
			// Text is empty when no cone has been chosen.
			if(this.cmbConos.Text == null || this.cmbConos.Text == "")
			{
				MessageBox.Show("Debe elegir un cono!");
				return;
			}

			this.cono = this.cmbConos.Text;
			// When the form is shown with ShowDialog, setting DialogResult closes it and returns
			// OK; the caller then reads cono.
			DialogResult = DialogResult.OK;
		}
		#endregion 
	}
}
