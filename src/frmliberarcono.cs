/*
 * Marks one cone of a branch as no longer in use. Either constructor binds the combo to an
 * in-memory DataSet with one table, "Jefes", that has one string column, "Cono". When the form
 * loads, that table is filled from taller.function3 for the branch. The string constructor opens
 * its connection from a ConnectionPool, and Dispose returns it. The other constructor uses a
 * connection owned by the caller. Accept sets en_uso to false for the cone text shown in the
 * combo.
 */
#region Using

using System;
using System.Data.SqlClient;

using System.Data;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using Galnelin.WorkShop;
using Galnelin.Bodega;
using Galnelin.Core;
using System.Text;

using Devart.Data.PostgreSql;

#endregion

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Summary description for frmliberarcono.
	/// </summary>
	public class frmliberarcono : System.Windows.Forms.Form
	{
		#region Declaring

		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
		private PgSqlConnection pscConnection;
        private Infragistics.Win.Misc.UltraButton cmd_aceptar;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
        public Infragistics.Win.UltraWinGrid.UltraCombo cbx_cono;
		private string sSucursal;
        /// <summary>
        /// Set only by the string constructor; Dispose uses usaPool to decide whether to return
        /// pscConnection to this pool.
        /// </summary>
        private ConnectionPool cpPool;
        private bool usaPool;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        

		#endregion

		#region Constructors

		public frmliberarcono(PgSqlConnection connection, string sucursal)
		{						
			InitializeComponent();
            this.pscConnection = connection;
            this.usaPool = false;
			this.sSucursal = sucursal;
            // Builds the empty table that llenar_conitos fills later; DataMember points the combo
            // at it by name.
            this.cbx_cono.DataSource = new DataSet("DatosCiudades");
            ((DataSet)this.cbx_cono.DataSource).Tables.Add("Jefes").Columns.Add("Cono", typeof(string));
            this.cbx_cono.DataMember = "Jefes";
            // Initial text shown until a row is chosen.
            this.cbx_cono.Text = "Cono #";
		}

        public frmliberarcono(string connection, string sucursal)
        {
            InitializeComponent();
            this.cpPool = ConnectionPool.InstanceOf(connection);
            this.pscConnection = cpPool.Open();
            this.usaPool = true;
            this.sSucursal = sucursal;
            this.cbx_cono.DataSource = new DataSet("DatosCiudades");
            ((DataSet)this.cbx_cono.DataSource).Tables.Add("Jefes").Columns.Add("Cono", typeof(string));
            this.cbx_cono.DataMember = "Jefes";
            this.cbx_cono.Text = "Cono #";
        }
		#endregion

        #region Methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Returns a pooled connection on both the dispose and finalizer paths; a connection
            // passed in by the caller is left open for its owner.
            if (this.usaPool)
            {
                this.cpPool.Close(this.pscConnection);
                this.pscConnection = null;
            }
            if( disposing )
            {
                if(components != null)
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmliberarcono));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbx_cono = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmd_aceptar = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_cono)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cono a Liberar :";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.ultraTextEditor1.Location = new System.Drawing.Point(112, 16);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(88, 22);
            this.ultraTextEditor1.TabIndex = 1;
            this.ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
            // 
            // cbx_cono
            // 
            this.cbx_cono.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbx_cono.DisplayMember = "";
            this.cbx_cono.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbx_cono.Location = new System.Drawing.Point(112, 16);
            this.cbx_cono.Name = "cbx_cono";
            this.cbx_cono.Size = new System.Drawing.Size(88, 21);
            this.cbx_cono.TabIndex = 3;
            this.cbx_cono.ValueMember = "";
            // 
            // cmd_aceptar
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmd_aceptar.Appearance = appearance1;
            this.cmd_aceptar.Location = new System.Drawing.Point(28, 48);
            this.cmd_aceptar.Name = "cmd_aceptar";
            this.cmd_aceptar.Size = new System.Drawing.Size(84, 40);
            this.cmd_aceptar.TabIndex = 2;
            this.cmd_aceptar.Text = "Aceptar";
            this.cmd_aceptar.Click += new System.EventHandler(this.cmd_aceptar_Click);
            // 
            // ultraButton1
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton1.Appearance = appearance2;
            this.ultraButton1.Location = new System.Drawing.Point(112, 48);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(84, 40);
            this.ultraButton1.TabIndex = 4;
            this.ultraButton1.Text = "Cancelar";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // frmliberarcono
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(224, 102);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.cbx_cono);
            this.Controls.Add(this.cmd_aceptar);
            this.Controls.Add(this.ultraTextEditor1);
            this.Controls.Add(this.label1);
            this.Name = "frmliberarcono";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liberar Cono";
            this.Load += new System.EventHandler(this.frmliberarcono_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_cono)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

		#region Handlers

		private void cmd_aceptar_Click(object sender, System.EventArgs e)
		{
			try
			{
                // The cone text is trimmed, but the branch is passed as given. If no row matches,
                // nothing changes and no message appears.
                PgSqlCommand cmd = new PgSqlCommand("update taller.cono set en_uso = false where conito = :c and sucursal = :s", this.pscConnection);
                cmd.Parameters.Add("c", PgSqlType.VarChar).Value = this.cbx_cono.Text.Trim();
                cmd.Parameters.Add("s", PgSqlType.VarChar).Value = this.sSucursal;

                // The scalar result is not used.
                cmd.ExecuteScalar();
			}
			catch(System.Exception ex)
			{
				// The form stays open on error and also on success; only the Cancel button closes
				// it.
				AlertasSistema.Error(ex.Message);
			}			
		}
		#endregion

		private void llenar_conitos()
		{
            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM taller.function3(:sucursal) ", this.pscConnection);
            // Here the branch is sent as Char, while the update sends it as VarChar.
            cmd.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
            DataTable dt = ((DataSet)this.cbx_cono.DataSource).Tables["Jefes"];

            // Clears the table so a second load does not duplicate rows.
            dt.Clear();

			try
			{
                PgSqlDataReader dr = cmd.ExecuteReader();

				while(dr.Read())
				{
                    DataRow renglon = dt.NewRow();                    
                    // Only the first column of each result row is read, as a string.
                    renglon["Cono"] = dr.GetString(0);
                    dt.Rows.Add(renglon);
				}

                dr.Close();
			}
			catch(Exception ex)
			{
				// Any rows read before the failure stay in the combo.
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void ultraTextEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter moves focus to the accept button; it does not run the update.
			if (e.KeyCode == Keys.Return)
			{
				this.cmd_aceptar.Focus();
			}
		}

		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmliberarcono_Load(object sender, System.EventArgs e)
		{
			// Fills the combo once, when the form loads, after the constructor has set the branch
			// and connection.
			this.llenar_conitos();
		}

		private void label1_Click(object sender, System.EventArgs e)
		{
		
		}

        #endregion

	}
}
