using System;
using System.Windows.Forms;

namespace Galnelin.WorkShop.CVehiculo
{
    public class cEspecificacionSeleccion : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("motores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tipo_suspenciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiposuspencion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modelo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estilo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("versionorigen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloespecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand232 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modeloespecificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn500 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn600 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1000 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chasis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("peso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("combustible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1500 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1600 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1700 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1800 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1900 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2000 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_tid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_did");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenosid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2500 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_t_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2600 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_d_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2700 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenos_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2800 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2900 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3000 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmisionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmision_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("traccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4000 = new Infragistics.Win.UltraWinGrid.UltraGridBand("especificaciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4000 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5000 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion_desc");
            this.TipoSuspencion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtEspecs = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxAnio = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxOrigen = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxVersion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMotor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.cmbSuspencion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxModelo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxEspecificaciones = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TipoSuspencion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEspecs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMotor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEspecificaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            this.SuspendLayout();
            // 
            // TipoSuspencion
            // 
            this.TipoSuspencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            valueListItem3.DataValue = 1;
            valueListItem3.DisplayText = "Suspención Baja";
            valueListItem4.DataValue = 2;
            valueListItem4.DisplayText = "Suspención Alta";
            this.TipoSuspencion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.TipoSuspencion.Location = new System.Drawing.Point(6, 178);
            this.TipoSuspencion.Name = "TipoSuspencion";
            this.TipoSuspencion.Size = new System.Drawing.Size(59, 21);
            this.TipoSuspencion.TabIndex = 27;
            this.TipoSuspencion.Visible = false;
            // 
            // txtEspecs
            // 
            appearance9.BackColor = System.Drawing.Color.SteelBlue;
            appearance9.BackColorDisabled = System.Drawing.Color.SteelBlue;
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.StrikeoutAsString = "False";
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.ForeColorDisabled = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.txtEspecs.Appearance = appearance9;
            this.txtEspecs.BackColor = System.Drawing.Color.SteelBlue;
            this.txtEspecs.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.txtEspecs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtEspecs.Enabled = false;
            this.txtEspecs.Location = new System.Drawing.Point(0, 205);
            this.txtEspecs.Name = "txtEspecs";
            this.txtEspecs.ReadOnly = true;
            this.txtEspecs.Size = new System.Drawing.Size(396, 21);
            this.txtEspecs.TabIndex = 6;
            this.txtEspecs.Text = "xxx";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(6, 68);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(56, 15);
            this.ultraLabel3.TabIndex = 18;
            this.ultraLabel3.Text = "Año:";
            // 
            // cbxAnio
            // 
            this.cbxAnio.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbxAnio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxAnio.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxAnio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxAnio.Location = new System.Drawing.Point(99, 62);
            this.cbxAnio.Name = "cbxAnio";
            this.cbxAnio.Size = new System.Drawing.Size(269, 22);
            this.cbxAnio.TabIndex = 2;
            this.cbxAnio.Validating += new System.ComponentModel.CancelEventHandler(this.cbxAnio_Validating);
            this.cbxAnio.ValueChanged += new System.EventHandler(this.cbxAnio_ValueChanged);
            this.cbxAnio.Layout += new System.Windows.Forms.LayoutEventHandler(this.cbxAnio_Layout);
            this.cbxAnio.Leave += new System.EventHandler(this.cbxTipo_Leave);
            this.cbxAnio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxAnio_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(6, 177);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel5.TabIndex = 20;
            this.ultraLabel5.Text = "Especificaciones:";
            // 
            // cbxOrigen
            // 
            this.cbxOrigen.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbxOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.cbxOrigen.Enabled = false;
            this.cbxOrigen.Location = new System.Drawing.Point(16, 4);
            this.cbxOrigen.Name = "cbxOrigen";
            this.cbxOrigen.Size = new System.Drawing.Size(4, 21);
            this.cbxOrigen.TabIndex = 0;
            this.cbxOrigen.Visible = false;
            this.cbxOrigen.ValueChanged += new System.EventHandler(this.cbxOrigen_ValueChanged);
            this.cbxOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxOrigen_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(6, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(56, 17);
            this.ultraLabel2.TabIndex = 14;
            this.ultraLabel2.Text = "Marca:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(6, 95);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(56, 17);
            this.ultraLabel4.TabIndex = 19;
            this.ultraLabel4.Text = "Modelo:";
            // 
            // ultraLabel1
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Enabled = false;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(4, 16);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "Origen:";
            this.ultraLabel1.Visible = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(6, 40);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel6.TabIndex = 22;
            this.ultraLabel6.Text = "Version:";
            // 
            // cbxVersion
            // 
            this.cbxVersion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbxVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxVersion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxVersion.Location = new System.Drawing.Point(99, 35);
            this.cbxVersion.Name = "cbxVersion";
            this.cbxVersion.Size = new System.Drawing.Size(269, 21);
            this.cbxVersion.TabIndex = 1;
            this.cbxVersion.Validating += new System.ComponentModel.CancelEventHandler(this.cbxVersion_Validating);
            this.cbxVersion.ValueChanged += new System.EventHandler(this.cbxVersion_ValueChanged);
            this.cbxVersion.Leave += new System.EventHandler(this.cbxMarca_Leave);
            this.cbxVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxVersion_KeyDown);
            // 
            // cbxTipo
            // 
            this.cbxTipo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxTipo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxTipo.Enabled = false;
            this.cbxTipo.Location = new System.Drawing.Point(99, 90);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Size = new System.Drawing.Size(269, 21);
            this.cbxTipo.TabIndex = 4;
            this.cbxTipo.Visible = false;
            this.cbxTipo.ValueChanged += new System.EventHandler(this.cbxTipo_ValueChanged);
            this.cbxTipo.Leave += new System.EventHandler(this.cbxTipo_Leave);
            this.cbxTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxTipo_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Enabled = false;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 93);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(56, 18);
            this.ultraLabel7.TabIndex = 24;
            this.ultraLabel7.Text = "Tipo:";
            this.ultraLabel7.Visible = false;
            // 
            // cbxMarca
            // 
            this.cbxMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxMarca.CheckedListSettings.CheckStateMember = "";
            this.cbxMarca.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            ultraGridColumn1.Header.Caption = "Marca";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 300;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.cbxMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cbxMarca.Location = new System.Drawing.Point(99, 8);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxMarca.Size = new System.Drawing.Size(269, 22);
            this.cbxMarca.TabIndex = 0;
            this.cbxMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMarca_KeyDown);
            this.cbxMarca.Leave += new System.EventHandler(this.cbxOrigen_Leave);
            this.cbxMarca.Validating += new System.ComponentModel.CancelEventHandler(this.cbxMarca_Validating);
            this.cbxMarca.ValueChanged += new System.EventHandler(this.cbxOrigen_ValueChanged);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(6, 147);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(87, 21);
            this.ultraLabel8.TabIndex = 25;
            this.ultraLabel8.Text = "Suspención:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(6, 120);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(74, 19);
            this.ultraLabel9.TabIndex = 28;
            this.ultraLabel9.Text = "Motor:";
            // 
            // cmbMotor
            // 
            this.cmbMotor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMotor.CheckedListSettings.CheckStateMember = "";
            this.cmbMotor.DataMember = "motores";
            this.cmbMotor.DataSource = this.dsVehiculoEspecificacion1;
            this.cmbMotor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Motor";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 250;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3});
            this.cmbMotor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbMotor.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.cmbMotor.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMotor.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMotor.DisplayMember = "motor";
            this.cmbMotor.Location = new System.Drawing.Point(99, 116);
            this.cmbMotor.Name = "cmbMotor";
            this.cmbMotor.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMotor.Size = new System.Drawing.Size(269, 22);
            this.cmbMotor.TabIndex = 29;
            this.cmbMotor.ValueMember = "modelomotorid";
            this.cmbMotor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMotor_KeyDown);
            this.cmbMotor.Validating += new System.ComponentModel.CancelEventHandler(this.cmbMotor_Validating);
            this.cmbMotor.ValueChanged += new System.EventHandler(this.cmbMotor_ValueChanged);
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbSuspencion
            // 
            this.cmbSuspencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSuspencion.CheckedListSettings.CheckStateMember = "";
            this.cmbSuspencion.DataMember = "tipo_suspenciones";
            this.cmbSuspencion.DataSource = this.dsVehiculoEspecificacion1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbSuspencion.DisplayLayout.Appearance = appearance2;
            this.cmbSuspencion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Descripción";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 250;
            ultraGridColumn6.EditorComponent = this.TipoSuspencion;
            ultraGridColumn6.Header.Caption = "Tipo de Suspención";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 250;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.cmbSuspencion.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbSuspencion.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbSuspencion.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSuspencion.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSuspencion.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.cmbSuspencion.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSuspencion.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.cmbSuspencion.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbSuspencion.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbSuspencion.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbSuspencion.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.cmbSuspencion.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbSuspencion.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSuspencion.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbSuspencion.DisplayLayout.Override.CellAppearance = appearance6;
            this.cmbSuspencion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cmbSuspencion.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSuspencion.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.cmbSuspencion.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.cmbSuspencion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.cmbSuspencion.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            this.cmbSuspencion.DisplayLayout.Override.RowAppearance = appearance3;
            this.cmbSuspencion.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbSuspencion.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.cmbSuspencion.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbSuspencion.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbSuspencion.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbSuspencion.DisplayMember = "descripcion";
            this.cmbSuspencion.Location = new System.Drawing.Point(99, 143);
            this.cmbSuspencion.Name = "cmbSuspencion";
            this.cmbSuspencion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSuspencion.Size = new System.Drawing.Size(269, 22);
            this.cmbSuspencion.TabIndex = 5;
            this.cmbSuspencion.ValueMember = "tiposuspencion";
            this.cmbSuspencion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSuspencion_KeyDown);
            this.cmbSuspencion.Validating += new System.ComponentModel.CancelEventHandler(this.cmbSuspencion_Validating);
            this.cmbSuspencion.ValueChanged += new System.EventHandler(this.cmbSuspencion_ValueChanged);
            // 
            // cbxModelo
            // 
            this.cbxModelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxModelo.CheckedListSettings.CheckStateMember = "";
            this.cbxModelo.DataMember = "modelo";
            this.cbxModelo.DataSource = this.dsVehiculoEspecificacion1;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Modelo";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(255, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn400.Header.VisiblePosition = 8;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn400});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn500.Header.VisiblePosition = 0;
            ultraGridColumn600.Header.VisiblePosition = 1;
            ultraGridColumn1000.Header.VisiblePosition = 2;
            ultraGridColumn1100.Header.VisiblePosition = 3;
            ultraGridColumn1200.Header.VisiblePosition = 4;
            ultraGridColumn1400.Header.VisiblePosition = 5;
            ultraGridColumn1500.Header.VisiblePosition = 6;
            ultraGridColumn1600.Header.VisiblePosition = 7;
            ultraGridColumn1700.Header.VisiblePosition = 8;
            ultraGridColumn1800.Header.VisiblePosition = 9;
            ultraGridColumn1900.Header.VisiblePosition = 10;
            ultraGridColumn2000.Header.VisiblePosition = 11;
            ultraGridColumn2100.Header.VisiblePosition = 12;
            ultraGridColumn2200.Header.VisiblePosition = 13;
            ultraGridColumn2300.Header.VisiblePosition = 14;
            ultraGridColumn2400.Header.VisiblePosition = 15;
            ultraGridColumn2500.Header.VisiblePosition = 16;
            ultraGridColumn2600.Header.VisiblePosition = 17;
            ultraGridColumn2700.Header.VisiblePosition = 18;
            ultraGridColumn2800.Header.VisiblePosition = 19;
            ultraGridColumn2900.Header.VisiblePosition = 20;
            ultraGridColumn3000.Header.VisiblePosition = 21;
            ultraGridColumn3100.Header.VisiblePosition = 22;
            ultraGridColumn3200.Header.VisiblePosition = 23;
            ultraGridColumn3300.Header.VisiblePosition = 24;
            ultraGridColumn3400.Header.VisiblePosition = 25;
            ultraGridBand232.Columns.AddRange(new object[] {
            ultraGridColumn500,
            ultraGridColumn600,
            ultraGridColumn1000,
            ultraGridColumn1100,
            ultraGridColumn1200,
            ultraGridColumn1400,
            ultraGridColumn1500,
            ultraGridColumn1600,
            ultraGridColumn1700,
            ultraGridColumn1800,
            ultraGridColumn1900,
            ultraGridColumn2000,
            ultraGridColumn2100,
            ultraGridColumn2200,
            ultraGridColumn2300,
            ultraGridColumn2400,
            ultraGridColumn2500,
            ultraGridColumn2600,
            ultraGridColumn2700,
            ultraGridColumn2800,
            ultraGridColumn2900,
            ultraGridColumn3000,
            ultraGridColumn3100,
            ultraGridColumn3200,
            ultraGridColumn3300,
            ultraGridColumn3400});
            this.cbxModelo.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cbxModelo.DisplayLayout.BandsSerializer.Add(ultraGridBand232);
            this.cbxModelo.DisplayMember = "modelo_desc";
            this.cbxModelo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxModelo.Location = new System.Drawing.Point(99, 90);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxModelo.Size = new System.Drawing.Size(269, 22);
            this.cbxModelo.TabIndex = 3;
            this.cbxModelo.ValueMember = "modeloid";
            this.cbxModelo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxModelo_KeyDown);
            this.cbxModelo.Leave += new System.EventHandler(this.cbxModelo_Leave);
            this.cbxModelo.ValueChanged += new System.EventHandler(this.cbxModelo_ValueChanged);
            // 
            // cbxEspecificaciones
            // 
            this.cbxEspecificaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxEspecificaciones.CheckedListSettings.CheckStateMember = "";
            this.cbxEspecificaciones.DataMember = "especificaciones";
            this.cbxEspecificaciones.DataSource = this.dsVehiculoEspecificacion1;
            ultraGridColumn4000.Header.VisiblePosition = 0;
            ultraGridColumn4000.Hidden = true;
            ultraGridColumn5000.Header.Caption = "Especificacion";
            ultraGridColumn5000.Header.VisiblePosition = 1;
            ultraGridColumn5000.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn5000.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5000.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(359, 0);
            ultraGridColumn5000.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5000.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5000.Width = 300;
            ultraGridBand4000.Columns.AddRange(new object[] {
            ultraGridColumn4000,
            ultraGridColumn5000});
            ultraGridBand4000.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cbxEspecificaciones.DisplayLayout.BandsSerializer.Add(ultraGridBand4000);
            this.cbxEspecificaciones.DisplayMember = "especificacion_desc";
            this.cbxEspecificaciones.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxEspecificaciones.Location = new System.Drawing.Point(99, 173);
            this.cbxEspecificaciones.Name = "cbxEspecificaciones";
            this.cbxEspecificaciones.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxEspecificaciones.Size = new System.Drawing.Size(269, 22);
            this.cbxEspecificaciones.TabIndex = 4;
            this.cbxEspecificaciones.ValueMember = "especificacionid";
            this.cbxEspecificaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxEspecificaciones_KeyDown);
            this.cbxEspecificaciones.Leave += new System.EventHandler(this.cbxEspecificaciones_Leave);
            this.cbxEspecificaciones.Validating += new System.ComponentModel.CancelEventHandler(this.cbxEspecificaciones_Validating);
            this.cbxEspecificaciones.ValueChanged += new System.EventHandler(this.cbxEspecificaciones_ValueChanged);
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // cEspecificacionSeleccion
            // 
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.cmbMotor);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.TipoSuspencion);
            this.Controls.Add(this.cmbSuspencion);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.txtEspecs);
            this.Controls.Add(this.cbxModelo);
            this.Controls.Add(this.cbxEspecificaciones);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.cbxMarca);
            this.Controls.Add(this.cbxTipo);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.cbxVersion);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.cbxAnio);
            this.Controls.Add(this.cbxOrigen);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cEspecificacionSeleccion";
            this.Size = new System.Drawing.Size(396, 226);
            ((System.ComponentModel.ISupportInitialize)(this.TipoSuspencion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEspecs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMotor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEspecificaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEspecs;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxAnio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxModelo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxOrigen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.UltraWinGrid.UltraCombo cbxEspecificaciones;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxVersion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxTipo;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private bool hasErrors;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxMarca;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbSuspencion;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor TipoSuspencion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbMotor;
        private System.Windows.Forms.ErrorProvider Error;
        private int iEspecificacionId;
        private int marcaid;
        private bool isComplete;
        private string sVersion;

        public delegate void EspecificacionCompletaHadler();
        public event EspecificacionCompletaHadler EspecificacionCompleta;

        public delegate void OnVersionChangedEventHandler(string pVersionSeleccionada);

        public cEspecificacionSeleccion()
        {
            InitializeComponent();
            hasErrors = false;
            isComplete = false;
            iEspecificacionId = -1;
        }

        public void Load()
        {
            try
            {
                cargamarca();
            }
            catch (Devart.Data.PostgreSql.PgSqlException ex)
            {
                Galnelin.Bodega.AlertasSistema.Error("Error en la aplicacion: " + ex.Message, ex.StackTrace);
            }
        }
        private void cargamarca()
        {
            Devart.Data.PostgreSql.PgSqlDataAdapter dataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter
                    ("select * from taller.marca order by marca ", pscConnection);
            dataAdapter.Fill(dsVehiculoEspecificacion1, "marca");

            Devart.Data.PostgreSql.PgSqlDataAdapter dataAdapter1 = new Devart.Data.PostgreSql.PgSqlDataAdapter
                 ("select distinct marca as marca from taller.marca order by marca", pscConnection);
            System.Data.DataTable dt = new System.Data.DataTable("dt1");
            dataAdapter1.Fill(dt);

            cbxMarca.DataSource = dt;
            cbxMarca.ValueMember = "marca";
            cbxMarca.DisplayMember = "marca";
            cbxMarca.Focus();
        }

        /// <summary>
        /// Connector a la base de datos
        /// </summary>
        [System.ComponentModel.Category("Data"), System.ComponentModel.Description("Conexion a la base de datos")]
        public Devart.Data.PostgreSql.PgSqlConnection Connection
        {
            set { pscConnection = value; }
        }

        /// <summary>
        /// Obtienen la ID resultado de esta seleccion de especificaciones
        /// </summary>
        public int EspecificacionId
        {
            get { return cbxEspecificaciones.Value is DBNull ? 0 : Convert.ToInt32(cbxEspecificaciones.Value); }
        }

        public string VersionSeleccionado
        {
            get { return sVersion; }
        }

        /// <summary>
        /// Informa si se ha completado una cadena de cresión
        /// </summary>
        public bool Completado
        {
            get { return isComplete; }
        }

        /// <summary>
        /// Obtiene si el control puesto en contendor ha sido ingresado correctamente
        /// </summary>
        public bool HasErrors
        {
            get { return hasErrors; }
        }


        #region Seleccion de Marca
        private void cbxOrigen_Leave(object sender, EventArgs e)
        {
            // sentencia
            if (cbxMarca.Value != System.DBNull.Value && cbxMarca.Text != "" && cbxMarca.Value != null)
            {
                Devart.Data.PostgreSql.PgSqlCommand myCommand = new Devart.Data.PostgreSql.PgSqlCommand
                                                                ("SELECT DISTINCT version FROM taller.marca where marca = :marca ",
                                                                  pscConnection);
                if (cbxMarca.Text.Trim() != "")
                {
                    myCommand.Parameters.Add("marca", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cbxMarca.Text.Trim();
                }
                else
                {
                    Devart.Data.PostgreSql.PgSqlCommand mc = new Devart.Data.PostgreSql.PgSqlCommand("select marca from taller.marca where marcaid = :id", pscConnection);
                    mc.Parameters.Add("id", Devart.Data.PostgreSql.PgSqlType.Int).Value = cbxMarca.Value;
                    myCommand.Parameters.Add("marca", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = mc.ExecuteScalar().ToString();
                }
                // pre-llenar version
                if (cbxVersion.Value == null || cbxVersion.Value == System.DBNull.Value)
                {
                    try
                    {
                        Devart.Data.PostgreSql.PgSqlDataReader myInnerReader = myCommand.ExecuteReader();

                        cbxVersion.Items.Clear();
                        while (myInnerReader.Read())
                        {
                            cbxVersion.Items.Add(myInnerReader.GetString(0));
                        }

                        myInnerReader.Close();

                        // clear texto
                        txtEspecs.Text = cbxMarca.Text;
                    }
                    catch (Devart.Data.PostgreSql.PgSqlException ex)
                    {
                        Galnelin.Bodega.AlertasSistema.Error("Error en la operacion: " + ex.Message);
                    }
                }
            }

            foreach (Control c in Controls)
            {
                c.Refresh();
            }
        }

        private void cbxOrigen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxVersion.Focus();
            }
        }

        private void cbxOrigen_ValueChanged(object sender, EventArgs e)
        {
            // limpiar controles
            cbxEspecificaciones.Value = System.DBNull.Value;
            cbxModelo.Value = System.DBNull.Value;

            cbxTipo.Value = System.DBNull.Value;
            cbxAnio.Value = System.DBNull.Value;
            cbxVersion.Value = System.DBNull.Value;

            if (cbxMarca.Value != null && cbxMarca.Value != System.DBNull.Value)
            {
                cbxEspecificaciones.Enabled = false;
                cmbSuspencion.Enabled = false;
                cmbMotor.Enabled = false;
                cbxModelo.Enabled = false;
                cbxAnio.Enabled = false;
                cbxVersion.Enabled = true;
            }

            txtEspecs.Text = cbxMarca.Text + " " + cbxVersion.Text + " " + cbxModelo.Text + ", " + cmbMotor.Text + " " + cbxEspecificaciones.Text + ", Susp. " + cmbSuspencion.Text;
        }

        #endregion

        #region Seleccion de version
        private void cbxVersion_Leave(object sender, EventArgs e)
        {
        }

        private void cbxVersion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxAnio.Focus();
            }

            if (TeclaPresionada != null)
            {
                TeclaPresionada(sender, e);
            }
        }

        public event OnVersionChangedEventHandler OnVersionChanged;

        private void cbxVersion_ValueChanged(object sender, EventArgs e)
        {
            if (cbxVersion.Value != null && cbxVersion.Value != System.DBNull.Value)
            {
                sVersion = cbxVersion.Text.Trim();
            }
            else
            {
                sVersion = "";
            }

            cbxEspecificaciones.Value = System.DBNull.Value;
            cbxModelo.Value = System.DBNull.Value;

            cbxTipo.Value = System.DBNull.Value;
            cbxAnio.Value = System.DBNull.Value;

            if (cbxVersion.Value != System.DBNull.Value && cbxVersion.Text != "")
            {
                Devart.Data.PostgreSql.PgSqlCommand myCommand = new Devart.Data.PostgreSql.PgSqlCommand
                    ("select marcaid from taller.marca where marca = :marca and version = :version", pscConnection);

                if (cbxMarca.Text.Trim() != "")
                {
                    myCommand.Parameters.Add("marca", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cbxMarca.Text.Trim();
                }
                else
                {
                    Devart.Data.PostgreSql.PgSqlCommand mc = new Devart.Data.PostgreSql.PgSqlCommand("select marca from taller.marca where marcaid = :id", pscConnection);
                    mc.Parameters.Add("id", Devart.Data.PostgreSql.PgSqlType.Int).Value = cbxMarca.Value;
                    myCommand.Parameters.Add("marca", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = mc.ExecuteScalar().ToString();
                }

                myCommand.Parameters.Add("version", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cbxVersion.Text.Trim();
                marcaid = Convert.ToInt32(myCommand.ExecuteScalar());

                Devart.Data.PostgreSql.PgSqlCommand myCommand2 = new Devart.Data.PostgreSql.PgSqlCommand
                    ("SELECT DISTINCT anio FROM taller.modelo WHERE marcaid = :marcaid order by anio desc;", pscConnection);
                myCommand2.Parameters.Add("marcaid", Devart.Data.PostgreSql.PgSqlType.Int).Value = marcaid;
                try
                {
                    Devart.Data.PostgreSql.PgSqlDataReader myInnerReader = myCommand2.ExecuteReader();

                    int i = 0;
                    if (cbxAnio.Value != null && cbxAnio.Value != System.DBNull.Value)
                    {
                        i = (int)cbxAnio.Value;
                    }

                    cbxAnio.Items.Clear();

                    while (myInnerReader.Read())
                    {
                        cbxAnio.Items.Add(myInnerReader.GetInt32(0));
                    }

                    myInnerReader.Close();

                    if (i > 0)
                    {
                        cbxAnio.Value = i;
                    }

                    // clear texto
                    txtEspecs.Text = cbxMarca.Text + " " + cbxVersion.Text;
                }
                catch (Devart.Data.PostgreSql.PgSqlException ex)
                {
                    Galnelin.Bodega.AlertasSistema.Error("Error en la operacion: " + ex.Message);
                }
            }
            else
            {
                Inhabilitar(cbxMarca);
            }

            if (cbxVersion.Value != null && cbxVersion.Value != System.DBNull.Value)
            {
                cbxEspecificaciones.Enabled = false;
                cmbSuspencion.Enabled = false;
                cmbMotor.Enabled = false;
                cbxModelo.Enabled = false;
                cbxAnio.Enabled = true;
            }

            // disparar evento para revisar pantalla
            if (cbxVersion.Value != null && cbxVersion.Value != System.DBNull.Value && OnVersionChanged != null)
            {
                OnVersionChanged(cbxVersion.Text.Trim());
            }

            txtEspecs.Text = cbxMarca.Text + " " + cbxVersion.Text + " " + cbxModelo.Text + ", " + cmbMotor.Text + " " + cbxEspecificaciones.Text + ", Susp. " + cmbSuspencion.Text;
        }

        #endregion

        #region Seleccion de marca

        private void cbxMarca_Leave(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
            {
                c.Refresh();
            }
        }

        public event KeyEventHandler TeclaPresionada;

        private void cbxMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxVersion.Focus();
            }

            if (TeclaPresionada != null)
            {
                TeclaPresionada(sender, e);
            }
        }

        private void cbxMarca_ValueChanged(object sender, EventArgs e)
        {
            // resetear
            cbxAnio.Value = System.DBNull.Value;
            cbxVersion.Value = System.DBNull.Value;
            cbxTipo.Value = System.DBNull.Value;
            cbxModelo.Value = System.DBNull.Value;
            cbxEspecificaciones.Value = System.DBNull.Value;
        }

        #endregion

        #region Seleccion de año
        private void cbxAnio_Leave(object sender, EventArgs e)
        {
            Habilitar();
            // sentencia
            if (cbxAnio.Value != System.DBNull.Value && cbxAnio.Text != "")
            {
                Devart.Data.PostgreSql.PgSqlCommand myCommand = new Devart.Data.PostgreSql.PgSqlCommand
                                            ("select marcaid from taller.marca where marca = :marca and version = :version", pscConnection);
                if (cbxMarca.Text.Trim() != "")
                {
                    myCommand.Parameters.Add("marca", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cbxMarca.Text.Trim();
                }
                else
                {
                    Devart.Data.PostgreSql.PgSqlCommand mc = new Devart.Data.PostgreSql.PgSqlCommand("select marca from taller.marca where marcaid = :id", pscConnection);
                    mc.Parameters.Add("id", Devart.Data.PostgreSql.PgSqlType.Int).Value = cbxMarca.Value;
                    myCommand.Parameters.Add("marca", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = mc.ExecuteScalar().ToString();
                }
                myCommand.Parameters.Add("version", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cbxVersion.Text.Trim();
                marcaid = Convert.ToInt32(myCommand.ExecuteScalar());

                Devart.Data.PostgreSql.PgSqlCommand myCommand2 = new Devart.Data.PostgreSql.PgSqlCommand(
                    "SELECT DISTINCT estilo FROM taller.modelo WHERE marcaid = :marcaid AND anio = :anio;", pscConnection);
                myCommand2.Parameters.Add("anio", Devart.Data.PostgreSql.PgSqlType.Int).Value = Convert.ToInt32(cbxAnio.Value);
                myCommand2.Parameters.Add("marcaid", Devart.Data.PostgreSql.PgSqlType.Int).Value = marcaid;
                try
                {
                    Devart.Data.PostgreSql.PgSqlDataReader myInnerReader = myCommand2.ExecuteReader();

                    cbxTipo.Items.Clear();

                    while (myInnerReader.Read())
                    {
                        cbxTipo.Items.Add(myInnerReader.GetString(0));
                    }

                    myInnerReader.Close();

                    // clear texto
                    txtEspecs.Text = cbxMarca.Text + " " + cbxVersion.Text + " " + cbxAnio.Text;
                }
                catch (Devart.Data.PostgreSql.PgSqlException ex)
                {
                    Galnelin.Bodega.AlertasSistema.Error("Error en la operacion: " + ex.Message);
                }
            }
            else
            {
                Inhabilitar(cbxAnio);
            }
        }

        private void cbxAnio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxModelo.Focus();
            }
            if (TeclaPresionada != null)
            {
                TeclaPresionada(sender, e);
            }
        }

        private void cbxAnio_ValueChanged(object sender, EventArgs e)
        {
            cbxEspecificaciones.Value = System.DBNull.Value;
            cbxModelo.Value = System.DBNull.Value;
            cbxTipo.Value = System.DBNull.Value;

            if (cbxAnio.Value != System.DBNull.Value && cbxAnio.Text != "")
            {
                Devart.Data.PostgreSql.PgSqlDataAdapter myAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter("SELECT * FROM taller.modelo WHERE anio = :anio " +
                                "AND marcaid = :marcaid ", pscConnection);
                myAdapter.SelectCommand.Parameters.Add("anio", Devart.Data.PostgreSql.PgSqlType.Int).Value = Convert.ToInt32(cbxAnio.Value);
                myAdapter.SelectCommand.Parameters.Add("marcaid", Devart.Data.PostgreSql.PgSqlType.Int).Value = marcaid;

                try
                {
                    dsVehiculoEspecificacion1.especificacion.Clear();
                    dsVehiculoEspecificacion1.modelo.Clear();
                    myAdapter.Fill(dsVehiculoEspecificacion1, "modelo");
                }
                catch (Devart.Data.PostgreSql.PgSqlException ex)
                {
                    Galnelin.Bodega.AlertasSistema.Error("Error en la operacion: " + ex.Message);
                }
            }

            if (cbxAnio.Value != null && cbxAnio.Value != System.DBNull.Value)
            {
                cbxEspecificaciones.Enabled = false;
                cmbSuspencion.Enabled = false;
                cmbMotor.Enabled = false;
                cbxModelo.Enabled = true;
            }

            txtEspecs.Text = cbxMarca.Text + " " + cbxVersion.Text + " " + cbxModelo.Text + ", " + cmbMotor.Text + " " + cbxEspecificaciones.Text + ", Susp. " + cmbSuspencion.Text;
        }
        #endregion

        #region Seleccion de Estilo
        private void cbxTipo_Leave(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
            {
                c.Refresh();
            }
        }

        private void cbxTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxModelo.Focus();
            }
        }

        private void cbxTipo_ValueChanged(object sender, EventArgs e)
        {
            // limpiar controles
            cbxModelo.Value = System.DBNull.Value;
            cbxEspecificaciones.Value = System.DBNull.Value;
        }

        #endregion

        #region Selecccion de Modelo
        private void cbxModelo_Leave(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
            {
                c.Refresh();
            }
        }

        private void cbxModelo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbMotor.Focus();
            }
            if (TeclaPresionada != null)
            {
                TeclaPresionada(sender, e);
            }
        }

        private void cbxModelo_ValueChanged(object sender, EventArgs e)
        {
            cmbSuspencion.Value = System.DBNull.Value;
            cbxEspecificaciones.Value = System.DBNull.Value;
            cmbMotor.Value = System.DBNull.Value;
            Devart.Data.PostgreSql.PgSqlCommand myCommand = new Devart.Data.PostgreSql.PgSqlCommand(
               @"select  mod.modelomotorid,
	                               motor
                            from taller.modelomotor mod
                            where mod.modeloid = :modeloid
                            order by motor", pscConnection);
            myCommand.Parameters.Add("modeloid", Devart.Data.PostgreSql.PgSqlType.Int).Value = cbxModelo.Value;
            Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter(myCommand);
            dsVehiculoEspecificacion1.motores.Clear();
            da.Fill(dsVehiculoEspecificacion1.motores);
            if (cbxModelo.Value != null && cbxModelo.Value != System.DBNull.Value)
            {
                cbxEspecificaciones.Enabled = false;
                cmbSuspencion.Enabled = false;
                cmbMotor.Enabled = true;
            }

            txtEspecs.Text = cbxMarca.Text + " " + cbxVersion.Text + " " + cbxModelo.Text + ", " + cmbMotor.Text + " " + cbxEspecificaciones.Text + ", Susp. " + cmbSuspencion.Text;
        }
        #endregion

        #region Seleccion de especificación

        private void cbxEspecificaciones_Leave(object sender, EventArgs e)
        {
            isComplete = true;

            foreach (Control c in Controls)
            {
                c.Refresh();
            }
        }

        private void cbxEspecificaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cbxEspecificaciones.Value != null && cbxEspecificaciones.Value != System.DBNull.Value)
                {
                    OnEspecificacionCompleta();
                    isComplete = true;
                }
                else
                {
                    Error.SetError(cbxEspecificaciones, "Debe seleccionar el tipo de suspecion para este vehiculo");
                }
            }

            if (TeclaPresionada != null)
            {
                TeclaPresionada(sender, e);
            }
        }

        private void cbxEspecificaciones_ValueChanged(object sender, EventArgs e)
        {
            // un poco de logica para el informe de datos del control UI
            txtEspecs.Text = cbxMarca.Text + " " + cbxVersion.Text + " " + cbxModelo.Text + ", " + cmbMotor.Text + " " + cbxEspecificaciones.Text + ", Susp. " + cmbSuspencion.Text;
        }

        #endregion

        private void Inhabilitar(Control cControl)
        {
        }

        private void Habilitar()
        {
            cbxOrigen.Enabled = true;
            cbxVersion.Enabled = true;
            cbxMarca.Enabled = true;
            cbxAnio.Enabled = true;
            cbxTipo.Enabled = true;
            cbxModelo.Enabled = true;
            cbxEspecificaciones.Enabled = true;
        }

        protected virtual void OnEspecificacionCompleta()
        {
            if (EspecificacionCompleta != null)
            {
                EspecificacionCompleta();
            }
        }

        /// <summary>
        /// Carga los datos a especificacion
        /// </summary>
        /// <param name="iEspecificacionId"></param>
        public void LoadData(int iEspecificacionId, int pVehiculoID)
        {
            // guardar localmente la especificacion
            this.iEspecificacionId = iEspecificacionId;
            // Ejecutar datasets
            string sMarca = "SELECT * FROM taller.marca WHERE marcaid in " +
                "(SELECT marcaid FROM taller.modelo WHERE modeloid in " +
                "(SELECT modeloid FROM taller.especificacion WHERE especificacionid = :value));";

            string sModelo = "SELECT * FROM taller.modelo WHERE modeloid in " +
                "(SELECT modeloid FROM taller.especificacion WHERE especificacionid = :value);";

            Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsData = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            Devart.Data.PostgreSql.PgSqlDataAdapter myAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(sMarca, pscConnection);

            myAdapter.SelectCommand.Parameters.Add("value", Devart.Data.PostgreSql.PgSqlType.Int).Value = iEspecificacionId;

            // Rellenar marcas
            myAdapter.Fill(dsData, "marca");

            // Rellenar modelos
            myAdapter.SelectCommand.CommandText = sModelo;
            myAdapter.Fill(dsData, "modelo");

            // Rellenar con datos de marcas
            cbxMarca.Value = dsData.marca.Rows[0].ItemArray[1];

            // poner a cargar los datos a CbxOrigen
            cbxOrigen_Leave(this, EventArgs.Empty);

            // Rellenar con datos de Version
            cbxVersion.Value = dsData.marca[0].version;

            // hacer correr eventos restantes
            cbxMarca_Leave(this, EventArgs.Empty);

            // Rellenar con datos del año
            cbxAnio.Value = dsData.modelo[0].anio;
            cbxAnio_Leave(this, EventArgs.Empty);

            // Rellenar con datos del modelo
            cbxTipo.Value = dsData.modelo[0].estilo;
            cbxTipo_Leave(this, EventArgs.Empty);

            cbxModelo.Value = dsData.modelo[0].modeloid;
            cbxModelo_Leave(this, EventArgs.Empty);

            // Rellenar finalizar con la especificacion
            cbxEspecificaciones.Value = iEspecificacionId;
            cbxEspecificaciones_Leave(this, EventArgs.Empty);

            Devart.Data.PostgreSql.PgSqlCommand myComand = new Devart.Data.PostgreSql.PgSqlCommand(
                @" select sus.tipo_suspencion_id
                            from taller.tipos_suspenciones sus join
	                             taller.vehiculo veh on sus.tipo_suspencion_id = veh.tipo_suspencion_id
                            where veh.vehiculoid = :vehiculoid", pscConnection);
            myComand.Parameters.Add("vehiculoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = pVehiculoID;
            Devart.Data.PostgreSql.PgSqlDataReader readerTipo = myComand.ExecuteReader();
            bool hasTipo = false;

            if (readerTipo.Read())
            {
                hasTipo = true;
                cmbSuspencion.Value = readerTipo.GetInt32(0);
            }

            readerTipo.Close();

            if (!hasTipo)
            {
                cmbSuspencion.Value = System.DBNull.Value;
            }

            Galnelin.Core.Taller.Vehiculo pVehiculo = new Galnelin.Core.Taller.Vehiculo(pscConnection);
            pVehiculo.RecuperarRegistro(pVehiculoID);
            cmbMotor.Value = pVehiculo.Especificaciones.ModeloMotorID;
            cmbMotor_Validating(this, new System.ComponentModel.CancelEventArgs());

            if (pVehiculo.Especificaciones.Tipo_Suspencion > 0)
            {
                cmbSuspencion.Value = pVehiculo.Especificaciones.Tipo_Suspencion;
            }
            else
            {
                cmbSuspencion.Value = System.DBNull.Value;
            }

            cmbSuspencion_Validating(this, new System.ComponentModel.CancelEventArgs());
            cbxEspecificaciones.Value = iEspecificacionId;

            EnforcarComboMarca();

            OnEspecificacionCompleta();

            foreach (Control c in Controls)
            {
                c.Refresh();
            }
        }

        public void EnforcarComboMarca()
        {
            cbxMarca.Focus();
        }

        /// <summary>
        /// Limpia los valores del control
        /// </summary>
        public void Clear()
        {
            cbxMarca.CausesValidation = cbxVersion.CausesValidation = cbxAnio.CausesValidation =
                cbxModelo.CausesValidation = cbxTipo.CausesValidation = cbxEspecificaciones.CausesValidation =
                cmbMotor.CausesValidation = cmbSuspencion.CausesValidation = false;
            cmbSuspencion.Value = Convert.DBNull;
            dsVehiculoEspecificacion1.tipo_suspenciones.Clear();
            // modelo
            cbxEspecificaciones.Value = Convert.DBNull;
            cbxModelo.Value = Convert.DBNull;
            cbxTipo.Value = null;
            // Año
            cbxAnio.Value = null;
            // marca
            cbxMarca.Value = Convert.DBNull;
            // Version
            cbxVersion.Value = null;
            cbxOrigen.Value = null;
            // marcaid
            marcaid = 0;

            cbxMarca.Enabled = true;
            cbxMarca.CausesValidation = cbxVersion.CausesValidation = cbxAnio.CausesValidation =
                cbxModelo.CausesValidation = cbxTipo.CausesValidation = cbxEspecificaciones.CausesValidation =
                cmbMotor.CausesValidation = cmbSuspencion.CausesValidation = true;
            cbxMarca.Focus();
        }

        private void cEspecificacionSeleccion_Load(object sender, EventArgs e)
        {
        }

        private void cbxAnio_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void cmbSuspencion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxEspecificaciones.Focus();
            }
            if (TeclaPresionada != null)
            {
                TeclaPresionada(sender, e);
            }
        }

        private void cmbSuspencion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sv_especificacion = "";
            if (cbxEspecificaciones.Value != Convert.DBNull && cbxEspecificaciones.Value != null)
            {
                sv_especificacion = cbxEspecificaciones.Value.ToString();
            }

            Devart.Data.PostgreSql.PgSqlCommand myCommand = new Devart.Data.PostgreSql.PgSqlCommand(
                 @"select * from  taller.sp_devuelve_especificaciones (:modelomotorid, :tipo_suspencionid )", pscConnection);
            myCommand.Parameters.Add("modelomotorid", Devart.Data.PostgreSql.PgSqlType.Int).Value = cmbMotor.Value;
            myCommand.Parameters.Add("tipo_suspencionid", Devart.Data.PostgreSql.PgSqlType.Int).Value = cmbSuspencion.Value;
            dsVehiculoEspecificacion1.especificaciones.Clear();
            Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter(myCommand);
            da.Fill(dsVehiculoEspecificacion1.especificaciones);
            if (sv_especificacion != "")
            {
                cbxEspecificaciones.Value = sv_especificacion;
            }
        }

        private void cbxEspecificaciones_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbxEspecificaciones.Value == Convert.DBNull || cbxEspecificaciones.Value == null)
            {
                e.Cancel = true;
                Error.SetError(cbxEspecificaciones, "Debe seleccionar la especificación");
            }
        }

        private void cbxMarca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbxMarca.Value == null || cbxMarca.Value == "" || cbxMarca.Value == Convert.DBNull)
            {
                Error.SetError(cbxEspecificaciones, "Debe seleccionar la marca..");
                e.Cancel = true;
            }
        }

        private void cbxVersion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbxVersion.Value == Convert.DBNull || cbxVersion.Value == null)
            {
                e.Cancel = true;
            }
        }

        private void cbxAnio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbxAnio.Value == Convert.DBNull || cbxAnio.Value == null)
            {
                e.Cancel = true;
            }
        }

        private void cmbMotor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbSuspencion.Focus();
            }
            if (TeclaPresionada != null)
            {
                TeclaPresionada(sender, e);
            }
        }

        private void cmbMotor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmbMotor.Value == null || cmbMotor.Value == Convert.DBNull)
            {
                e.Cancel = true;
                return;
            }

            string sv_especificacion = "";
            if (cbxEspecificaciones.Value != Convert.DBNull && cbxEspecificaciones.Value != null)
            {
                sv_especificacion = cbxEspecificaciones.Value.ToString();
            }

            string sv_tipo_suspencion = "";
            if (cmbSuspencion.Value != Convert.DBNull && cmbSuspencion.Value != null)
            {
                sv_tipo_suspencion = cmbSuspencion.Value.ToString();
            }

            Devart.Data.PostgreSql.PgSqlCommand myCommand = new Devart.Data.PostgreSql.PgSqlCommand(
                 @"select * from taller.tipo_suspenciones ( :modelomotorid )", pscConnection);
            myCommand.Parameters.Add("modelomotorid", Devart.Data.PostgreSql.PgSqlType.Int).Value = cmbMotor.Value;
            dsVehiculoEspecificacion1.tipo_suspenciones.Clear();
            Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter(myCommand);
            da.Fill(dsVehiculoEspecificacion1.tipo_suspenciones);
            cmbSuspencion.Value = System.DBNull.Value;
            if (sv_tipo_suspencion == "")
            {
                cmbSuspencion.Value = System.DBNull.Value;
            }
            else
            {
                cmbSuspencion.Value = sv_tipo_suspencion;
            }

            if (sv_especificacion != "")
            {
                cbxEspecificaciones.Value = sv_especificacion;
            }
        }

        private void cmbMotor_ValueChanged(object sender, EventArgs e)
        {
            cmbSuspencion.Value = System.DBNull.Value;
            cbxEspecificaciones.Value = System.DBNull.Value;
            if (cmbMotor.Value != null && cmbMotor.Value != System.DBNull.Value)
            {
                cbxEspecificaciones.Enabled = true;
                cmbSuspencion.Enabled = true;
            }

            txtEspecs.Text = cbxMarca.Text + " " + cbxVersion.Text + " " + cbxModelo.Text + ", " + cmbMotor.Text + " " + cbxEspecificaciones.Text + ", Susp. " + cmbSuspencion.Text;
        }

        private void cmbSuspencion_ValueChanged(object sender, EventArgs e)
        {
            cbxEspecificaciones.Value = System.DBNull.Value;
            cbxEspecificaciones.Enabled = true;

            txtEspecs.Text = cbxMarca.Text + " " + cbxVersion.Text + " " + cbxModelo.Text + ", " + cmbMotor.Text + " " + cbxEspecificaciones.Text + ", Susp. " + cmbSuspencion.Text;
        }
    }
}
