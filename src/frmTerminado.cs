/*
 * Dialog that marks one work order of a branch as finished. On load it fills the combo's in-memory
 * "O/T" table with the branch's orders in estado '5'. Aceptar first asks a yes/no question, then
 * sets the typed or chosen order to estado '8' and closes the form. The two constructors build the
 * same combo table and differ only in where the connection comes from. usaPool records which
 * constructor ran, so Dispose knows whether to return the connection to the pool, and every
 * database call uses the single connection held in pscConection.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Summary description for frmTerminado.
	/// </summary>
	public class frmTerminado : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private Devart.Data.PostgreSql.PgSqlConnection pscConection;
		private Infragistics.Win.Misc.UltraButton cmdok;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private string sSucursal;
		private ConnectionPool cpPool;
		/// <summary>
		/// True only when this form took its own connection from cpPool; Dispose reads it to decide
		/// whether to close that connection.
		/// </summary>
		private bool usaPool;

		public frmTerminado( PgSqlConnection coneccion,string sucursal )
		{
			//
			// Required for Windows Form Designer support
			//
			
			this.InitializeComponent();

			pscConection = coneccion;
			usaPool = false;

			sSucursal = sucursal;

			// The combo is bound to a DataSet with one table "O/T" holding the order id and its
			// cone; llenar_ot refills this table, so its name and column names must match the ones
			// used there.
			this.ultraCombo1.DataSource = new System.Data.DataSet( "DatosCiudades" );
			System.Data.DataTable tblDatos = ((System.Data.DataSet)this.ultraCombo1.DataSource).Tables.Add( "O/T" );
			tblDatos.Columns.Add( "O/T", typeof( string ) );
			tblDatos.Columns.Add( "Cono", typeof( string ) );
			this.ultraCombo1.DataMember = "O/T";
			this.ultraCombo1.Text = "O/T";

		}

		public frmTerminado( string sConStr, string sucursal )
		{
			//
			// Required for Windows Form Designer support
			//
			
			this.InitializeComponent();

			cpPool = ConnectionPool.InstanceOf(sConStr);
			pscConection = cpPool.Open();
			usaPool = true;

			sSucursal = sucursal;

			this.ultraCombo1.DataSource = new System.Data.DataSet( "DatosCiudades" );
			System.Data.DataTable tblDatos = ((System.Data.DataSet)this.ultraCombo1.DataSource).Tables.Add( "O/T" );
			tblDatos.Columns.Add( "O/T", typeof( string ) );
			tblDatos.Columns.Add( "Cono", typeof( string ) );
			this.ultraCombo1.DataMember = "O/T";
			this.ultraCombo1.Text = "O/T";

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// A connection passed to the other constructor is not closed here; only a pooled one
			// is handed back, and this runs whether or not disposing is true.
			if( usaPool )
			{
				cpPool.Close(pscConection);
				pscConection = null;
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
			this.cmdok = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdok
			// 
			this.cmdok.Font = new System.Drawing.Font("Century Gothic", 8.25F);
			this.cmdok.Location = new System.Drawing.Point(46, 68);
			this.cmdok.Name = "cmdok";
			this.cmdok.Size = new System.Drawing.Size(96, 32);
			this.cmdok.TabIndex = 0;
			this.cmdok.Text = "Aceptar";
			this.cmdok.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// ultraButton1
			// 
			this.ultraButton1.Font = new System.Drawing.Font("Century Gothic", 8.25F);
			this.ultraButton1.Location = new System.Drawing.Point(150, 68);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(96, 32);
			this.ultraButton1.TabIndex = 1;
			this.ultraButton1.Text = "Cancelar";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click_1);
			// 
			// ultraCombo1
			// 
			this.ultraCombo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.ultraCombo1.DisplayMember = "";
			this.ultraCombo1.Font = new System.Drawing.Font("Century Gothic", 8.25F);
			this.ultraCombo1.Location = new System.Drawing.Point(134, 28);
			this.ultraCombo1.Name = "ultraCombo1";
			this.ultraCombo1.Size = new System.Drawing.Size(112, 22);
			this.ultraCombo1.TabIndex = 2;
			this.ultraCombo1.ValueMember = "";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Font = new System.Drawing.Font("Century Gothic", 8.25F);
			this.ultraLabel1.Location = new System.Drawing.Point(46, 28);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(88, 24);
			this.ultraLabel1.TabIndex = 3;
			this.ultraLabel1.Text = "OrdenTrabajo :";
			// 
			// frmTerminado
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 128);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.ultraCombo1);
			this.Controls.Add(this.ultraButton1);
			this.Controls.Add(this.cmdok);
			this.Name = "frmTerminado";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Terminar O/T";
			this.Load += new System.EventHandler(this.frmTerminado_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
			if( Bodega.AlertasSistema.Question( "Desea Terminar Esta Orden de Trabajo" ) == DialogResult.Yes )
			{
				try
				{
					PgSqlCommand Command = new PgSqlCommand( "Update taller.ordentrabajo set estado = '8' where ordentrabajoid = :ot", pscConection );
					// The combo text is parsed as the order id; if it is still the placeholder
					// "O/T" or any other non-number, Convert throws FormatException, the catch
					// shows its message and the form stays open.
					Command.Parameters.Add( "ot", PgSqlType.Int ).Value = Convert.ToInt32( ultraCombo1.Text );
					Command.ExecuteNonQuery();
					Close();
				}
				catch ( System.Exception ex )
				{
					MessageBox.Show( ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop );
				}
			}
		}

		private void llenar_ot()
		{
			// Only the branch's orders in estado '5' are listed, sorted by cone, so these are the
			// only orders this dialog offers to finish.
			PgSqlCommand Command = new PgSqlCommand( "SELECT ordentrabajoid,conito from taller.ordentrabajo where estado = '5' and sucursal = :sucursal order by conito", pscConection );
			Command.Parameters.Add( "sucursal", PgSqlType.Char ).Value = sSucursal;

			System.Data.DataTable tabla = ((System.Data.DataSet)ultraCombo1.DataSource).Tables["O/T"];
			// Clearing first keeps a reload from adding the same orders twice.
			tabla.Clear();

			try
			{
				PgSqlDataReader Reader = Command.ExecuteReader();
				while( Reader.Read() )
				{
					DataRow myRow = tabla.NewRow();
					myRow["O/T"] = Reader.GetString( 0 );
					myRow["Cono"] = Reader.GetString( 1 );
					tabla.Rows.Add( myRow );				
				}
				Reader.Close();
			}
			catch ( System.Exception ex )
			{
				MessageBox.Show( ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop );
			}

		}

		private void frmTerminado_Load(object sender, System.EventArgs e)
		{
			// Runs when the form is first shown, after the constructor has already bound the combo
			// table that llenar_ot fills.
			llenar_ot();	
		}

		private void ultraButton1_Click_1(object sender, System.EventArgs e)
		{
			this.Close();		
		}
	}
}
