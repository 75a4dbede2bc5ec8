/*
 * Dialog that asks the database to assign a cone to a branch, either as normal service or as a
 * claim. The constructor loads a Sucursal on the form's connection, which comes from the caller or
 * from the pool, and Load preselects Servicio Normal. Aceptar passes the branch number and a
 * one-letter type to taller.tools_sp_asignar_conito, shows the returned cone and closes. The radio
 * buttons only change text colour on hover.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using System.Resources;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Summary description for frmTipo.
	/// </summary>
	public class frmTipo : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton cmdAceptar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbxServicioNormal;

		private PgSqlConnection psConnection;
		private Sucursal sSucursal;
		private System.Windows.Forms.RadioButton rbxReclamo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private ConnectionPool cpPool;
		private bool usaPool;

		public frmTipo(PgSqlConnection pConnection, string psSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			
			this.InitializeComponent();

			psConnection = pConnection;
			usaPool = false;
			// cmdAceptar later reads NumSucursal from this object, so RecuperarRegistro must run
			// here with the branch code before the form is used.
			sSucursal = new Sucursal( psConnection );
			sSucursal.RecuperarRegistro( psSucursal );
		}

		public frmTipo(string StrCon, string psSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			
			this.InitializeComponent();

			cpPool = ConnectionPool.InstanceOf(StrCon);
			psConnection = cpPool.Open();
			usaPool = true;
			sSucursal = new Sucursal( psConnection );
			sSucursal.RecuperarRegistro( psSucursal );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a connection this form took from cpPool is returned; one passed in by the
			// caller is left open.
			if( usaPool )
			{
				cpPool.Close(psConnection);
				psConnection = null;
			}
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTipo));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbxReclamo = new System.Windows.Forms.RadioButton();
			this.rbxServicioNormal = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdAceptar
			// 
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdAceptar.Appearance = appearance1;
			this.cmdAceptar.Location = new System.Drawing.Point(0, 52);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(124, 36);
			this.cmdAceptar.TabIndex = 0;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdCerrar
			// 
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance2;
			this.cmdCerrar.Location = new System.Drawing.Point(120, 52);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(120, 36);
			this.cmdCerrar.TabIndex = 1;
			this.cmdCerrar.Text = "Cerrar";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbxReclamo);
			this.groupBox1.Controls.Add(this.rbxServicioNormal);
			this.groupBox1.Location = new System.Drawing.Point(4, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 44);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tipo";
			// 
			// rbxReclamo
			// 
			this.rbxReclamo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbxReclamo.Location = new System.Drawing.Point(120, 16);
			this.rbxReclamo.Name = "rbxReclamo";
			this.rbxReclamo.TabIndex = 1;
			this.rbxReclamo.Text = "Reclamo";
			this.rbxReclamo.MouseLeave += new System.EventHandler(this.rbxReclamo_MouseLeave);
			this.rbxReclamo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rbxReclamo_MouseMove);
			// 
			// rbxServicioNormal
			// 
			this.rbxServicioNormal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbxServicioNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
			this.rbxServicioNormal.Location = new System.Drawing.Point(8, 16);
			this.rbxServicioNormal.Name = "rbxServicioNormal";
			this.rbxServicioNormal.TabIndex = 0;
			this.rbxServicioNormal.Text = "Servicio Normal";
			this.rbxServicioNormal.MouseLeave += new System.EventHandler(this.rbxServicioNormal_MouseLeave);
			this.rbxServicioNormal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rbxServicioNormal_MouseMove);
			// 
			// frmTipo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(240, 90);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdCerrar);
			this.Controls.Add(this.cmdAceptar);
			this.Name = "frmTipo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tipo";
			this.Load += new System.EventHandler(this.frmTipo_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cmdAceptar_Click(object sender, System.EventArgs e)
		{
			string sCono = "";
			try
			{
				PgSqlCommand Command = new PgSqlCommand( "SELECT * FROM taller.tools_sp_asignar_conito(:sucursal, :tipo)", psConnection );
				Command.Parameters.Add( "sucursal",	PgSqlType.Char ).Value = sSucursal.NumSucursal;
				// Load checks Servicio Normal, so 'S' is sent unless the user picked Reclamo,
				// which sends 'R'.
				if( rbxServicioNormal.Checked )
				{
					Command.Parameters.Add( "tipo", PgSqlType.Char ).Value = 'S';
				}
				else
				{
					Command.Parameters.Add( "tipo", PgSqlType.Char ).Value = 'R';
				}
				// The first column of the first row is taken as the cone; Convert.ToString turns a
				// null result into an empty string, so the message would then show no cone number.
				sCono = Convert.ToString(Command.ExecuteScalar());
				Bodega.AlertasSistema.Exclamation( "Se ha asignado el Cono: " + sCono + "\nFue asignado Manualmente" );
				Close();
			}
			catch(PgSqlException pgsql)
			{
				Bodega.AlertasSistema.Error( "Error en la operación: \n" + pgsql.Message );
			}
		}

		private void frmTipo_Load(object sender, System.EventArgs e)
		{
			rbxServicioNormal.Checked = true;
		}

		private void rbxServicioNormal_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Hover feedback: blue while the pointer is over the option, black again on
			// MouseLeave.
			rbxServicioNormal.ForeColor = Color.Blue;
		}

		private void rbxServicioNormal_MouseLeave(object sender, System.EventArgs e)
		{
			rbxServicioNormal.ForeColor = Color.Black;
		}

		private void rbxReclamo_MouseLeave(object sender, System.EventArgs e)
		{
			rbxReclamo.ForeColor = Color.Black;
		}

		private void rbxReclamo_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			rbxReclamo.ForeColor = Color.Blue;
		}

	}
}
