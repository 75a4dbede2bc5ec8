/*
 * Lets the user resolve a plate that matches one or more stored vehicles while a work order is
 * being entered. The constructor stores the connection, plate, order vehicle id and user, then
 * LlenarGrid loads the matching vehicles and their distinct owners into dsCliente1, which feeds
 * the vehicle combo, the client combo and the detail grid. Handlers report the outcome to the
 * caller through DialogResult together with the public codigovehiculo and codigocliente fields. OK
 * hands back a chosen vehicle and client, and Retry means the other vehicles' plates were
 * overwritten by ActualizarPlacasOtrosVehiculos after a permission check. That check can fall back
 * to a second user's credentials entered in frmValidarUsuario.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.Clases;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Modal selection dialog; the caller reads DialogResult first and then, for OK or Yes, the
    /// codigovehiculo and codigocliente fields.
    /// </summary>
    public class frmSeleccionVehiculo : Form
    {
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Connection used by every query and update in this form; it is taken from the caller as
        /// is and never opened or closed here.
        /// </summary>
        public PgSqlConnection psConnection;

        private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Galnelin.WorkShop.DataSets.dsClubs dsClubs1;
        /// <summary>
        /// Plate typed by the user; it is shown in lblPlaca and bound as the :placa parameter in
        /// every query.
        /// </summary>
        public string placa;
        /// <summary>
        /// Output vehicle id for the caller; it is reset to 0 on load and on the cancel paths, and
        /// set from the grid or combo before DialogResult OK or Yes.
        /// </summary>
        public int codigovehiculo;

        Galnelin.Bodega.frmValidarUsuario fForm;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Panel panel5;
        private GroupBox groupBox1;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet Opcion;
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbVehiculos;
        private string sUser;
        /// <summary>
        /// Output client id for the caller, kept as text because it is produced with ToString on
        /// the chosen cell or combo value.
        /// </summary>
        public string codigocliente;
        private ErrorProvider Error;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblPlaca;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraButton cmdIgnorarVehiculosEncontrados;
        private Infragistics.Win.Misc.UltraButton cmdEfectuarCambios;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCliente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Vehicle already on the work order; it is also returned by the LlenarGrid queries and is
        /// the one vehicle whose plate ActualizarPlacasOtrosVehiculos leaves alone.
        /// </summary>
        public int iVehiculoid;
        /// <summary>
        /// InitializeComponent must run before LlenarGrid, because LlenarGrid writes to lblPlaca,
        /// dsCliente1 and the ErrorProvider that it creates.
        /// </summary>
        public frmSeleccionVehiculo(PgSqlConnection pConnection, string Placa, int pVehiculo, string pCodigoCliente, string User)
        {
            InitializeComponent();
            psConnection = pConnection;
            placa = Placa;
            iVehiculoid = pVehiculo;
            sUser = User;
            LlenarGrid();
        }

        /// <summary>
        /// Reloads the two dsCliente1 tables behind the combos and the grid, and always returns
        /// true; database errors are not caught here and reach the constructor.
        /// </summary>
        private bool LlenarGrid()
        {
            lblPlaca.Text = placa;
            // The OR also pulls in the order's own vehicle when its plate differs; for example, if
            // vehicles 5 and 9 carry the typed plate and iVehiculoid is 12, the rows returned are
            // 5, 9 and 12.
            PgSqlCommand psComando = new PgSqlCommand(@"select 
	                                veh.vehiculoid,
	                                veh.clienteid,		
	                                taller.tools_sp_descripcion_vehiculo ( veh.vehiculoid ) || ' de ' ||
	                                taller.sp_devuelve_nombrecliente ( veh.clienteid ) as especificacion,
	                                taller.sp_devuelve_nombrecliente ( veh.clienteid ) as nombrecliente,
	                                taller.tools_sp_especificacion_vehiculo(veh.vehiculoid) as fullespec,
                                    veh.color,
									veh.vin,
									veh.kilometraje,
                                    veh.placa
                            from taller.vehiculo veh
                            where veh.placa = :placa or
                                  vehiculoid = :vehiculoid", psConnection);
            // Named parameters are bound by name to :placa and :vehiculoid in the text, so the
            // order of these Add calls does not matter.
            psComando.Parameters.Add("placa", PgSqlType.VarChar).Value = placa;
            psComando.Parameters.Add("vehiculoid", PgSqlType.Int).Value = iVehiculoid;
            PgSqlDataAdapter psVehiculosDataAdapter = new PgSqlDataAdapter(psComando);
            // Clearing before Fill keeps a repeated call from appending duplicate rows to the
            // bound table.
            dsCliente1.tabla_vehiculos_detalle.Clear();
            psVehiculosDataAdapter.Fill(dsCliente1.tabla_vehiculos_detalle);


            // Same filter as the first query, but DISTINCT by owner, so a client who owns several
            // matching vehicles appears only once in cmbCliente.
            psComando = new PgSqlCommand(@"select distinct	           
                        veh.clienteid,		
                        taller.sp_devuelve_nombrecliente ( veh.clienteid ) as nombrecliente	           
                    from taller.vehiculo veh
                    where veh.placa = :placa or
                          vehiculoid = :vehiculoid", psConnection);
            psComando.Parameters.Add("placa", PgSqlType.VarChar).Value = placa;
            psComando.Parameters.Add("vehiculoid", PgSqlType.Int).Value = iVehiculoid;

            PgSqlDataAdapter psClienteVehiculosAdapter = new PgSqlDataAdapter(psComando);
            // This table is bound to cmbCliente, with clienteid as its value and nombrecliente as
            // its text.
            dsCliente1.tabla_vehiculos_detalle_clientes.Clear();
            psClienteVehiculosAdapter.Fill(dsCliente1.tabla_vehiculos_detalle_clientes);
            
            // When matches were found, the error icon is shown on the vehicle combo at once to
            // prompt a selection; it is never cleared in this form.
            if (dsCliente1.tabla_vehiculos_detalle.Rows.Count > 0)            
                Error.SetError(cmbVehiculos, "Seleccione un vehiculo");

            return true;
        }
        
        #region Windows Forms generado 
        /// <summary>
        /// Standard designer disposal; the components container owns the ToolTip and the
        /// ErrorProvider created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. cmbVehiculos and grDetalle bind to tabla_vehiculos_detalle with
        /// vehiculoid as value, cmbCliente binds to tabla_vehiculos_detalle_clientes with clienteid
        /// as value, and equal MinimumSize and MaximumSize fix the window size. panel1, holding
        /// cmdAceptar, and panel5, holding grDetalle and the Opcion set, are created hidden and
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionVehiculo));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tabla_vehiculos_detalle_clientes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tabla_vehiculos_detalle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fullespec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.dsClubs1 = new Galnelin.WorkShop.DataSets.dsClubs();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Opcion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPlaca = new Infragistics.Win.Misc.UltraLabel();
            this.cmdEfectuarCambios = new Infragistics.Win.Misc.UltraButton();
            this.cmdIgnorarVehiculosEncontrados = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCliente = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.cmbVehiculos = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Opcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraColorPicker1
            // 
            this.ultraColorPicker1.Location = new System.Drawing.Point(8, 8);
            this.ultraColorPicker1.Name = "ultraColorPicker1";
            this.ultraColorPicker1.Size = new System.Drawing.Size(26, 21);
            this.ultraColorPicker1.TabIndex = 10;
            this.ultraColorPicker1.Text = "Control";
            this.ultraColorPicker1.Visible = false;
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsClubs1
            // 
            this.dsClubs1.DataSetName = "dsClubs";
            this.dsClubs1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsClubs1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.cmdAceptar);
            this.panel1.Controls.Add(this.ultraColorPicker1);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(52, 293);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 51);
            this.panel1.TabIndex = 11;
            this.panel1.Visible = false;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            this.cmdAceptar.Appearance = appearance12;
            this.cmdAceptar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmdAceptar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAceptar.Location = new System.Drawing.Point(45, 4);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(112, 26);
            this.cmdAceptar.TabIndex = 11;
            this.cmdAceptar.Text = "ACEPTAR";
            this.cmdAceptar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAceptar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(110, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(581, 45);
            this.ultraLabel1.TabIndex = 18;
            this.ultraLabel1.Text = "La placa ingresada se encontró en uno o varios vehiculos en el sistema.";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.grDetalle);
            this.panel5.Enabled = false;
            this.panel5.Location = new System.Drawing.Point(218, 293);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(363, 99);
            this.panel5.TabIndex = 16;
            this.panel5.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.Opcion);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opciones";
            this.groupBox1.Visible = false;
            // 
            // Opcion
            // 
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 8F;
            this.Opcion.Appearance = appearance1;
            this.Opcion.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Opcion.ItemAppearance = appearance2;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            valueListItem1.Appearance = appearance7;
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "CARGAR DATOS DEL VEHICULO SELECCIONADO!!!";
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            valueListItem4.Appearance = appearance8;
            valueListItem4.DataValue = ((short)(4));
            valueListItem4.DisplayText = "MODIFICAR VEHICULO";
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            valueListItem2.Appearance = appearance9;
            valueListItem2.DataValue = ((short)(2));
            valueListItem2.DisplayText = "EL VEHICULO QUE BUSCO NO APARECE EN EL LISTADO, CONTINUAR CON NUEVO INGRESO DE VEH" +
    "ICULO( SE REQUERIRA AUTORIZACION  )";
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            valueListItem3.Appearance = appearance10;
            valueListItem3.DataValue = ((short)(3));
            valueListItem3.DisplayText = "ME EQUIVOQUE AL DIGITAR LA PLACA DEL VEHICULO";
            this.Opcion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem4,
            valueListItem2,
            valueListItem3});
            this.Opcion.Location = new System.Drawing.Point(3, 16);
            this.Opcion.Name = "Opcion";
            this.Opcion.Size = new System.Drawing.Size(815, 87);
            this.Opcion.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(111, 85);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(646, 31);
            this.ultraLabel2.TabIndex = 23;
            this.ultraLabel2.Text = "Seleccione el vehiculo que quedara en la orden de trabajo";
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // ultraPictureBox1
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.Appearance = appearance3;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(93, 279);
            this.ultraPictureBox1.TabIndex = 24;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(111, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(311, 45);
            this.ultraLabel3.TabIndex = 25;
            this.ultraLabel3.Text = "El número de placa ingresado fue:";
            this.ultraLabel3.Click += new System.EventHandler(this.ultraLabel3_Click);
            // 
            // lblPlaca
            // 
            appearance4.ForeColor = System.Drawing.Color.Blue;
            this.lblPlaca.Appearance = appearance4;
            this.lblPlaca.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaca.Location = new System.Drawing.Point(357, 42);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(311, 45);
            this.lblPlaca.TabIndex = 26;
            // 
            // cmdEfectuarCambios
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.Image = global::Galnelin.WorkShop.Properties.Resources.arrow_refresh;
            appearance5.TextHAlignAsString = "Center";
            this.cmdEfectuarCambios.Appearance = appearance5;
            this.cmdEfectuarCambios.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEfectuarCambios.Location = new System.Drawing.Point(111, 202);
            this.cmdEfectuarCambios.Name = "cmdEfectuarCambios";
            this.cmdEfectuarCambios.Size = new System.Drawing.Size(226, 81);
            this.cmdEfectuarCambios.TabIndex = 2;
            this.cmdEfectuarCambios.Text = "Modificar orden de trabajo por cliente y vehiculo seleccionado.";
            this.cmdEfectuarCambios.Click += new System.EventHandler(this.cmdEfectuarCambios_Click);
            // 
            // cmdIgnorarVehiculosEncontrados
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.Image = global::Galnelin.WorkShop.Properties.Resources.accept;
            appearance6.TextHAlignAsString = "Center";
            this.cmdIgnorarVehiculosEncontrados.Appearance = appearance6;
            this.cmdIgnorarVehiculosEncontrados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdIgnorarVehiculosEncontrados.Location = new System.Drawing.Point(367, 202);
            this.cmdIgnorarVehiculosEncontrados.Name = "cmdIgnorarVehiculosEncontrados";
            this.cmdIgnorarVehiculosEncontrados.Size = new System.Drawing.Size(186, 81);
            this.cmdIgnorarVehiculosEncontrados.TabIndex = 3;
            this.cmdIgnorarVehiculosEncontrados.Text = "Ignorar vehiculos encontrados y continuar.";
            this.cmdIgnorarVehiculosEncontrados.Click += new System.EventHandler(this.cmdIgnorarVehiculosEncontrados_Click);
            // 
            // cmdSalir
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.Image = global::Galnelin.WorkShop.Properties.Resources.door_out;
            appearance16.TextHAlignAsString = "Center";
            this.cmdSalir.Appearance = appearance16;
            this.cmdSalir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Location = new System.Drawing.Point(559, 202);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(186, 81);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Cancelar y corregir placa";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(111, 144);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(646, 31);
            this.ultraLabel4.TabIndex = 32;
            this.ultraLabel4.Text = "Seleccione el Cliente que quedará en la orden de trabajo";
            // 
            // cmbCliente
            // 
            appearance14.FontData.SizeInPoints = 13F;
            this.cmbCliente.Appearance = appearance14;
            this.cmbCliente.CheckedListSettings.CheckStateMember = "";
            this.cmbCliente.DataMember = "tabla_vehiculos_detalle_clientes";
            this.cmbCliente.DataSource = this.dsCliente1;
            ultraGridColumn1.Header.Caption = "Código Cliente";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Caption = "Dueño de vehiculo";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(303, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCliente.DisplayMember = "nombrecliente";
            this.cmbCliente.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCliente.Location = new System.Drawing.Point(111, 163);
            this.cmbCliente.Name = "cmbCliente";
            this.cmbCliente.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCliente.Size = new System.Drawing.Size(630, 30);
            this.cmbCliente.TabIndex = 1;
            this.cmbCliente.ValueMember = "clienteid";
            this.cmbCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCliente_KeyDown);
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbVehiculos
            // 
            appearance15.FontData.SizeInPoints = 13F;
            this.cmbVehiculos.Appearance = appearance15;
            this.cmbVehiculos.CheckedListSettings.CheckStateMember = "";
            this.cmbVehiculos.DataMember = "tabla_vehiculos_detalle";
            this.cmbVehiculos.DataSource = this.dsCliente1;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Dueño de vehiculo";
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.Caption = "Vehiculo encontrado";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(399, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.Caption = "Color";
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            ultraGridColumn9.Header.Caption = "VIN";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(149, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Header.Caption = "Odometro";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(78, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Header.Caption = "Placa";
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbVehiculos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbVehiculos.DisplayMember = "especificacion";
            this.cmbVehiculos.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbVehiculos.Location = new System.Drawing.Point(111, 104);
            this.cmbVehiculos.Name = "cmbVehiculos";
            this.cmbVehiculos.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbVehiculos.Size = new System.Drawing.Size(630, 30);
            this.cmbVehiculos.TabIndex = 0;
            this.cmbVehiculos.ValueMember = "vehiculoid";
            this.cmbVehiculos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVehiculos_KeyDown);
            // 
            // grDetalle
            // 
            this.grDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grDetalle.DataMember = "tabla_vehiculos_detalle";
            this.grDetalle.DataSource = this.dsCliente1;
            this.grDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.grDetalle.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.grDetalle.Location = new System.Drawing.Point(217, 12);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(77, 53);
            this.grDetalle.TabIndex = 8;
            this.grDetalle.Text = "Vehiculo";
            this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
            this.grDetalle.AfterRowActivate += new System.EventHandler(this.grDetalle_AfterRowActivate);
            // 
            // frmSeleccionVehiculo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(758, 299);
            this.Controls.Add(this.cmbCliente);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdIgnorarVehiculosEncontrados);
            this.Controls.Add(this.cmdEfectuarCambios);
            this.Controls.Add(this.cmbVehiculos);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.lblPlaca);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(774, 337);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(774, 337);
            this.Name = "frmSeleccionVehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "La placa ingresada fue encontrada en uno o varios vehiculos en el sistema.";
            this.Load += new System.EventHandler(this.frmSeleccionVehiculo_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSeleccionVehiculo_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Opcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Procedimientos y funciones adicionales 
        /// <summary>
        /// Loads the full record set for the plate: client, vehicle, clubs and each specification
        /// table, each reached through nested IN subqueries that start from the vehicles matching
        /// :placa.
        /// </summary>
        void BuscarPorPlaca()
        {
            string _query = "";
            string _query3 = "";
            string _query4 = "";
            string _query5 = "";
            string _query7 = "";
            string _query8 = "";
            string _query9 = "";

            // Shared filter text; every statement below embeds it, so every one of them needs the
            // :placa parameter to be bound.
            string sCondicion = @" WHERE placa = :placa ";

            // The semicolons end each statement, and the text is then used as the adapter's
            // CommandText.
            string Placa = BusquedaCliente_Vehiculo.Vehiculo() +
                        sCondicion + ";";

            string _query2 = BusquedaCliente_Vehiculo.Cliente("");

            // Worked chain: if the plate matches a vehicle with especificacionid 7, this selects
            // specification 7, Modelo selects that specification's modeloid, and Marca selects
            // that model's marcaid.
            string Especificacion = BusquedaCliente_Vehiculo.Especificacion() +
                                    " WHERE especificacionid in " +
                                    "(SELECT especificacionid FROM taller.vehiculo " + sCondicion + ");";

            string Modelo = BusquedaCliente_Vehiculo.Modelo() +
                            " WHERE modeloid in " +
                            "(SELECT modeloid FROM taller.especificacion WHERE especificacionid in " +
                            "(SELECT especificacionid FROM taller.vehiculo " + sCondicion + "));";

            string Marca = BusquedaCliente_Vehiculo.Marca() +
                           " WHERE marcaid in " +
                           "(SELECT marcaid FROM taller.modelo WHERE modeloid in " +
                           "(SELECT modeloid FROM taller.especificacion WHERE especificacionid in " +
                           "(SELECT especificacionid FROM taller.vehiculo " + sCondicion + ")));";

            string vehiculo_clubs = BusquedaCliente_Vehiculo.Vehiculo_Club() +
                                   " WHERE vehiculoid in " +
                                    "(SELECT vehiculoid FROM taller.vehiculo " + sCondicion + ");";

            _query =   "SELECT * FROM taller.vehiculotransmision WHERE transmisionid in " +
                        "(SELECT transmisionid FROM taller.especificacion WHERE especificacionid in " +
                        "(SELECT especificacionid FROM taller.vehiculo " + sCondicion + "));";

            

            _query3 =  "SELECT * FROM taller.vehiculotrenmanejo WHERE trenmanejoid in " +
                        "(SELECT trenmanejoid FROM taller.especificacion WHERE especificacionid in " +
                        "(SELECT especificacionid FROM taller.vehiculo " + sCondicion + "));";


            // This lookup compares the plate with LIKE rather than =, so any pattern characters in
            // the plate take effect in this statement only.
            string _query4a =BusquedaCliente_Vehiculo.Frenos() +
                                          " WHERE frenosid in (SELECT frenosid FROM taller.especificacion WHERE especificacionid in " +
                                          "(SELECT especificacionid FROM taller.vehiculo WHERE placa LIKE :placa));";


            _query5 =   "SELECT * FROM taller.vehiculosuspencion_d WHERE suspencion_did in " +
                        "(SELECT suspencion_did FROM taller.especificacion WHERE especificacionid in " +
                        "(SELECT especificacionid FROM taller.vehiculo "+sCondicion+"));";

            _query7 =   "SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in " +
                        "(SELECT suspencion_tid FROM taller.especificacion WHERE especificacionid in " +
                        "(SELECT especificacionid FROM taller.vehiculo " + sCondicion + "));";

            _query8 =    "SELECT * FROM taller.vehiculodireccion WHERE direccionid in " +
                        "(SELECT direccionid FROM taller.especificacion WHERE especificacionid in " +
                        "(SELECT especificacionid FROM taller.vehiculo " + sCondicion + "));";

            _query9  = BusquedaCliente_Vehiculo.Inyeccion() +
                        " WHERE inyeccionid in " +
                        "(SELECT inyeccionid FROM taller.especificacion WHERE especificacionid in " +
                        "(SELECT especificacionid FROM taller.vehiculo " + sCondicion + "));";


            // A single adapter is reused; only CommandText changes below, while the parameters
            // added here stay on the SelectCommand for every later Fill.
            PgSqlDataAdapter psAdapter = new PgSqlDataAdapter(_query2, psConnection);
            psAdapter.SelectCommand.Parameters.Add("placa", PgSqlType.VarChar).Value = placa;
            // The :vehiculoid value is bound as 0 alongside :placa.
            psAdapter.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Int).Value = 0;
            psAdapter.Fill(dsCliente1, "cliente");

            // From here on CommandText is swapped before each Fill; each named target table
            // receives the rows of the statement that is current at that point.
            psAdapter.SelectCommand.CommandText = Placa;
            psAdapter.Fill(dsCliente1,"vehiculo");

            psAdapter.SelectCommand.CommandText = vehiculo_clubs;
            psAdapter.Fill(dsCliente1,"t_vehiculo_clubs");

            psAdapter.SelectCommand.CommandText = Marca;
            // The specification tables go into dsVehiculoEspecificacion1, while the client,
            // vehicle and club rows above go into dsCliente1.
            psAdapter.Fill(dsVehiculoEspecificacion1, "marca");


            psAdapter.SelectCommand.CommandText = Modelo;
            psAdapter.Fill(dsVehiculoEspecificacion1,"modelo");


            psAdapter.SelectCommand.CommandText = _query;
            psAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotransmision");

            psAdapter.SelectCommand.CommandText = _query3;
            psAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo");

            psAdapter.SelectCommand.CommandText = _query4a;
            psAdapter.Fill(dsVehiculoEspecificacion1,"vehiculofrenos");

            psAdapter.SelectCommand.CommandText = _query5;
            psAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d");

            psAdapter.SelectCommand.CommandText = _query7;
            psAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t");

            psAdapter.SelectCommand.CommandText = _query8;
            psAdapter.Fill(dsVehiculoEspecificacion1, "vehiculodireccion");

            psAdapter.SelectCommand.CommandText = _query9;
            psAdapter.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion");

            psAdapter.SelectCommand.CommandText = Especificacion;
            psAdapter.Fill(dsVehiculoEspecificacion1,"especificacion");

            // Collapses every grid row after loading.
            grDetalle.Rows.ExpandAll(false);
        }
        #endregion

        #region Eventos 
        /// <summary>
        /// Tracks the highlighted grid row in codigovehiculo; ActiveRow is non-null in this event
        /// because a row has just been activated.
        /// </summary>
        private void grDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            codigovehiculo = Convert.ToInt32(grDetalle.ActiveRow.Cells["vehiculoid"].Value);
        }

        /// <summary>
        /// Cancel path: clears the vehicle id so the caller cannot pick up a value from an earlier
        /// row activation.
        /// </summary>
        private void cmdcancelar_Click(object sender, EventArgs e)
        {
            codigovehiculo = 0;
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Reads both ids from the active grid row, so a row must be active before this runs, or
        /// ActiveRow is null.
        /// </summary>
        private void cmdseleccionarvehiculo_Click(object sender, EventArgs e)
        {
            codigovehiculo = Convert.ToInt32(grDetalle.ActiveRow.Cells["vehiculoid"].Value);
            codigocliente = grDetalle.ActiveRow.Cells["clienteid"].Value.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void frmSeleccionVehiculo_Closing(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Same permission and confirmation flow as case 2 of cmdAceptar_Click, which
        /// PuedeActualizarPlacas also performs.
        /// </summary>
        private void cmdCrearVehiculo_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check signals refusal by throwing GalnelinException, which sends
                // control to the catch block below.
                Galnelin.Core.ValidacionFormulario.ValidarPermisos(psConnection, sUser, "11100000");
                DialogResult Resultado = MessageBox.Show("Esta seguro de realizar esta operacion!", "GALNELIN",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                switch (Resultado)
                {
                    case DialogResult.Yes:
                        ActualizarPlacasOtrosVehiculos();
                        MessageBox.Show("Placas Actualizadas correctamente!!");
                        // Retry tells the caller that the other vehicles' plates changed, so the
                        // plate lookup can run again.
                        this.DialogResult = DialogResult.Retry;
                        this.Close();
                        break;
                    case DialogResult.No: break;
                }
            }
            catch (Galnelin.Core.GalnelinException ex)
            {
                // On refusal, the user may have someone else type in credentials instead of giving
                // up.
                if (Bodega.AlertasSistema.Question("Usted no tiene los permisos para cambiar las placas de los autos encontrados!!, Desea ingresar una clave?") == DialogResult.Yes)
                {
                    

                    // This local shadows the fForm field, which stays unassigned.
                    Galnelin.Bodega.frmValidarUsuario fForm = new Galnelin.Bodega.frmValidarUsuario(psConnection);

                    if (fForm.ShowDialog(this) == DialogResult.OK)
                    {
                       
                        try
                        {
                            // The same permission string is checked, this time against the user
                            // who logged in through the validation dialog.
                            Galnelin.Core.ValidacionFormulario.ValidarPermisos(psConnection, fForm.User, "11100000");

                            DialogResult Resultado = MessageBox.Show("Esta seguro de realizar esta operacion!", "GALNELIN",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            switch (Resultado)
                            {
                                case DialogResult.Yes:
                                    ActualizarPlacasOtrosVehiculos();
                                    MessageBox.Show("Placas Actualizadas correctamente!!");
                                    this.DialogResult = DialogResult.Retry;
                                    this.Close();
                                    break;
                                case DialogResult.No: return;
                            }
                        }
                        catch (Galnelin.Core.GalnelinException ex3)
                        {
                            Bodega.AlertasSistema.Error("No tiene autorizacion para realizar esta tarea. \nContacte a alguien autorizado !!");
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The loop walks tabla_vehiculos_detalle as filled by LlenarGrid, so LlenarGrid must run
        /// first or nothing is updated.
        /// </summary>
        private void ActualizarPlacasOtrosVehiculos()
        {
            // Each other listed vehicle's plate is overwritten with that row's own clienteid
            // value, so none of them match the entered plate any more.
            PgSqlCommand psQueryVehiculos = new PgSqlCommand("update taller.vehiculo set placa = clienteid where vehiculoid = :vehiculo",psConnection);

            try
            {
                // Runs over the rows loaded by LlenarGrid; the order's own vehicle (iVehiculoid)
                // keeps the plate.
                foreach (DataRow psRow in dsCliente1.tabla_vehiculos_detalle.Rows)
                {
                    // Convert.ToInt32 throws if vehiculoid is DBNull, and that error is not a
                    // PgSqlException, so the catch below does not handle it.
                    object psDato = psRow["vehiculoid"];
                    if (Convert.ToInt32(psDato) == iVehiculoid)
                    {
                        continue;
                    }

                    // The command object is reused, so the parameter is added for each row and
                    // removed after the run to avoid a duplicate name.
                    psQueryVehiculos.Parameters.Add("vehiculo", PgSqlType.Int).Value = Convert.ToInt32(psDato);
                    psQueryVehiculos.ExecuteNonQuery();
                    // Each update runs as its own command, and the method starts no transaction,
                    // so rows updated before a failure stay changed.
                    psQueryVehiculos.Parameters.Clear();
                }
            }
            catch (PgSqlException exPSql)
            {
                // A database error is only shown; it is not rethrown, so the caller carries on as
                // if the update had finished.
                MessageBox.Show(exPSql.Message + exPSql.StackTrace);
            }
        }
        #endregion

        /// <summary>
        /// Enter in the grid moves focus to the option set, the next step in the grid-based flow.
        /// </summary>
        private void grDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Opcion.Focus();
        }

        /// <summary>
        /// Acts on the chosen Opcion item; the DataValue of each item (1, 2, 3, 4) picks the case
        /// below, not its position in the list.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Null means no option is chosen yet; the dialog stays open.
            if (Opcion.Value == null)
            {
                MessageBox.Show("Debe elegir almenos una opcion!!!", "GALNELIN",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
            // The items store short values, which Convert.ToInt32 widens so they can match the int
            // case labels.
            switch (Convert.ToInt32(Opcion.Value))
            {
                    // Option 1 returns the active grid row's vehicle and owner with OK; it needs
                    // an active row.
                    case 1:
                        this.codigovehiculo = Convert.ToInt32(grDetalle.ActiveRow.Cells["vehiculoid"].Value);
                        this.codigocliente = grDetalle.ActiveRow.Cells["clienteid"].Value.ToString();
                        this.DialogResult = DialogResult.OK;
                   break;
                // Option 2 overwrites the other vehicles' plates after the permission check and
                // returns Retry; choosing No leaves the dialog open.
                case 2:
                    try
                    {
                        Galnelin.Core.ValidacionFormulario.ValidarPermisos(psConnection, sUser, "11100000");
                        DialogResult Resultado = MessageBox.Show("Esta seguro de realizar esta operacion!", "GALNELIN",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        switch (Resultado)
                        {
                            case DialogResult.Yes:
                                ActualizarPlacasOtrosVehiculos();
                                MessageBox.Show("Placas Actualizadas correctamente!!");
                                this.DialogResult = DialogResult.Retry;
                                this.Close();
                                break;
                            case DialogResult.No: break;
                        }
                    }
                    catch (Galnelin.Core.GalnelinException ex)
                    {
                        if (Bodega.AlertasSistema.Question("Usted no tiene los permisos para cambiar las placas de los autos encontrados!!, Desea ingresar una clave?") == DialogResult.Yes)
                        {


                            Galnelin.Bodega.frmValidarUsuario fForm = new Galnelin.Bodega.frmValidarUsuario(psConnection);

                            if (fForm.ShowDialog(this) == DialogResult.OK)
                            {

                                try
                                {
                                    Galnelin.Core.ValidacionFormulario.ValidarPermisos(psConnection, fForm.User, "11100000");

                                    DialogResult Resultado = MessageBox.Show("Esta seguro de realizar esta operacion!", "GALNELIN",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                    switch (Resultado)
                                    {
                                        case DialogResult.Yes:
                                            ActualizarPlacasOtrosVehiculos();
                                            MessageBox.Show("Placas Actualizadas correctamente!!");
                                            this.DialogResult = DialogResult.Retry;
                                            this.Close();
                                            break;
                                        case DialogResult.No: return;
                                    }
                                }
                                catch (Galnelin.Core.GalnelinException ex3)
                                {
                                    Bodega.AlertasSistema.Error("No tiene autorizacion para realizar esta tarea. \nContacte a alguien autorizado !!");
                                    return;
                                }
                            }
                        }
                    }
                    break;
                // Option 3 means the plate was mistyped: no vehicle is returned and the result is
                // Cancel.
                case 3:
                    this.codigovehiculo = 0;
                    this.DialogResult = DialogResult.Cancel;
                        break;
                // Option 4 returns the same ids as option 1 but with DialogResult.Yes, so the
                // caller can tell the two requests apart.
                case 4:
                        this.codigovehiculo = Convert.ToInt32(grDetalle.ActiveRow.Cells["vehiculoid"].Value);
                        this.codigocliente = grDetalle.ActiveRow.Cells["clienteid"].Value.ToString();
                        this.DialogResult = DialogResult.Yes;
                    break;
                }
            }
        }

        /// <summary>
        /// Clears any row activated during data binding so codigovehiculo only changes after a real
        /// user selection.
        /// </summary>
        private void frmSeleccionVehiculo_Load(object sender, EventArgs e)
        {
            grDetalle.ActiveRow = null;
            codigovehiculo = 0;
        }

        private void cmdCambiarVehiculoOrden_Click(object sender, EventArgs e)
        {
            // The combo value is null before any selection and DBNull when the bound cell is
            // empty; either case stops here with the error shown and the list opened.
            if (cmbVehiculos.Value == null || cmbVehiculos.Value == DBNull.Value)
            {
                Error.SetError(cmbVehiculos, "Seleccione un vehiculo");
                cmbVehiculos.Focus();
                cmbVehiculos.PerformAction(UltraComboAction.Dropdown);
                return;
            }
            
            if (CajaDialogo.Question("La siguiente acción cambiará el vehiculo y cliente de la orden de trabajo por el vehiculo seleccionado de la lista desplegable.\n¿Esta seguro de hacer este cambio?") == DialogResult.Yes)
            {
                this.codigovehiculo = Convert.ToInt32(cmbVehiculos.Value);
                // The client comes from the selected vehicle row, so the returned client is always
                // that vehicle's owner.
                this.codigocliente = ((UltraCombo)cmbVehiculos).ActiveRow.Cells["clienteid"].Value.ToString();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns true if the current user has the permission, or if a second user entered through
        /// frmValidarUsuario has it; it returns false when the user declines the prompt, cancels
        /// the dialog or the second check fails.
        /// </summary>
        private bool PuedeActualizarPlacas()
        {
            try
            {
                Galnelin.Core.ValidacionFormulario.ValidarPermisos(psConnection, sUser, "11100000");
                return true;
            }
            catch (Galnelin.Core.GalnelinException)
            {
                // Any answer other than Yes ends the check without opening the credentials dialog.
                if (Bodega.AlertasSistema.Question("Usted no tiene los permisos para cambiar las placas de los autos encontrados!!, Desea ingresar una clave?") != DialogResult.Yes)
                    return false;

                Galnelin.Bodega.frmValidarUsuario fValidar = new Galnelin.Bodega.frmValidarUsuario(psConnection);
                if (fValidar.ShowDialog(this) != DialogResult.OK)
                    return false;

                try
                {
                    // The check uses the user name the dialog exposes after OK, not sUser.
                    Galnelin.Core.ValidacionFormulario.ValidarPermisos(psConnection, fValidar.User, "11100000");
                    return true;
                }
                catch (Galnelin.Core.GalnelinException)
                {
                    Bodega.AlertasSistema.Error("No tiene autorizacion para realizar esta tarea. \nContacte a alguien autorizado !!");
                    return false;
                }
            }
        }

        /// <summary>
        /// Same flow as cmdIgnorarVehiculosEncontrados_Click: permission first, then confirmation,
        /// then the plate overwrite and Retry.
        /// </summary>
        private void ultraButton4_Click(object sender, EventArgs e)
        {
            if (!PuedeActualizarPlacas())
                return;

            if (CajaDialogo.Question("Con esta acción quedará unicamente el vehículo de la orden con la placa que usted ingreso.\n¿Desea continuar con esta acción?") == DialogResult.Yes)
            {
                ActualizarPlacasOtrosVehiculos();
                CajaDialogo.Information("Ya no hay más vehiculos con la placa " + placa + " en el sistema. Ahora puede continuar con la orden de trabajo.");
                this.DialogResult = DialogResult.Retry;
                this.Close();
            }
             
        }

        /// <summary>
        /// Close on a modal dialog without a set DialogResult hands Cancel back to ShowDialog.
        /// </summary>
        private void cmdCancelar_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ultraLabel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels so the user can correct the plate; codigovehiculo keeps whatever value it
        /// already had.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps only the order's vehicle on the typed plate; the permission check comes before the
        /// confirmation so a refused user is never asked to confirm.
        /// </summary>
        private void cmdIgnorarVehiculosEncontrados_Click(object sender, EventArgs e)
        {
            if (!PuedeActualizarPlacas())
                return;

            // Answering No leaves the dialog open with no data changed.
            if (CajaDialogo.Question("Con esta acción solo quedará el vehiculo de la orden en el sistema con la placa ingresada.\n¿Desea continuar con esta acción?") == DialogResult.Yes)
            {
                ActualizarPlacasOtrosVehiculos();
                CajaDialogo.Information("Ya no hay más vehiculos con la placa " + placa + " en el sistema. Ahora puede continuar con la orden de trabajo.");
                // Retry signals that the plate lookup should be repeated now that the other
                // matches are gone.
                this.DialogResult = DialogResult.Retry;
                this.Close();
            }
        }

        /// <summary>
        /// Checks the client first and then the vehicle, so with both empty only the client error
        /// is flagged and focused.
        /// </summary>
        private void cmdEfectuarCambios_Click(object sender, EventArgs e)
        {
            // Each failed check marks the combo, focuses it and drops its list open, so the user
            // can pick at once.
            if (cmbCliente.Value == null || cmbCliente.Value == DBNull.Value)
            {
                Error.SetError(cmbCliente, "Seleccione un cliente");
                cmbCliente.Focus();
                cmbCliente.PerformAction(UltraComboAction.Dropdown);
                return;
            }
            
            if (cmbVehiculos.Value == null || cmbVehiculos.Value == DBNull.Value)
            {
                Error.SetError(cmbVehiculos, "Seleccione un vehiculo");
                cmbVehiculos.Focus();
                cmbVehiculos.PerformAction(UltraComboAction.Dropdown);
                return;
            }
            
            if (CajaDialogo.Question("La siguiente acción cambiará el vehiculo y cliente de la orden de trabajo por el vehiculo seleccionado de la lista desplegable.\n¿Esta seguro de hacer este cambio?") == DialogResult.Yes)
            {
                this.codigovehiculo = Convert.ToInt32(cmbVehiculos.Value);
                // Unlike cmdCambiarVehiculoOrden_Click, the client comes from cmbCliente, so it
                // may differ from the chosen vehicle's owner; for example vehicle 9 owned by
                // client 4 can be returned with client 7.
                this.codigocliente = cmbCliente.Value.ToString();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Enter moves from the vehicle combo to the client combo, following the TabIndex order 0,
        /// 1, 2.
        /// </summary>
        private void cmbVehiculos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cmbCliente.Focus();
        }

        /// <summary>
        /// Enter on the client combo moves focus to the apply button, which completes the keyboard
        /// path.
        /// </summary>
        private void cmbCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cmdEfectuarCambios.Focus();
        }

    }
}
