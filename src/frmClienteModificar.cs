/*
 * Shows a small modal menu of actions on the customer of a workshop vehicle. The caller passes a
 * branch, a user, a customer id, a vehicle id, and either an open PostgreSQL connection or a
 * connection string that draws a connection from ConnectionPool. Modifying opens the customer
 * maintenance form and passes its result through. Changing picks a customer from a search form,
 * asks for confirmation and updates taller.vehiculo. F5, F9 and F12 run the same handlers as the
 * buttons, and Cliente reports the customer id afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Galnelin.Bodega;
using Galnelin.Core;

namespace Galnelin.WorkShop
{
    public class frmClienteModificar : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ImageList iImages;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdCambiarCliente;
        private Infragistics.Win.Misc.UltraButton cmdModificarCliente;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Used for the UPDATE and handed to both child forms; the pooled constructor borrows it
        /// from cpPool and Dispose returns it.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private string sSucursal;
        private string sUser;
        private int iVehiculo;
        /// <summary>
        /// Holds the customer id given on opening and is replaced by the new id after a successful
        /// change; a null or empty value turns off modifying.
        /// </summary>
        private string sCliente;

        private ConnectionPool cpPool;
        /// <summary>
        /// True only for the pooled constructor, so Dispose returns only pooled connections and
        /// leaves a caller's connection open.
        /// </summary>
        private bool usaPool = false;

        public frmClienteModificar(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal, string pUser, string pCliente, int pVehiculo)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            sUser = pUser;
            sCliente = pCliente;
            iVehiculo= pVehiculo;
            this.pscConnection = pConnection;
            // With no current customer there is nothing to edit; the F5 handler repeats this check
            // because a disabled button does not stop the key.
            if (pCliente == null || pCliente == "")
            {
                cmdModificarCliente.Enabled = false;
            }
        }

        public frmClienteModificar(string pConnectionString, string pSucursal, string pUser, string pCliente, int pVehiculo)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            sUser = pUser;
            sCliente = pCliente;
            iVehiculo = pVehiculo;

            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            // A connection opened here must go back through cpPool.Close, which Dispose does.
            pscConnection = cpPool.Open();
            usaPool = true;

            if (pCliente == null || pCliente == "")
            {
                cmdModificarCliente.Enabled = false;
            }
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// This runs outside the disposing check, so the pooled connection is returned on
			// either disposal path.
			if (usaPool)
			{
				cpPool.Close(pscConnection);
				pscConnection = null;
			}

            if (disposing)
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmClienteModificar));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.iImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdCambiarCliente = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificarCliente = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdCancelar);
            this.groupBox1.Controls.Add(this.cmdCambiarCliente);
            this.groupBox1.Controls.Add(this.cmdModificarCliente);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 156);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccione una opción:";
            // 
            // cmdCancelar
            // 
            appearance.BorderColor = System.Drawing.SystemColors.Control;
            appearance.Image = 1;
            appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.cmdCancelar.Appearance = appearance;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdCancelar.FlatMode = true;
            this.cmdCancelar.ImageList = this.iImages;
            this.cmdCancelar.ImageSize = new System.Drawing.Size(32, 32);
            this.cmdCancelar.Location = new System.Drawing.Point(3, 105);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(334, 44);
            this.cmdCancelar.SupportThemes = false;
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar (F12)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdCancelar.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // iImages
            // 
            this.iImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iImages.ImageSize = new System.Drawing.Size(32, 32);
            this.iImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iImages.ImageStream")));
            this.iImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdCambiarCliente
            // 
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = 0;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            this.cmdCambiarCliente.Appearance = appearance2;
            this.cmdCambiarCliente.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.cmdCambiarCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdCambiarCliente.FlatMode = true;
            this.cmdCambiarCliente.ImageList = this.iImages;
            this.cmdCambiarCliente.ImageSize = new System.Drawing.Size(32, 32);
            this.cmdCambiarCliente.Location = new System.Drawing.Point(3, 61);
            this.cmdCambiarCliente.Name = "cmdCambiarCliente";
            this.cmdCambiarCliente.Size = new System.Drawing.Size(334, 44);
            this.cmdCambiarCliente.SupportThemes = false;
            this.cmdCambiarCliente.TabIndex = 1;
            this.cmdCambiarCliente.Text = "Cambiar el Cliente (F9)";
            this.cmdCambiarCliente.Click += new System.EventHandler(this.cmdCambiarCliente_Click);
            this.cmdCambiarCliente.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdCambiarCliente.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdModificarCliente
            // 
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            appearance3.Image = 2;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            this.cmdModificarCliente.Appearance = appearance3;
            this.cmdModificarCliente.DialogResult = System.Windows.Forms.DialogResult.No;
            this.cmdModificarCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdModificarCliente.FlatMode = true;
            this.cmdModificarCliente.ImageList = this.iImages;
            this.cmdModificarCliente.ImageSize = new System.Drawing.Size(32, 32);
            this.cmdModificarCliente.Location = new System.Drawing.Point(3, 17);
            this.cmdModificarCliente.Name = "cmdModificarCliente";
            this.cmdModificarCliente.Size = new System.Drawing.Size(334, 44);
            this.cmdModificarCliente.SupportThemes = false;
            this.cmdModificarCliente.TabIndex = 0;
            this.cmdModificarCliente.Text = "Modificar Cliente (F5)";
            this.cmdModificarCliente.Click += new System.EventHandler(this.cmdModificarCliente_Click);
            this.cmdModificarCliente.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdModificarCliente.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // frmClienteModificar
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(340, 156);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmClienteModificar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modificar Cliente";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClienteModificar_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// All three buttons share this handler to highlight the hovered button; MouseLeave puts
        /// back the Control colours.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)(sender)).Appearance.BorderColor = Color.FromKnownColor(KnownColor.Highlight);
            ((Infragistics.Win.Misc.UltraButton)(sender)).Appearance.BackColor = Color.FromKnownColor(KnownColor.InactiveCaptionText);
        }

        private void ultraButton1_MouseLeave(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)(sender)).Appearance.BorderColor = Color.FromKnownColor(KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)(sender)).Appearance.BackColor = Color.FromKnownColor(KnownColor.Control);
        }

        /// <summary>
        /// The maintenance form's DialogResult becomes this dialog's result, so the caller sees the
        /// outcome of the edit.
        /// </summary>
        private void cmdModificarCliente_Click(object sender, EventArgs e)
        {
            frmMantenimientoClientesdeTaller oFormularioMantenimiento;
            DialogResult xDialogResult;
            oFormularioMantenimiento = new frmMantenimientoClientesdeTaller(pscConnection, sSucursal, sUser, true, sCliente);
            xDialogResult = oFormularioMantenimiento.ShowDialog(this);
            this.DialogResult = xDialogResult;
            this.Close();
        }

        /// <summary>
        /// Every path sets a DialogResult. OK comes only when the UPDATE touches at least one row;
        /// a cancelled search, a declined question, zero rows or a PgSqlException all give Cancel.
        /// </summary>
        private void cmdCambiarCliente_Click(object sender, EventArgs e)
        {
            frmClienteBuscar oFormularioBuscarCliente = new frmClienteBuscar(pscConnection, sSucursal, sUser);

            if (oFormularioBuscarCliente.ShowDialog(this) == DialogResult.OK)
            {
                if (AlertasSistema.Question("Esta acción cambiara el cliente del vehiculo seleccionado a: " + oFormularioBuscarCliente.Cliente + "\nEsta segudo que desea continuar?") == DialogResult.Yes)
                {
                    // The customer and vehicle ids are bound as named parameters, the customer as
                    // VarChar and the vehicle as Int.
                    Devart.Data.PostgreSql.PgSqlCommand oCommand = new Devart.Data.PostgreSql.PgSqlCommand("UPDATE taller.vehiculo SET clienteid = :clienteid WHERE vehiculoid = :vehiculoid", pscConnection);
                    oCommand.Parameters.Add("clienteid", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = oFormularioBuscarCliente.Cliente;
                    oCommand.Parameters.Add("vehiculoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = iVehiculo;

                    try
                    {
                        // ExecuteNonQuery returns the affected row count, so 0 means no vehicle
                        // row matched iVehiculo and nothing changed.
                        if (oCommand.ExecuteNonQuery() <= 0)
                        {
                            AlertasSistema.Error("No se pudo ejecutar la operación.\n La base de datos no realizo ningun cambio.");
                            this.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                            // Stored so that Cliente returns the newly assigned customer to the
                            // caller after OK.
                            sCliente = oFormularioBuscarCliente.Cliente;
                        }
                    }
                    catch (Devart.Data.PostgreSql.PgSqlException ex)
                    {
                        AlertasSistema.Error("Ha ocurrido un error en la base de datos.\n" + ex.Message);
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form whichever button has
        /// focus.
        /// </summary>
        private void frmClienteModificar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (sCliente != null && sCliente != "")
                    cmdModificarCliente_Click(sender, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.F9)
                cmdCambiarCliente_Click(sender, EventArgs.Empty);
            else if (e.KeyCode == Keys.F12)
                cmdCancelar_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the customer id passed in, or the new one after a successful change.
        /// </summary>
        public string Cliente
        {
            get { return sCliente; }
        }
    }
}
