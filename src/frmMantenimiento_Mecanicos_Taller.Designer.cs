namespace Galnelin.WorkShop
{
    partial class frmMantenimiento_Mecanicos_Taller
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inactivo", 3);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimiento_Mecanicos_Taller));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("empleado", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("categoria_mecanico_taller", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_categoria");
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_codigomecanico = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMecanico = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.chkInactivo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroIdentidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtApellido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_codigoempleado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdLlenardatos = new Infragistics.Win.Misc.UltraButton();
            this.txtNombreEmpleado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.pcc_busqueda_empleados = new DevExpress.XtraEditors.PopupContainerControl();
            this.dgv_vista_empleados = new DevExpress.XtraGrid.GridControl();
            this.gv_empleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbCodigoEmpleado = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsMecanico1 = new Galnelin.WorkShop.DataSets.dsMecanico();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            this.txtAlias = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCategoria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbCategoriaMecanico = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pcc_mecanicos = new DevExpress.XtraEditors.PopupContainerControl();
            this.gv_mecanicos = new DevExpress.XtraGrid.GridControl();
            this.dgv_mecanicos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigomecanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMecanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroIdentidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigoempleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_busqueda_empleados)).BeginInit();
            this.pcc_busqueda_empleados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vista_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoria)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaMecanico)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_mecanicos)).BeginInit();
            this.pcc_mecanicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mecanicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mecanicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbMecanico);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(307, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Identificador";
            // 
            // txt_codigomecanico
            // 
            this.txt_codigomecanico.Location = new System.Drawing.Point(388, -12);
            this.txt_codigomecanico.Name = "txt_codigomecanico";
            this.txt_codigomecanico.ReadOnly = true;
            this.txt_codigomecanico.Size = new System.Drawing.Size(153, 21);
            this.txt_codigomecanico.TabIndex = 6;
            this.txt_codigomecanico.Visible = false;
            this.txt_codigomecanico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigomecanico_KeyDown);
            this.txt_codigomecanico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_codigomecanico_KeyUp);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(96, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Codigo Mecanico:";
            // 
            // cmbMecanico
            // 
            this.cmbMecanico.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Width = 52;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 350;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Width = 49;
            ultraGridColumn17.DataType = typeof(bool);
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.cmbMecanico.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbMecanico.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.cmbMecanico.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbMecanico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMecanico.Location = new System.Drawing.Point(128, 14);
            this.cmbMecanico.Name = "cmbMecanico";
            this.cmbMecanico.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMecanico.Size = new System.Drawing.Size(158, 22);
            this.cmbMecanico.TabIndex = 1;
            this.Tips.SetToolTip(this.cmbMecanico, "Codigo identificador del Mecanico. Deje este campo vacio si desea agregar un nuev" +
        "o registro de mecanico. Escoja uno de la lista si desea consulta o modificar sus" +
        " datos.");
            this.cmbMecanico.ValueChanged += new System.EventHandler(this.cmbMecanico_ValueChanged);
            this.cmbMecanico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMecanico_KeyDown);
            this.cmbMecanico.Leave += new System.EventHandler(this.cmbMecanico_Leave);
            this.cmbMecanico.Validating += new System.ComponentModel.CancelEventHandler(this.cmbMecanico_Validating);
            // 
            // chkInactivo
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.ForeColor = System.Drawing.Color.Red;
            this.chkInactivo.Appearance = appearance2;
            this.chkInactivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInactivo.Location = new System.Drawing.Point(426, 92);
            this.chkInactivo.Name = "chkInactivo";
            this.chkInactivo.Size = new System.Drawing.Size(214, 26);
            this.chkInactivo.TabIndex = 10;
            this.chkInactivo.Text = "Clic aqui para inactivar mecánico";
            this.Tips.SetToolTip(this.chkInactivo, "Muestra el estado actual de este mecanico.");
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Location = new System.Drawing.Point(198, 68);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(210, 22);
            this.cmbSucursal.TabIndex = 9;
            this.Tips.SetToolTip(this.cmbSucursal, "Taller en el que trabaja.");
            this.cmbSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSucursal_KeyDown);
            this.cmbSucursal.Leave += new System.EventHandler(this.cmbSucursal_Leave);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 74);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(122, 15);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Pertenece a Taller de:";
            // 
            // txtNumeroIdentidad
            // 
            this.txtNumeroIdentidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroIdentidad.Location = new System.Drawing.Point(585, 67);
            this.txtNumeroIdentidad.MaxLength = 20;
            this.txtNumeroIdentidad.Name = "txtNumeroIdentidad";
            this.txtNumeroIdentidad.Size = new System.Drawing.Size(74, 21);
            this.txtNumeroIdentidad.TabIndex = 7;
            this.Tips.SetToolTip(this.txtNumeroIdentidad, "Numero de Identidad del Mecanico.");
            this.txtNumeroIdentidad.Visible = false;
            this.txtNumeroIdentidad.Enter += new System.EventHandler(this.txtNumeroIdentidad_Enter);
            this.txtNumeroIdentidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCedula_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(574, 64);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(66, 18);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Numero Identidad:";
            this.ultraLabel4.Visible = false;
            // 
            // txtApellido
            // 
            this.txtApellido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApellido.Location = new System.Drawing.Point(575, 19);
            this.txtApellido.MaxLength = 80;
            this.txtApellido.Name = "txtApellido";
            this.txtApellido.Size = new System.Drawing.Size(60, 21);
            this.txtApellido.TabIndex = 5;
            this.Tips.SetToolTip(this.txtApellido, "Apellido del Mecanico.");
            this.txtApellido.Visible = false;
            this.txtApellido.Enter += new System.EventHandler(this.txtApellido_Enter);
            this.txtApellido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtApellido_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(585, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Apellido:";
            this.ultraLabel3.Visible = false;
            // 
            // txtNombre
            // 
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Location = new System.Drawing.Point(198, 22);
            this.txtNombre.MaxLength = 80;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(332, 21);
            this.txtNombre.TabIndex = 3;
            this.Tips.SetToolTip(this.txtNombre, "Nombre del Mecanico.");
            this.txtNombre.ValueChanged += new System.EventHandler(this.txtNombre_ValueChanged);
            this.txtNombre.Enter += new System.EventHandler(this.txtNombre_Enter);
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 27);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(219, 16);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Nombre del Mecánico (Entregas ):";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ultraLabel6);
            this.groupBox2.Controls.Add(this.ultraLabel10);
            this.groupBox2.Location = new System.Drawing.Point(320, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(356, 71);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informacion";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(6, 22);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(352, 32);
            this.ultraLabel6.TabIndex = 1;
            this.ultraLabel6.Text = "Para ingresar un Nuevo mecanico, Deje el campo \"Codigo Mecanico\" Vacio.";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(4, 54);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(352, 32);
            this.ultraLabel10.TabIndex = 20;
            this.ultraLabel10.Text = "Para Seleccionar \"Código de Empleado\" Presione F2.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_codigoempleado);
            this.groupBox3.Controls.Add(this.cmdLlenardatos);
            this.groupBox3.Controls.Add(this.txtNombreEmpleado);
            this.groupBox3.Controls.Add(this.ultraLabel7);
            this.groupBox3.Location = new System.Drawing.Point(7, 99);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(665, 49);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Datos de Planilla";
            // 
            // txt_codigoempleado
            // 
            this.txt_codigoempleado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigoempleado.Location = new System.Drawing.Point(128, 17);
            this.txt_codigoempleado.MaxLength = 80;
            this.txt_codigoempleado.Name = "txt_codigoempleado";
            this.txt_codigoempleado.ReadOnly = true;
            this.txt_codigoempleado.Size = new System.Drawing.Size(110, 21);
            this.txt_codigoempleado.TabIndex = 4;
            this.Tips.SetToolTip(this.txt_codigoempleado, "Presione F2 para buscar un Empleado");
            this.txt_codigoempleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigoempleado_KeyDown);
            this.txt_codigoempleado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_codigoempleado_KeyUp);
            // 
            // cmdLlenardatos
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.cmdLlenardatos.Appearance = appearance3;
            this.cmdLlenardatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdLlenardatos.Location = new System.Drawing.Point(535, 17);
            this.cmdLlenardatos.Name = "cmdLlenardatos";
            this.cmdLlenardatos.Size = new System.Drawing.Size(124, 26);
            this.cmdLlenardatos.TabIndex = 17;
            this.cmdLlenardatos.Text = "Llenar Datos";
            this.Tips.SetToolTip(this.cmdLlenardatos, "Click aqui para llenar automaticamente los campos de abajo segun el registro de e" +
        "mpleado.");
            this.cmdLlenardatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdLlenardatos.Click += new System.EventHandler(this.cmdLlenardatos_Click);
            this.cmdLlenardatos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLlenardatos_KeyDown);
            this.cmdLlenardatos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmdLlenardatos_KeyUp);
            // 
            // txtNombreEmpleado
            // 
            this.txtNombreEmpleado.Location = new System.Drawing.Point(255, 18);
            this.txtNombreEmpleado.Name = "txtNombreEmpleado";
            this.txtNombreEmpleado.ReadOnly = true;
            this.txtNombreEmpleado.Size = new System.Drawing.Size(274, 21);
            this.txtNombreEmpleado.TabIndex = 5;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 23);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(114, 14);
            this.ultraLabel7.TabIndex = 3;
            this.ultraLabel7.Text = "Codigo de Empleado:";
            // 
            // pcc_busqueda_empleados
            // 
            this.pcc_busqueda_empleados.Controls.Add(this.dgv_vista_empleados);
            this.pcc_busqueda_empleados.Location = new System.Drawing.Point(775, 149);
            this.pcc_busqueda_empleados.Name = "pcc_busqueda_empleados";
            this.pcc_busqueda_empleados.Size = new System.Drawing.Size(35, 161);
            this.pcc_busqueda_empleados.TabIndex = 18;
            // 
            // dgv_vista_empleados
            // 
            this.dgv_vista_empleados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_vista_empleados.Location = new System.Drawing.Point(0, 21);
            this.dgv_vista_empleados.MainView = this.gv_empleados;
            this.dgv_vista_empleados.Name = "dgv_vista_empleados";
            this.dgv_vista_empleados.Size = new System.Drawing.Size(35, 140);
            this.dgv_vista_empleados.TabIndex = 0;
            this.dgv_vista_empleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_empleados});
            this.dgv_vista_empleados.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv_vista_empleados_KeyUp);
            // 
            // gv_empleados
            // 
            this.gv_empleados.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gv_empleados.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_empleados.GridControl = this.dgv_vista_empleados;
            this.gv_empleados.Name = "gv_empleados";
            this.gv_empleados.OptionsBehavior.ReadOnly = true;
            this.gv_empleados.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_empleados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_empleados.OptionsSelection.UseIndicatorForSelection = false;
            this.gv_empleados.OptionsView.ShowFooter = true;
            this.gv_empleados.OptionsView.ShowGroupPanel = false;
            this.gv_empleados.OptionsView.ShowIndicator = false;
            this.gv_empleados.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_empleados_FocusedRowChanged_1);
            // 
            // cmbCodigoEmpleado
            // 
            this.cmbCodigoEmpleado.CheckedListSettings.CheckStateMember = "";
            this.cmbCodigoEmpleado.DataMember = "empleado";
            this.cmbCodigoEmpleado.DataSource = this.dsMecanico1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.cmbCodigoEmpleado.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbCodigoEmpleado.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.cmbCodigoEmpleado.DisplayMember = "codigo";
            this.cmbCodigoEmpleado.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCodigoEmpleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCodigoEmpleado.Location = new System.Drawing.Point(554, 148);
            this.cmbCodigoEmpleado.Name = "cmbCodigoEmpleado";
            this.cmbCodigoEmpleado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCodigoEmpleado.Size = new System.Drawing.Size(120, 22);
            this.cmbCodigoEmpleado.TabIndex = 4;
            this.Tips.SetToolTip(this.cmbCodigoEmpleado, "Codigo del Empleado de este mecanico.");
            this.cmbCodigoEmpleado.ValueMember = "codigo";
            this.cmbCodigoEmpleado.Visible = false;
            this.cmbCodigoEmpleado.ValueChanged += new System.EventHandler(this.cmbCodigoEmpleado_ValueChanged);
            this.cmbCodigoEmpleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCodigoEmpleado_KeyDown);
            // 
            // dsMecanico1
            // 
            this.dsMecanico1.DataSetName = "dsMecanico";
            this.dsMecanico1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsMecanico1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Tips
            // 
            this.Tips.IsBalloon = true;
            this.Tips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.Tips.ToolTipTitle = "GALNELIN";
            // 
            // txtAlias
            // 
            this.txtAlias.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAlias.Location = new System.Drawing.Point(198, 45);
            this.txtAlias.MaxLength = 80;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(332, 21);
            this.txtAlias.TabIndex = 9;
            this.Tips.SetToolTip(this.txtAlias, "Nombre, Alias o Apodo como comunmente se le conoce en el taller.");
            this.txtAlias.Enter += new System.EventHandler(this.txtAlias_Enter);
            this.txtAlias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAlias_KeyDown);
            // 
            // txtCategoria
            // 
            this.txtCategoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCategoria.Location = new System.Drawing.Point(414, 70);
            this.txtCategoria.MaxLength = 80;
            this.txtCategoria.Name = "txtCategoria";
            this.txtCategoria.Size = new System.Drawing.Size(210, 21);
            this.txtCategoria.TabIndex = 11;
            this.Tips.SetToolTip(this.txtCategoria, "Puesto o Categoria que desempeña en el taller.");
            this.txtCategoria.Visible = false;
            this.txtCategoria.Enter += new System.EventHandler(this.txtCategoria_Enter);
            this.txtCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCategoria_KeyDown);
            // 
            // cmdCancelar
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance5.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdCancelar.Appearance = appearance5;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCancelar.Location = new System.Drawing.Point(776, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(115, 26);
            this.cmdCancelar.TabIndex = 14;
            this.cmdCancelar.Text = "Salir [ F12 ]";
            this.Tips.SetToolTip(this.cmdCancelar, "Click aqui para cerrar esta ventana.");
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdNuevo
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.cmdNuevo.Appearance = appearance4;
            this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdNuevo.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdNuevo.Location = new System.Drawing.Point(661, 0);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(115, 26);
            this.cmdNuevo.TabIndex = 13;
            this.cmdNuevo.Text = "Nuevo";
            this.Tips.SetToolTip(this.cmdNuevo, "Click aqui para limpiar y volver a comenzar con un registro vacio.");
            this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdModificar
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdModificar.Appearance = appearance6;
            this.cmdModificar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdModificar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdModificar.Enabled = false;
            this.cmdModificar.Location = new System.Drawing.Point(546, 0);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(115, 26);
            this.cmdModificar.TabIndex = 12;
            this.cmdModificar.Text = "Modificar";
            this.Tips.SetToolTip(this.cmdModificar, "Click aqui para modificar los datos del mecanico.");
            this.cmdModificar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdAgregar
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.cmdAgregar.Appearance = appearance1;
            this.cmdAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdAgregar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAgregar.Enabled = false;
            this.cmdAgregar.Location = new System.Drawing.Point(431, 0);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(115, 26);
            this.cmdAgregar.TabIndex = 11;
            this.cmdAgregar.Text = "Agregar";
            this.Tips.SetToolTip(this.cmdAgregar, "Click aqui para agregar un nuevo mecanico.");
            this.cmdAgregar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txt_codigomecanico);
            this.groupBox4.Controls.Add(this.cmbCategoriaMecanico);
            this.groupBox4.Controls.Add(this.txtNombre);
            this.groupBox4.Controls.Add(this.cmbSucursal);
            this.groupBox4.Controls.Add(this.txtAlias);
            this.groupBox4.Controls.Add(this.txtCategoria);
            this.groupBox4.Controls.Add(this.ultraLabel8);
            this.groupBox4.Controls.Add(this.ultraLabel9);
            this.groupBox4.Controls.Add(this.ultraLabel5);
            this.groupBox4.Controls.Add(this.txtNumeroIdentidad);
            this.groupBox4.Controls.Add(this.txtApellido);
            this.groupBox4.Controls.Add(this.chkInactivo);
            this.groupBox4.Controls.Add(this.ultraLabel2);
            this.groupBox4.Controls.Add(this.ultraLabel3);
            this.groupBox4.Controls.Add(this.ultraLabel4);
            this.groupBox4.Location = new System.Drawing.Point(7, 161);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(665, 128);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Datos de Mecanico";
            // 
            // cmbCategoriaMecanico
            // 
            this.cmbCategoriaMecanico.CheckedListSettings.CheckStateMember = "";
            this.cmbCategoriaMecanico.DataMember = "categoria_mecanico_taller";
            this.cmbCategoriaMecanico.DataSource = this.dsMecanico1;
            ultraGridColumn4.Header.Caption = "Categoría";
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 222;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4});
            this.cmbCategoriaMecanico.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCategoriaMecanico.DisplayMember = "c_categoria";
            this.cmbCategoriaMecanico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategoriaMecanico.Location = new System.Drawing.Point(198, 92);
            this.cmbCategoriaMecanico.Name = "cmbCategoriaMecanico";
            this.cmbCategoriaMecanico.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCategoriaMecanico.Size = new System.Drawing.Size(210, 22);
            this.cmbCategoriaMecanico.TabIndex = 13;
            this.cmbCategoriaMecanico.ValueMember = "c_categoria";
            this.cmbCategoriaMecanico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCategoriaMecanico_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 49);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(219, 17);
            this.ultraLabel8.TabIndex = 8;
            this.ultraLabel8.Text = "Mecánico conocido en ventas como:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 95);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(133, 17);
            this.ultraLabel9.TabIndex = 10;
            this.ultraLabel9.Text = "Categoria en Taller:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcc_mecanicos);
            this.panel2.Controls.Add(this.pcc_busqueda_empleados);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.cmbCodigoEmpleado);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(893, 310);
            this.panel2.TabIndex = 20;
            // 
            // pcc_mecanicos
            // 
            this.pcc_mecanicos.Controls.Add(this.gv_mecanicos);
            this.pcc_mecanicos.Location = new System.Drawing.Point(816, 149);
            this.pcc_mecanicos.Name = "pcc_mecanicos";
            this.pcc_mecanicos.Size = new System.Drawing.Size(36, 161);
            this.pcc_mecanicos.TabIndex = 21;
            // 
            // gv_mecanicos
            // 
            this.gv_mecanicos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gv_mecanicos.Location = new System.Drawing.Point(0, 36);
            this.gv_mecanicos.MainView = this.dgv_mecanicos;
            this.gv_mecanicos.Name = "gv_mecanicos";
            this.gv_mecanicos.Size = new System.Drawing.Size(36, 125);
            this.gv_mecanicos.TabIndex = 0;
            this.gv_mecanicos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_mecanicos});
            // 
            // dgv_mecanicos
            // 
            this.dgv_mecanicos.GridControl = this.gv_mecanicos;
            this.dgv_mecanicos.Name = "dgv_mecanicos";
            this.dgv_mecanicos.OptionsBehavior.ReadOnly = true;
            this.dgv_mecanicos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_mecanicos.OptionsSelection.UseIndicatorForSelection = false;
            this.dgv_mecanicos.OptionsView.ShowGroupPanel = false;
            this.dgv_mecanicos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgv_mecanicos_FocusedRowChanged);
            this.dgv_mecanicos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv_mecanicos_KeyUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Galnelin.WorkShop.Properties.Resources.icono_mantenciones_300x300;
            this.pictureBox1.Location = new System.Drawing.Point(690, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(182, 237);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmdAgregar);
            this.panel1.Controls.Add(this.cmdModificar);
            this.panel1.Controls.Add(this.cmdNuevo);
            this.panel1.Controls.Add(this.cmdCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 310);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(893, 28);
            this.panel1.TabIndex = 19;
            // 
            // frmMantenimiento_Mecanicos_Taller
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(893, 338);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmMantenimiento_Mecanicos_Taller";
            this.Text = "Mantenimiento Mecanicos por Sucursal v2";
            this.Activated += new System.EventHandler(this.frmMantenimiento_Mecanicos_Taller_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMantenimiento_Mecanicos_Taller_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMantenimiento_Mecanicos_Taller_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigomecanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMecanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroIdentidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigoempleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_busqueda_empleados)).EndInit();
            this.pcc_busqueda_empleados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vista_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoria)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaMecanico)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_mecanicos)).EndInit();
            this.pcc_mecanicos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_mecanicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mecanicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbMecanico;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtApellido;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroIdentidad;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInactivo;
        private System.ComponentModel.IContainer components;
        private string sSucursal;
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraButton cmdLlenardatos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreEmpleado;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCodigoEmpleado;
        private System.Windows.Forms.ToolTip Tips;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCategoria;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAlias;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.Panel panel2;
        private Galnelin.WorkShop.DataSets.dsMecanico dsMecanico1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCategoriaMecanico;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdModificar;
        private Infragistics.Win.Misc.UltraButton cmdAgregar;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PopupContainerControl pcc_busqueda_empleados;
        private DevExpress.XtraGrid.GridControl dgv_vista_empleados;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_empleados;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codigoempleado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codigomecanico;
        private DevExpress.XtraEditors.PopupContainerControl pcc_mecanicos;
        private DevExpress.XtraGrid.GridControl gv_mecanicos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_mecanicos;
    }
}
