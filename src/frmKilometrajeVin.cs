/*
 * Collects a new odometer reading, plate, tire number and, for vehicles that a stored procedure
 * flags, a 17-character VIN for the vehicle of one work order, then writes them through stored
 * procedures. The constructors store the connection and the vehicle and order ids, and call
 * ValidarVIN to decide whether the VIN editor is enabled. Load fills the fields from a Vehiculo
 * record and writes the previous reading into lblAnterior as "number unit". cmdOk_Click and
 * txtOdometro_KeyDown parse that number back out of the label. Leaving the plate editor runs
 * buscarplacas, which can move the work order to another vehicle and sets bRecargar for the code
 * that opened the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Galnelin.Core;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Core.Taller;
using Galnelin.Bodega;


namespace Galnelin.WorkShop
{
    public class frmKilometrajeVin : Form
    {
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3; 
        private UltraLabel ultraLabel5;
        private UltraLabel lblAnterior;
        private UltraTextEditor txtNumeroLlanta;
        private UltraButton cmdOk;
        private UltraButton cmdCancelar;
        /// <summary>
        /// Shared by every query in the form; it comes from the pool or from the caller, depending
        /// on the constructor.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Set only by the constructor that takes a connection string; it stays null otherwise.
        /// </summary>
        private ConnectionPool cpPool;
		/// <summary>
		/// Holds an int vehicle id; buscarplacas replaces it when the work order is moved to
		/// another vehicle.
		/// </summary>
		private int sVehiculoId;
        private int iOrdenTrabajoId;
        /// <summary>
        /// True only when this form opened the connection itself, so Dispose knows whether to hand
        /// it back to the pool.
        /// </summary>
        bool usaPool;
        private GroupBox groupBox1;
        private IContainer components;
        private UltraTextEditor txtPlacaVehiculo;
        /// <summary>
        /// Hidden editor whose mask is read from the "txtPlaca.InputMask" app setting; it shares
        /// the plate editor's Leave and KeyDown handlers.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtVin1;
		/// <summary>
		/// Set only by the four-argument constructor and passed on to frmSeleccionVehiculo; the
		/// other constructors leave it null.
		/// </summary>
		private string sUser;
        private UltraLabel lblVIN;
        private ErrorProvider Error;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtVinVehiculo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtOdometro;
        /// <summary>
        /// Public flag set to true when the plate or the vehicle of the order is changed here;
        /// buscarplacas may also restore its earlier value.
        /// </summary>
        public bool bRecargar;

        /// <summary>
        /// Takes a connection from the pool for the connection string; the form keeps that
        /// connection until Dispose returns it.
        /// </summary>
        public frmKilometrajeVin(string stringconection, int vehiculoid, int ordentrabajoid)
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(stringconection);
            pscConnection = cpPool.Open();
            usaPool = true;
            sVehiculoId = vehiculoid;
            iOrdenTrabajoId = ordentrabajoid;
            txtOdometro.Focus();
            // A true result means the VIN is mandatory, so the error icon appears beside the VIN
            // label before the user types anything.
            if (ValidarVIN(vehiculoid))
            {
                Error.SetError(lblVIN, "Es obligatorio ingresar el VIN, por favor ingrese el numero original del vehiculo");
                txtVinVehiculo.Enabled = true;
            }
            else
            {
                // The Enabled state set here is what cmdOk_Click later uses to choose between the
                // with-VIN and without-VIN update procedures.
                txtVinVehiculo.Enabled = false;
                txtVinVehiculo.CausesValidation = false;
            } 
        }

        /// <summary>
        /// Asks a stored procedure whether the vehicle needs a VIN and converts the scalar result
        /// with Convert.ToBoolean. The int id is bound as a VarChar parameter.
        /// </summary>
        private bool ValidarVIN(int vehiculoid)
        {
            string sql = "select * from taller.sp_devuelve_si_vehiculo_es_version_americana ( :vehiculoid ) ";
            PgSqlCommand command = new PgSqlCommand(sql, pscConnection);
            command.Parameters.Add("vehiculoid", PgSqlType.VarChar).Value = vehiculoid;
            return System.Convert.ToBoolean(command.ExecuteScalar());
        }

        /// <summary>
        /// Uses a connection that the caller owns; usaPool is false, so Dispose leaves this
        /// connection open.
        /// </summary>
        public frmKilometrajeVin(PgSqlConnection stringconection, int vehiculoid, int ordentrabajoid)
        {
            InitializeComponent();
            pscConnection = stringconection;
            usaPool = false;
            sVehiculoId = vehiculoid;
            iOrdenTrabajoId = ordentrabajoid;
            txtOdometro.Focus();
            if (ValidarVIN(vehiculoid))
            {
                Error.SetError(lblVIN, "Es obligatorio ingresar el VIN, por favor ingrese el numero original del vehiculo");
                txtVinVehiculo.Enabled = true;
            }
            else
            {
                txtVinVehiculo.Enabled = false;
                txtVinVehiculo.CausesValidation = false;
            } 
        }

        /// <summary>
        /// Same as the connection constructor, and it also keeps the user name that buscarplacas
        /// passes to frmSeleccionVehiculo.
        /// </summary>
        public frmKilometrajeVin(PgSqlConnection stringconection, int vehiculoid, int ordentrabajoid, string user)
        {
            InitializeComponent();
            pscConnection = stringconection;
            usaPool = false;
            sVehiculoId = vehiculoid;
            sUser = user;
            iOrdenTrabajoId = ordentrabajoid;
            txtOdometro.Focus();
            if (ValidarVIN(vehiculoid))
            {
                Error.SetError(lblVIN, "Es obligatorio ingresar el VIN, por favor ingrese el numero original del vehiculo");
                txtVinVehiculo.Enabled = true;
            }
            else
            {
                txtVinVehiculo.Enabled = false;
                txtVinVehiculo.CausesValidation = false;
            } 
        }

        /// <summary>
        /// Returns the connection to the pool only when the pooled constructor was used, then
        /// disposes the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usaPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog. Both the plate editor and the hidden txtVin1 route Leave to
        /// txtVin_Leave. The VIN editor uses a mask of 17 'A' positions in Raw data mode, so its
        /// Value holds only the characters that were typed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKilometrajeVin));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAnterior = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPlacaVehiculo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNumeroLlanta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdOk = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtOdometro = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtVinVehiculo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblVIN = new Infragistics.Win.Misc.UltraLabel();
            this.txtVin1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtPlacaVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroLlanta)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdometro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 36);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(58, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Odómetro:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 60);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Placa:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 84);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(63, 14);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "# de Llanta:";
            // 
            // lblAnterior
            // 
            appearance1.TextHAlignAsString = "Center";
            this.lblAnterior.Appearance = appearance1;
            this.lblAnterior.Location = new System.Drawing.Point(184, 38);
            this.lblAnterior.Name = "lblAnterior";
            this.lblAnterior.Size = new System.Drawing.Size(144, 23);
            this.lblAnterior.TabIndex = 3;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(184, 16);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Odómetro Anterior";
            // 
            // txtPlacaVehiculo
            // 
            this.txtPlacaVehiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlacaVehiculo.Location = new System.Drawing.Point(80, 55);
            this.txtPlacaVehiculo.MaxLength = 7;
            this.txtPlacaVehiculo.Name = "txtPlacaVehiculo";
            this.txtPlacaVehiculo.Size = new System.Drawing.Size(100, 21);
            this.txtPlacaVehiculo.TabIndex = 1;
            this.txtPlacaVehiculo.Leave += new System.EventHandler(this.txtVin_Leave);
            this.txtPlacaVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVin_KeyDown);
            // 
            // txtNumeroLlanta
            // 
            this.txtNumeroLlanta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroLlanta.Location = new System.Drawing.Point(80, 79);
            this.txtNumeroLlanta.Name = "txtNumeroLlanta";
            this.txtNumeroLlanta.Size = new System.Drawing.Size(100, 21);
            this.txtNumeroLlanta.TabIndex = 2;
            this.txtNumeroLlanta.ValueChanged += new System.EventHandler(this.ultraTextEditor3_ValueChanged);
            this.txtNumeroLlanta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroLlanta_KeyDown);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.cmdOk.Appearance = appearance2;
            this.cmdOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdOk.Location = new System.Drawing.Point(236, 150);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(105, 39);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdOk.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdCancelar.Appearance = appearance3;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdCancelar.Location = new System.Drawing.Point(343, 150);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(105, 39);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.txtOdometro);
            this.groupBox1.Controls.Add(this.txtVinVehiculo);
            this.groupBox1.Controls.Add(this.lblVIN);
            this.groupBox1.Controls.Add(this.txtVin1);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.lblAnterior);
            this.groupBox1.Controls.Add(this.txtPlacaVehiculo);
            this.groupBox1.Controls.Add(this.txtNumeroLlanta);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 144);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingrese Datos";
            // 
            // txtOdometro
            // 
            this.txtOdometro.AllowDrop = true;
            this.txtOdometro.Location = new System.Drawing.Point(80, 32);
            this.txtOdometro.Name = "txtOdometro";
            this.txtOdometro.Size = new System.Drawing.Size(100, 21);
            this.txtOdometro.TabIndex = 0;
            this.txtOdometro.ValueChanged += new System.EventHandler(this.txtOdometro_ValueChanged);
            this.txtOdometro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOdometro_KeyDown);
            // 
            // txtVinVehiculo
            // 
            this.txtVinVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVinVehiculo.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtVinVehiculo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UpperCase;
            this.txtVinVehiculo.InputMask = "AAAAAAAAAAAAAAAAA";
            this.txtVinVehiculo.Location = new System.Drawing.Point(80, 105);
            this.txtVinVehiculo.Name = "txtVinVehiculo";
            this.txtVinVehiculo.NullText = "( El VIN es obligatorio solo para vehiculos version americana )";
            this.txtVinVehiculo.Size = new System.Drawing.Size(334, 20);
            this.txtVinVehiculo.TabIndex = 3;
            this.txtVinVehiculo.Validating += new System.ComponentModel.CancelEventHandler(this.txtVinVehiculo_Validating_1);
            this.txtVinVehiculo.Leave += new System.EventHandler(this.txtVinVehiculo_Leave);
            this.txtVinVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVinVehiculo_KeyDown);
            // 
            // lblVIN
            // 
            this.lblVIN.AutoSize = true;
            this.lblVIN.Location = new System.Drawing.Point(12, 109);
            this.lblVIN.Name = "lblVIN";
            this.lblVIN.Size = new System.Drawing.Size(26, 14);
            this.lblVIN.TabIndex = 9;
            this.lblVIN.Text = "VIN:";
            // 
            // txtVin1
            // 
            this.txtVin1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UpperCase;
            this.txtVin1.InputMask = ((string)(configurationAppSettings.GetValue("txtPlaca.InputMask", typeof(string))));
            this.txtVin1.Location = new System.Drawing.Point(216, 60);
            this.txtVin1.Name = "txtVin1";
            this.txtVin1.PromptChar = ' ';
            this.txtVin1.Size = new System.Drawing.Size(100, 20);
            this.txtVin1.TabIndex = 8;
            this.txtVin1.Visible = false;
            this.txtVin1.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.txtVin_MaskChanged);
            this.txtVin1.Leave += new System.EventHandler(this.txtVin_Leave);
            this.txtVin1.InvalidOperation += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.InvalidOperationEventHandler(this.txtVin_InvalidOperation);
            this.txtVin1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVin_KeyDown);
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // frmKilometrajeVin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(452, 191);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdOk);
            this.Name = "frmKilometrajeVin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kilometraje, Placa y # de Llanta";
            this.Load += new System.EventHandler(this.frmKilometrajeVin_Load);
            this.Activated += new System.EventHandler(this.frmKilometrajeVin_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.txtPlacaVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroLlanta)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdometro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            this.ResumeLayout(false);

        }

        private void ultraTextEditor3_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The form closes with a DialogResult of Cancel.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills the editors from the vehicle record. The VIN is set only when the record is found
        /// and has a non-null VIN.
        /// </summary>
        private void frmKilometrajeVin_Load(object sender, EventArgs e)
        {
            Vehiculo recordset = new Vehiculo(pscConnection);
            if ((recordset.RecuperarRegistro(sVehiculoId)) && (recordset.Vin != null))
            {
                txtVinVehiculo.Value = recordset.Vin.Trim();
            }

            // A null odometer type leaves the unit empty. "K" in either case gives "Kms.", and any
            // other value gives "Millas".
            string TipoOdometro = "";
            if (recordset.TipoOdometro != null)
            {
                TipoOdometro = recordset.TipoOdometro;
                if (TipoOdometro.ToUpper() == "K")
                {
                    TipoOdometro = "Kms.";
                }
                else
                {
                    TipoOdometro = "Millas";
                }
            }
            // The label format "number unit", for example "45210 Kms.", is what the two odometer
            // checks split on a space. They take the first token, 45210.
            lblAnterior.Text = System.Convert.ToString(recordset.KilometrajeActual) + " " + TipoOdometro;
            // A stored plate locks the plate editor; a null or empty plate leaves it open for
            // typing.
            if (recordset.Placa != null && recordset.Placa != "")
            {
                txtPlacaVehiculo.Text = recordset.Placa;
                txtPlacaVehiculo.Enabled = false;
            }
            txtNumeroLlanta.Text = recordset.NumeroLlanta;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            Error.Clear();
            string OdometroActual = "";
            char[] delimiter = " ".ToCharArray();
            // Recovers the previous reading from the label, for example "45210 Millas" gives
            // "45210". With no unit the label is "45210 ", which still yields "45210".
            OdometroActual = System.Convert.ToString(lblAnterior.Text).Split(delimiter)[0];
            // The plate "N/D" is rejected, and the editor is re-enabled because Load may have
            // locked it.
            if (txtPlacaVehiculo.Text.Trim() == "N/D")
            {
                MessageBox.Show("La placa no puede ser N/D. Debe ingresar una placa válida.");
                txtPlacaVehiculo.Enabled = true;
                txtPlacaVehiculo.Focus();
                return;
            }

            // The new reading must be strictly greater than the previous one, so 45210 against
            // 45210 goes to the error branch. The upper limit from LimiteOdometraje is not applied
            // in this method.
            if (System.Convert.ToInt32(txtOdometro.Value) > System.Convert.ToInt32(OdometroActual))
            {
                // Asks the procedure again whether a VIN is required, rather than relying on the
                // state set by the constructor.
                if (ValidarVIN(sVehiculoId))
                {
                    // Treats null, DBNull and whitespace-only values all as a missing VIN.
                    if ((txtVinVehiculo.Value == null) || (txtVinVehiculo.Value == DBNull.Value) || (string.IsNullOrEmpty(System.Convert.ToString(txtVinVehiculo.Value).Trim()) == true))
                    {
                        Error.SetError(lblVIN, "Es obligatorio ingresar el VIN, por favor ingrese el numero original del vehiculo");
                        txtVinVehiculo.Enabled = true;
                        txtVinVehiculo.Focus();
                        return;
                    }
                    else if (System.Convert.ToString(txtVinVehiculo.Value).Trim().Length < 17)
                    {
                        // Reached when the trimmed VIN is 1 to 16 characters long. The mask allows
                        // at most 17, so only exactly 17 passes.
                        Error.SetError(lblVIN, "Es obligatorio ingresar el VIN, son 17 caracteres los solicitados...");
                        txtVinVehiculo.Enabled = true;
                        txtVinVehiculo.Focus();
                        return;
                    }
                    // Stores the VIN trimmed and in upper case before it is bound to the update.
                    txtVinVehiculo.Value = System.Convert.ToString(txtVinVehiculo.Value).Trim().ToUpper();
                }
                else
                {
                    // Disabling the editor sends the save down the without-VIN branch below.
                    txtVinVehiculo.Enabled = false;
                    txtVinVehiculo.CausesValidation = false;
                }
                // The update of the work order's kilometraje is prepared here but runs only after
                // the vehicle update succeeds.
                PgSqlCommand sqlactualiza = new PgSqlCommand("select * from taller.sp_update_kilometraje(:p_kilometraje,:p_ordentrabajoid)", pscConnection);
                sqlactualiza.Parameters.Add("p_ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoId;
                sqlactualiza.Parameters.Add("p_kilometraje", PgSqlType.Int).Value = System.Convert.ToInt32(txtOdometro.Value);
                // The with-VIN procedure runs only while the VIN editor is enabled; otherwise the
                // without-VIN procedure runs and any VIN in the editor is not sent.
                if (txtVinVehiculo.Enabled)
                {
                    PgSqlCommand sqlactualizavehiculo = new PgSqlCommand( "select * from taller.sp_update_vehiculo_con_vin( :p_kilometraje, :p_numerollanta, :p_placa, :p_vin, :p_vehiculoid)", pscConnection);
                    sqlactualizavehiculo.Parameters.Add("p_vehiculoid", PgSqlType.Int).Value = sVehiculoId;
                    sqlactualizavehiculo.Parameters.Add("p_kilometraje", PgSqlType.Int).Value = System.Convert.ToInt32(txtOdometro.Value);
                    sqlactualizavehiculo.Parameters.Add("p_numerollanta", PgSqlType.VarChar).Value = txtNumeroLlanta.Text;
                    sqlactualizavehiculo.Parameters.Add("p_placa", PgSqlType.VarChar).Value = txtPlacaVehiculo.Text;
                    sqlactualizavehiculo.Parameters.Add("p_vin", PgSqlType.VarChar).Value = txtVinVehiculo.Value;

                    // The projection check runs first, so a PgSqlException from it stops both
                    // updates. Only PgSqlException is caught; the message is shown and the dialog
                    // stays open.
                    try
                    {
                        ValidarPromedioOdometroDiario(sVehiculoId, System.Convert.ToInt32(txtOdometro.Value));
                        sqlactualizavehiculo.ExecuteNonQuery();
                        sqlactualiza.ExecuteNonQuery();
                        AlertasSistema.Saved();
                        DialogResult = DialogResult.OK;
                    }
                    catch (PgSqlException ex)
                    {
                        AlertasSistema.Error(ex.Message);
                        return;
                    }
                }
                else
                {
                    PgSqlCommand sqlactualizavehiculo = new PgSqlCommand("select * from taller.sp_update_vehiculo_sin_vin(:p_kilometraje, :p_numerollanta, :p_vehiculoid, :p_placa)", pscConnection);
                    sqlactualizavehiculo.Parameters.Add("p_vehiculoid", PgSqlType.Int).Value = sVehiculoId;
                    sqlactualizavehiculo.Parameters.Add("p_kilometraje", PgSqlType.Int).Value = System.Convert.ToInt32(txtOdometro.Value);
                    sqlactualizavehiculo.Parameters.Add("p_numerollanta", PgSqlType.VarChar).Value = txtNumeroLlanta.Text;
                    sqlactualizavehiculo.Parameters.Add("p_placa", PgSqlType.VarChar).Value = txtPlacaVehiculo.Text;
                    try
                    {
                        ValidarPromedioOdometroDiario(sVehiculoId, System.Convert.ToInt32(txtOdometro.Value));
                        sqlactualizavehiculo.ExecuteNonQuery();
                        sqlactualiza.ExecuteNonQuery();
                        AlertasSistema.Saved();
                        DialogResult = DialogResult.OK;
                    }
                    catch (PgSqlException ex)
                    {
                        AlertasSistema.Error(ex.Message);
                        return;
                    }
                }
                // This line is reached only after a successful save, because both catch blocks
                // return first.
                Close();
            }
            else
            {
                // Reached when the new reading is less than or equal to the previous one; the text
                // is selected so it can be retyped.
                AlertasSistema.Error("El odómetro nuevo no puede ser menor ó igual que el anterior");
                txtOdometro.SelectAll();
                txtOdometro.Focus();
            }
        }

        /// <summary>
        /// Runs a projection procedure and ignores its result. It affects the save only by
        /// throwing, which cmdOk_Click catches as a PgSqlException.
        /// </summary>
        private void ValidarPromedioOdometroDiario(int iVehiculoId, int iOdometro)
        {
            PgSqlCommand command;
            string sql;
            sql = "select * from taller.sp_proyeccion_promedio_odometro_diario (:vehiculoid, :nuevoodometro)";
            command = new PgSqlCommand(sql, pscConnection);
            command.Parameters.Add("vehiculoid", PgSqlType.Int).Value = iVehiculoId;
            command.Parameters.Add("nuevoodometro", PgSqlType.Int).Value = iOdometro;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the maximum allowed odometer value from the database. Any failure, including a
        /// null result, returns 1000000 instead.
        /// </summary>
        private Int64 LimiteOdometraje()
        {
            string sql = "SELECT * FROM taller.ft_limite_odometraje();";
            try
            {
                return Int64.Parse(new PgSqlCommand(sql, pscConnection).ExecuteScalar().ToString());
            }
            catch
            {
                return 1000000;
            }
        }
        /// <summary>
        /// On Enter, the reading must satisfy previous &lt; new &lt; limit. For example, with a
        /// previous reading of 45210 and the default limit, 45211 passes and 1000000 fails. On
        /// success the plate editor is enabled and focused.
        /// </summary>
        private void txtOdometro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string OdometroActual = "";
                char[] delimiter = " ".ToCharArray();
                OdometroActual = System.Convert.ToString(lblAnterior.Text).Split(delimiter)[0];
                if (System.Convert.ToInt32(txtOdometro.Value) > System.Convert.ToInt32(OdometroActual) && 
                    System.Convert.ToInt32(txtOdometro.Value) < LimiteOdometraje())
                {
                    txtPlacaVehiculo.Enabled = true;
                    txtPlacaVehiculo.Focus();
                }
                else
                {
                    // LimiteOdometraje is queried again here to build the message, so the database
                    // is hit a second time.
                    AlertasSistema.Error("El Odómetro nuevo no puede ser menor ó igual que el odometro anterior y no puede ser mayor a: " + LimiteOdometraje().ToString());
                    txtOdometro.SelectAll();
                    txtOdometro.Focus();
                }
            }

        }

        /// <summary>
        /// Shared by the plate editor and the hidden txtVin1; Enter moves focus to the tire number.
        /// </summary>
        private void txtVin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
				txtNumeroLlanta.Focus();
            }

        }

        /// <summary>
        /// Enter moves to the VIN editor when it is editable, and to the OK button otherwise.
        /// </summary>
        private void txtNumeroLlanta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtVinVehiculo.Enabled)
                {
                    txtVinVehiculo.Focus();
                    return;
                }
                cmdOk.Focus();
            }
        }

        private void txtOdometro_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtVin_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }
        /// <summary>
        /// Compares the typed plate with the vehicle's stored plate. It may replace "N/D" with the
        /// client code, send the user through vehicle selection when another vehicle has the plate,
        /// or check fleet data when the plate is unchanged.
        /// </summary>
        private void buscarplacas()
        {
            string clienteviejo="";
            string placaviejo="";

			PgSqlCommand  command = new PgSqlCommand("select clienteid, placa from taller.vehiculo where vehiculoid = :vehiculoid", pscConnection);
			command.Parameters.Add("vehiculoid", PgSqlType.Int).Value = sVehiculoId;
            PgSqlDataReader rdLector = command.ExecuteReader();
            // Reads the current client id and plate of the vehicle; if several rows came back, the
            // last one would win.
            while (rdLector.Read())
			{
                clienteviejo = rdLector.GetString(0);
                placaviejo = rdLector.GetString(1);
			}

			rdLector.Close();
			
            // For "N/D": Yes returns to editing. No writes the client code into the plate and asks
            // for confirmation; declining that clears the plate and stops.
            if (txtPlacaVehiculo.Text.Trim()=="N/D")
            {
                DialogResult resultado = MessageBox.Show("En este momento es sumamente importante ingresar la placa!!\nDesea reintentarlo de nuevo?\nOpciones:\n\"Si\":regresar a editar la placa.\n\"No\":Inserta en la placa del vehiculo, el codigo del cliente y recarga la orden con la nueva placa  ", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				switch (resultado)
				{
					case DialogResult.Yes:
						txtPlacaVehiculo.SelectAll();
                        txtPlacaVehiculo.Focus();
						return;
					case DialogResult.No:
                        txtPlacaVehiculo.Text=(clienteviejo).ToString();                        
						DialogResult resultado1 = MessageBox.Show("Esta seguro que la placa " + txtPlacaVehiculo.Text.Trim() + " es la correcta?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2 );
						switch(resultado1)
						{
							case DialogResult.Yes:
								txtNumeroLlanta.Focus();
								break;
							case DialogResult.No:
								txtPlacaVehiculo.Text="";
								return;
						}
						break;
				}
            }

            // Only a plate that differs from the stored one is checked against other vehicles.
            if (txtPlacaVehiculo.Text.Trim() != placaviejo)
            {
                command = new Devart.Data.PostgreSql.PgSqlCommand("select * from taller.sp_devuelve_existe_otro_vehiculo_con_placa ( :placa, :vehiculoid )", pscConnection);
                command.Parameters.Add("placa", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = txtPlacaVehiculo.Text.Trim();
                command.Parameters.Add("vehiculoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = sVehiculoId;

                bool existe = System.Convert.ToBoolean(command.ExecuteScalar());

                // This client-by-plate query is executed only in the unchanged-plate branch at the
                // end.
                command = new PgSqlCommand("select clienteid from taller.vehiculo where placa = :placa", pscConnection);
                command.Parameters.Add("placa", PgSqlType.VarChar).Value = txtPlacaVehiculo.Text.Trim();
                if (existe)
                {
				    frmSeleccionVehiculo miform = new frmSeleccionVehiculo(pscConnection, txtPlacaVehiculo.Text.Trim(), sVehiculoId, clienteviejo, sUser);
					DialogResult resultado = miform.ShowDialog(this );
					switch(resultado)
				    {
				    	// Abort and Retry leave the plate and the order as they are.
				    	case DialogResult.Abort:
                            break;
				    	case DialogResult.Retry:
                            break;
                        case DialogResult.Cancel:
                    		txtPlacaVehiculo.Text = "";
                    		txtPlacaVehiculo.SelectAll();
                    		txtPlacaVehiculo.Focus();
                    		break;		
				    	// bRecargar is cleared before the call because cambiarvehiculoordentrabajo
				    	// sets it to true only on success. If the call fails, the previous value
				    	// is restored and the form keeps the old vehicle.
				    	case DialogResult.OK:
							int vehiculoidnuevo = miform.codigovehiculo;
                    		string clienteidnuevo = miform.codigocliente;
                            int vehiculoviejo = System.Convert.ToInt32(sVehiculoId);
                            string clienteviejo1 = clienteviejo;
                            bool recargarPrevio = bRecargar;
                            bRecargar = false;
                    		cambiarvehiculoordentrabajo(vehiculoidnuevo,clienteidnuevo, vehiculoviejo, clienteviejo1);                         
                    		if (!bRecargar)
                    		{
                    			bRecargar = recargarPrevio;
                    			break;
                    		}
                    		// After a successful move, the form switches to the new vehicle and
                    		// reloads its reading, tire number and VIN.
                    		sVehiculoId = vehiculoidnuevo;
                    		bRecargar = true;
					    	Vehiculo recordset = new Vehiculo(pscConnection);
					    	recordset.RecuperarRegistro(vehiculoidnuevo);
					    	// Only an exact "K" gives "Kms." here; any other value, including
					    	// null, gives "Millas".
					    	if (recordset.TipoOdometro=="K")
					    	{	lblAnterior.Text = recordset.KilometrajeActual.ToString() + " Kms.";					    	
					    	}
					    	else
					    	{	lblAnterior.Text = recordset.KilometrajeActual.ToString() + " Millas";
					    	}
					    
					    	txtNumeroLlanta.Value = recordset.NumeroLlanta;
							txtVinVehiculo.Value = recordset.Vin;
				     		break;
				     }
				        
			    }
                else
                {
			    	// No other vehicle has the new plate; it is written later by the update
			    	// procedures in cmdOk_Click.
			    	txtNumeroLlanta.Focus();
                }
			}
			else
			{
			    // The plate is unchanged, so the client that owns it is looked up and checked for
			    // fleet data.
			    VerificaFlota(command.ExecuteScalar().ToString(), sVehiculoId);
                txtNumeroLlanta.Focus();
			}
           
        }
				
		/// <summary>
		/// Writes the plate directly to the vehicle, sets bRecargar and closes the form; on a
		/// database error it only shows the message.
		/// </summary>
		private void cambiarplacas(string placa)
		{		
			PgSqlCommand sqlactualiza = new PgSqlCommand("update taller.vehiculo set placa = :placa where vehiculoid = :vehiculoid", pscConnection);
			sqlactualiza.Parameters.Add("placa", PgSqlType.VarChar).Value = placa;
			sqlactualiza.Parameters.Add("vehiculoid", PgSqlType.Int).Value = sVehiculoId;
			try
			{
				sqlactualiza.ExecuteScalar();
				System.Windows.Forms.MessageBox.Show("LA PLACA DE ESTE VEHICULO FUE CAMBIADA\nES NECESARIO RECARGAR LA ORDEN PARA QUE LOS CAMBIOS TENGAN EFECTO","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Information);
				bRecargar = true;
                this.Close();
			}
			catch(PgSqlException ex)
			{
				MessageBox.Show("Un error ocurrio\n" + ex.Message);
			}
		}

        /// <summary>
        /// Runs when focus leaves the plate editor or the hidden txtVin1. An empty plate sends
        /// focus back and skips the lookup.
        /// </summary>
        private void txtVin_Leave(object sender, EventArgs e)
        {
			if (txtPlacaVehiculo.Text.Trim()=="")
			{
                System.Windows.Forms.MessageBox.Show("Es necesario ingresar un numero de placa.");
                txtPlacaVehiculo.Focus();
                return;
			}
			buscarplacas();
        }

		/// <summary>
		/// For a fleet client whose vehicle has no VIN, opens frmIngresoUnidad modally. Any
		/// exception is swallowed, so a failed lookup just skips the dialog.
		/// </summary>
		private void VerificaFlota(string sClienteID, int iVehiculoID)
		{
		    try
		    {
                PgSqlCommand command = new PgSqlCommand("SELECT es_flota FROM taller.cliente where clienteid = :cliente", pscConnection);
                command.Parameters.Add("cliente", PgSqlType.VarChar).Value = sClienteID;
		    	if (System.Convert.ToBoolean(command.ExecuteScalar()))
		    	{
		    	    command = new PgSqlCommand("SELECT vin FROM taller.vehiculo where vehiculoid = :vehiculo", pscConnection);
                    command.Parameters.Add("vehiculo", PgSqlType.Int).Value = iVehiculoID;
		    		// A null VIN comes back as DBNull, whose ToString is "", so a null VIN also
		    		// opens the dialog. A missing row gives null, which throws and is ignored.
		    		if (command.ExecuteScalar().ToString() == "")
		    		{
                        frmIngresoUnidad miform = new frmIngresoUnidad(sClienteID, iVehiculoID, pscConnection);
						miform.ShowDialog();
		    		}
		    	}
		    }
			catch (Exception )
			{
			}

        }

        private void txtVin_InvalidOperation(object sender, Infragistics.Win.UltraWinMaskedEdit.InvalidOperationEventArgs e)
        {

        }
		
        private void txtOdometro_VisibleChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Loads the work order only to get its contact id, then calls a procedure with the new and
        /// old vehicle and client ids. bRecargar becomes true only when the procedure succeeds.
        /// </summary>
        public void cambiarvehiculoordentrabajo(int pvehiculoidNuevo,string pclienteidNuevo, int pVehiculoViejo, string pClienteViejo)
        {
                OrdenTrabajo recordset = new OrdenTrabajo(pscConnection);
                recordset.RecuperarRegistro(iOrdenTrabajoId);
                PgSqlCommand sqlactualiza = new PgSqlCommand(@"select * from taller.sp_actualiza_cliente_vehiculo_contacto_orden_trabajo (
                              :vehiculoid_nuevo,
                              :clienteid_nuevo,
                              :vehiculoid_viejo,
                              :clienteid_viejo,
                              :ordentrabajoid,
                              :contactoid
                            )", pscConnection);
                sqlactualiza.Parameters.Add("vehiculoid_nuevo", PgSqlType.Int).Value = pvehiculoidNuevo;
                sqlactualiza.Parameters.Add("clienteid_nuevo", PgSqlType.VarChar).Value = pclienteidNuevo;
                sqlactualiza.Parameters.Add("vehiculoid_viejo", PgSqlType.Int).Value = pVehiculoViejo;
                sqlactualiza.Parameters.Add("clienteid_viejo", PgSqlType.VarChar).Value = pClienteViejo;
                sqlactualiza.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoId;
                sqlactualiza.Parameters.Add("contactoid", PgSqlType.Int).Value = recordset.CodigoContacto;
                try
                {
                    sqlactualiza.ExecuteNonQuery();
					MessageBox.Show("Es necesario recargar la orden, ya que ha cambiado el cliente y el vehiculo de la orden de trabajo.","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    bRecargar = true;
                }
                catch (PgSqlException ex)
                {
					// On failure, focus returns to the plate editor and bRecargar is left
					// unchanged.
					txtPlacaVehiculo.Focus();
                    MessageBox.Show("Ocurrio un error al actualizar cliente y vehiculo en orden de trabajo No."+ iOrdenTrabajoId +"\n"+ex.Message);
                }
        }

        private void txtVINVehiculo_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Keeps focus on the odometer while it is still empty each time the form is activated.
        /// </summary>
        private void frmKilometrajeVin_Activated(object sender, EventArgs e)
        {
            if ((txtOdometro.Value == null) || (txtOdometro.Value == DBNull.Value))
            {
                txtOdometro.Focus();
            }
        }

        /// <summary>
        /// Shows the error icon when the VIN value exists but is only whitespace; otherwise the
        /// value is trimmed and upper-cased. A null value becomes "". Cancel is never set, so focus
        /// is always allowed to leave.
        /// </summary>
        private void txtVinVehiculo_Validating_1(object sender, CancelEventArgs e)
        {
            if (((txtVinVehiculo.Value != null) && (txtVinVehiculo.Value != DBNull.Value)) && (System.Convert.ToString(txtVinVehiculo.Value).Trim() == ""))
            {
                Error.SetError(lblVIN, "Se debe ingresar 17 caracteres en VIN");
            }
            else
            {
                txtVinVehiculo.Value = System.Convert.ToString(txtVinVehiculo.Value).Trim().ToUpper();
            }
        }

        private void txtVinVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the VIN editor moves focus to the OK button.
            if (e.KeyCode == Keys.Return)
            {
                cmdOk.Focus();
            }
        }

        private void txtVinVehiculo_Leave(object sender, EventArgs e)
        {            
        }
    }
}
