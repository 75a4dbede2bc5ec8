/*
 * Runs a vehicle search control that fills the whole window, as a dialog. The constructor hands
 * the caller's connection to the control. When Enter is pressed on its grid, the selected
 * vehicle's VIN, id and description are copied into the public fields and DialogResult becomes OK,
 * which closes a modally shown form. Callers should read iVehiculo, unidad and sEspecifiacion only
 * after an OK result.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;

namespace Flotas.Formularios
{
	/// <summary>
	/// Descripción breve de frmBuscarVehiculos.
	/// </summary>
	public class frmBuscarVehiculosTaller : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;
		private PgSqlConnection psConnection;
		public int iVehiculo;
		public string unidad ="";
		public object sEspecifiacion;
		public Galnelin.WorkShop.cBuscarVehiculo cBuscarVehiculo1;

		public frmBuscarVehiculosTaller(PgSqlConnection pConnection)
		{
			
		//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			psConnection=pConnection;

			// Must run after InitializeComponent, which creates the control and sets its
			// Connection to null.
			cBuscarVehiculo1.Connection=psConnection;
		}

		/// <summary>
		/// Limpiar los recursos que se esten utilizando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.cBuscarVehiculo1 = new Galnelin.WorkShop.cBuscarVehiculo();
			this.SuspendLayout();
			// 
			// cBuscarVehiculo1
			// 
			this.cBuscarVehiculo1.Connection = null;
			this.cBuscarVehiculo1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBuscarVehiculo1.Flat = false;
			this.cBuscarVehiculo1.GridBorderColor = System.Drawing.Color.Empty;
			this.cBuscarVehiculo1.IncludeCliente = false;
			this.cBuscarVehiculo1.Location = new System.Drawing.Point(0, 0);
			this.cBuscarVehiculo1.Name = "cBuscarVehiculo1";
			this.cBuscarVehiculo1.Size = new System.Drawing.Size(744, 310);
			this.cBuscarVehiculo1.TabIndex = 2;
			this.cBuscarVehiculo1.GridKeyDown += new Galnelin.WorkShop.cBuscarVehiculo.GridKeyDownHandler(this.cBuscarVehiculo1_GridKeyDown);
			// 
			// frmBuscarVehiculos
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 310);
			this.Controls.Add(this.cBuscarVehiculo1);
			this.Name = "frmBuscarVehiculos";
			this.Text = "Formulario de Busqueda de Vehiculo";
			this.ResumeLayout(false);

		}
		#endregion

		private void cBuscarVehiculo1_GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Enter accepts a row; any other key leaves the public fields and DialogResult
			// unchanged.
			if(e.KeyCode == Keys.Enter)
			{
				this.unidad=this.cBuscarVehiculo1.vin;
				this.iVehiculo =this.cBuscarVehiculo1.SelectedVehiculo;
				sEspecifiacion= this.cBuscarVehiculo1.DescripcionVehiculo;
				this.DialogResult=DialogResult.OK;
			}
		}

	}
}
