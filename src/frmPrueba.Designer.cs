using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop
{
	public class frmPrueba : System.Windows.Forms.Form
	{
        private System.ComponentModel.Container components;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private cBuscarVehiculo cBuscarVehiculo1;
        private bool usaPool;
        private Galnelin.Core.ConnectionPool cpPool;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;

		public frmPrueba(string sConnectionString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usaPool = true;

			cBuscarVehiculo1.Connection = pscConnection;
			cBuscarVehiculo1.Cliente = dsCliente1;
			cBuscarVehiculo1.Especificaciones = dsVehiculoEspecificacion1;
		}

		public frmPrueba(Devart.Data.PostgreSql.PgSqlConnection pConnection)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            pscConnection = pConnection;
            usaPool = false;

            //open connection
            pscConnection.Open();

			cBuscarVehiculo1.Connection = pscConnection;
			cBuscarVehiculo1.Cliente = dsCliente1;
			cBuscarVehiculo1.Especificaciones = dsVehiculoEspecificacion1;
		}

		protected override void Dispose( bool disposing )
		{
            if(usaPool){
                //close posgres connection
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            cBuscarVehiculo1 = new Galnelin.WorkShop.cBuscarVehiculo();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.SuspendLayout();
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // cBuscarVehiculo1
            // 
            this.cBuscarVehiculo1.Connection = null;
            this.cBuscarVehiculo1.Flat = false;
            this.cBuscarVehiculo1.GridBorderColor = System.Drawing.SystemColors.Control;
            this.cBuscarVehiculo1.IncludeCliente = false;
            this.cBuscarVehiculo1.Location = new System.Drawing.Point(4, 4);
            this.cBuscarVehiculo1.Name = "cBuscarVehiculo1";
            this.cBuscarVehiculo1.Size = new System.Drawing.Size(800, 316);
            this.cBuscarVehiculo1.TabIndex = 0;
            this.cBuscarVehiculo1.VehiculoEditKeyDown += new Galnelin.WorkShop.cBuscarVehiculo.VehiculoEditKeyDownHandler(this.cBuscarVehiculo1_VehiculoEditKeyDown);
            // 
            // frmPrueba
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(812, 326);
            this.Controls.Add(this.cBuscarVehiculo1);
            this.Name = "frmPrueba";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmPrueba";
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void cBuscarVehiculo1_BuscarClicked()
		{
            MessageBox.Show("diste click en buscar ;)");
		}

        private void cBuscarVehiculo1_VehiculoEditKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && e.Control)
            {
                System.Windows.Forms.MessageBox.Show("Ctrl Enter");
            }
        }
	}
}
