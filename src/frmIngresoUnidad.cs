/*
 * Shows a small dialog that stores one text value as the vin of a single taller.vehiculo row,
 * matched by the client id and vehicle id passed to the constructor. The accept button is enabled
 * only while the text box is non-empty. Enter in the box moves focus to that button, and leaving
 * the box empty sends focus back to it. Accept runs the update and closes with DialogResult.OK,
 * while cancel closes without setting a result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using System.Data.OleDb;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
	/// <summary>
    /// Summary description for frmIngresoUnidad.
	/// </summary>
	public class frmIngresoUnidad : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private  Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private  Infragistics.Win.Misc.UltraButton cmdaceptar;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private  string sCliente;
        private int sVehiculo;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtunidad;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        public PgSqlConnection psConnection;

        /// <summary>
        /// The connection is used as-is by the update; this form neither opens nor closes it.
        /// </summary>
        public frmIngresoUnidad(string cliente,int vehiculo, PgSqlConnection pConnec)
		{   
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			sCliente = cliente;
            sVehiculo = vehiculo;
            psConnection = pConnec;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoUnidad));
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtunidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdaceptar = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtunidad)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraButton1);
            this.groupBox1.Controls.Add(this.txtunidad);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.cmdaceptar);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtunidad
            // 
            this.txtunidad.Location = new System.Drawing.Point(80, 24);
            this.txtunidad.Name = "txtunidad";
            this.txtunidad.Size = new System.Drawing.Size(112, 21);
            this.txtunidad.TabIndex = 4;
            this.txtunidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtunidad_KeyDown);
            this.txtunidad.Leave += new System.EventHandler(this.txtunidad_Leave_1);
            this.txtunidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtunidad_KeyPress);
            this.txtunidad.ValueChanged += new System.EventHandler(this.txtunidad_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(160, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "No. Unidad:";
            // 
            // cmdaceptar
            // 
            appearance37.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdaceptar.Appearance = appearance37;
            this.cmdaceptar.Enabled = false;
            this.cmdaceptar.Location = new System.Drawing.Point(8, 64);
            this.cmdaceptar.Name = "cmdaceptar";
            this.cmdaceptar.Size = new System.Drawing.Size(96, 40);
            this.cmdaceptar.TabIndex = 0;
            this.cmdaceptar.Text = "Aceptar";
            this.cmdaceptar.Click += new System.EventHandler(this.cmdaceptar_Click);
            // 
            // ultraButton1
            // 
            appearance35.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance35.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton1.Appearance = appearance35;
            this.ultraButton1.Location = new System.Drawing.Point(112, 64);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(96, 40);
            this.ultraButton1.TabIndex = 5;
            this.ultraButton1.Text = "Cancelar";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // frmIngresoUnidad
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(216, 110);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmIngresoUnidad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Numero de Unidad";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtunidad)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void txtunidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter only moves focus; the update itself runs only from the accept button's
                // click handler.
                cmdaceptar.Focus();
            }
        }

        private void cmdaceptar_Click(object sender, System.EventArgs e)
        {
            // The trimmed text is bound as a parameter. The affected-row count is not checked, so
            // an id pair matching no row still closes the dialog with OK.
            PgSqlCommand pCom = new PgSqlCommand("update taller.vehiculo set vin = :vin where clienteid = :clienteid and vehiculoid = :vehiculoid",psConnection );
            pCom.Parameters.Add("vin", PgSqlType.VarChar).Value = this.txtunidad.Text.Trim();
            pCom.Parameters.Add("clienteid", PgSqlType.VarChar).Value = this.sCliente;
            pCom.Parameters.Add("vehiculoid", PgSqlType.Int).Value = this.sVehiculo;
            try
            {
                pCom.ExecuteNonQuery();
            }
            catch (PgSqlException p)
            {
                // On a database error the dialog stays open with the entered text, so the user can
                // retry or cancel.
                MessageBox.Show(p.Message + p.Source + p.StackTrace);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();

           
        }

        private void txtunidad_Leave_1(object sender, System.EventArgs e)
        {
            if (this.txtunidad.Text == "")
            {
                this.txtunidad.Focus();
            }
        }

        private void txtunidad_ValueChanged(object sender, System.EventArgs e)
        {
            // This checks the untrimmed text, so a box holding only spaces enables accept and
            // stores an empty vin after trimming.
            if (this.txtunidad.Text != "")
            {
                this.cmdaceptar.Enabled = true;
            }
            else
                this.cmdaceptar.Enabled = false;
        }

        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void txtunidad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }
    }
}
