namespace Galnelin.WorkShop.CCliente
{
    partial class cDatosCliente
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pWTop3 = new System.Windows.Forms.Panel();
            this.txtSegundoApellido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPrimerApellido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pWTop2 = new System.Windows.Forms.Panel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.pWTop1 = new System.Windows.Forms.Panel();
            this.txtSegundoNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPrimerNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pWTop = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtNombreEmpresa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.pTop = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pLeft = new System.Windows.Forms.Panel();
            this.chkesflota = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTitulo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.pLeft_Top1 = new System.Windows.Forms.Panel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pLeft_Top = new System.Windows.Forms.Panel();
            this.dsClienteUtilidades1 = new Galnelin.WorkShop.DataSets.dsClienteUtilidades();
            this.pTop_1 = new System.Windows.Forms.Panel();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            this.pWTop3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegundoApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimerApellido)).BeginInit();
            this.pWTop2.SuspendLayout();
            this.pWTop1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegundoNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimerNombre)).BeginInit();
            this.pWTop.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreEmpresa)).BeginInit();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkesflota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTitulo)).BeginInit();
            this.pLeft_Top1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pWTop3);
            this.ultraTabPageControl1.Controls.Add(this.pWTop2);
            this.ultraTabPageControl1.Controls.Add(this.pWTop1);
            this.ultraTabPageControl1.Controls.Add(this.pWTop);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(512, 104);
            // 
            // pWTop3
            // 
            this.pWTop3.Controls.Add(this.txtSegundoApellido);
            this.pWTop3.Controls.Add(this.txtPrimerApellido);
            this.pWTop3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pWTop3.Location = new System.Drawing.Point(0, 72);
            this.pWTop3.Name = "pWTop3";
            this.pWTop3.Size = new System.Drawing.Size(512, 24);
            this.pWTop3.TabIndex = 3;
            // 
            // txtSegundoApellido
            // 
            this.txtSegundoApellido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSegundoApellido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtSegundoApellido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSegundoApellido.Enabled = false;
            this.txtSegundoApellido.Location = new System.Drawing.Point(288, 0);
            this.txtSegundoApellido.MaxLength = 40;
            this.txtSegundoApellido.Name = "txtSegundoApellido";
            this.txtSegundoApellido.Size = new System.Drawing.Size(224, 22);
            this.txtSegundoApellido.TabIndex = 4;
            this.txtSegundoApellido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSegundoApellido_KeyDown);
            this.txtSegundoApellido.Validating += new System.ComponentModel.CancelEventHandler(this.txtSegundoApellido_Validating);
            // 
            // txtPrimerApellido
            // 
            this.txtPrimerApellido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimerApellido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPrimerApellido.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPrimerApellido.Enabled = false;
            this.txtPrimerApellido.Location = new System.Drawing.Point(0, 0);
            this.txtPrimerApellido.MaxLength = 40;
            this.txtPrimerApellido.Name = "txtPrimerApellido";
            this.txtPrimerApellido.Size = new System.Drawing.Size(288, 22);
            this.txtPrimerApellido.TabIndex = 3;
            this.txtPrimerApellido.ValueChanged += new System.EventHandler(this.txtPrimerApellido_ValueChanged);
            this.txtPrimerApellido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrimerApellido_KeyDown);
            this.txtPrimerApellido.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimerApellido_Validating);
            this.txtPrimerApellido.Validated += new System.EventHandler(this.txtPrimerApellido_Validated);
            // 
            // pWTop2
            // 
            this.pWTop2.Controls.Add(this.ultraLabel6);
            this.pWTop2.Controls.Add(this.ultraLabel7);
            this.pWTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pWTop2.Location = new System.Drawing.Point(0, 48);
            this.pWTop2.Name = "pWTop2";
            this.pWTop2.Size = new System.Drawing.Size(512, 24);
            this.pWTop2.TabIndex = 2;
            // 
            // ultraLabel6
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel6.Location = new System.Drawing.Point(284, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(228, 24);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = "Segundo Apellido";
            // 
            // ultraLabel7
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(284, 24);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "Primer Apellido";
            // 
            // pWTop1
            // 
            this.pWTop1.Controls.Add(this.txtSegundoNombre);
            this.pWTop1.Controls.Add(this.txtPrimerNombre);
            this.pWTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pWTop1.Location = new System.Drawing.Point(0, 24);
            this.pWTop1.Name = "pWTop1";
            this.pWTop1.Size = new System.Drawing.Size(512, 24);
            this.pWTop1.TabIndex = 1;
            // 
            // txtSegundoNombre
            // 
            this.txtSegundoNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSegundoNombre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtSegundoNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSegundoNombre.Enabled = false;
            this.txtSegundoNombre.Location = new System.Drawing.Point(288, 0);
            this.txtSegundoNombre.MaxLength = 40;
            this.txtSegundoNombre.Name = "txtSegundoNombre";
            this.txtSegundoNombre.Size = new System.Drawing.Size(224, 22);
            this.txtSegundoNombre.TabIndex = 2;
            this.txtSegundoNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSegundoNombre_KeyDown);
            this.txtSegundoNombre.Validating += new System.ComponentModel.CancelEventHandler(this.txtSegundoNombre_Validating);
            // 
            // txtPrimerNombre
            // 
            this.txtPrimerNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimerNombre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPrimerNombre.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPrimerNombre.Enabled = false;
            this.txtPrimerNombre.Location = new System.Drawing.Point(0, 0);
            this.txtPrimerNombre.MaxLength = 80;
            this.txtPrimerNombre.Name = "txtPrimerNombre";
            this.txtPrimerNombre.Size = new System.Drawing.Size(288, 22);
            this.txtPrimerNombre.TabIndex = 1;
            this.txtPrimerNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrimerNombre_KeyDown);
            this.txtPrimerNombre.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimerNombre_Validating);
            // 
            // pWTop
            // 
            this.pWTop.Controls.Add(this.ultraLabel5);
            this.pWTop.Controls.Add(this.ultraLabel4);
            this.pWTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pWTop.Location = new System.Drawing.Point(0, 0);
            this.pWTop.Name = "pWTop";
            this.pWTop.Size = new System.Drawing.Size(512, 24);
            this.pWTop.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel5.Location = new System.Drawing.Point(284, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(228, 24);
            this.ultraLabel5.TabIndex = 3;
            this.ultraLabel5.Text = "Segundo Nombre";
            // 
            // ultraLabel4
            // 
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(284, 24);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Primer Nombre";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.txtNombreEmpresa);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(512, 104);
            // 
            // txtNombreEmpresa
            // 
            this.txtNombreEmpresa.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNombreEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombreEmpresa.Location = new System.Drawing.Point(0, 24);
            this.txtNombreEmpresa.MaxLength = 80;
            this.txtNombreEmpresa.Name = "txtNombreEmpresa";
            this.txtNombreEmpresa.Size = new System.Drawing.Size(512, 22);
            this.txtNombreEmpresa.TabIndex = 4;
            this.txtNombreEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreEmpresa_KeyDown);
            this.txtNombreEmpresa.Validating += new System.ComponentModel.CancelEventHandler(this.txtNombreEmpresa_Validating);
            this.txtNombreEmpresa.Validated += new System.EventHandler(this.txtNombreEmpresa_Validated);
            // 
            // ultraLabel8
            // 
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance6;
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel8.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(512, 24);
            this.ultraLabel8.TabIndex = 3;
            this.ultraLabel8.Text = "Nombre Empresa";
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.ultraLabel2);
            this.pTop.Controls.Add(this.cbxFecha);
            this.pTop.Controls.Add(this.txtCodigo);
            this.pTop.Controls.Add(this.ultraLabel1);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(692, 24);
            this.pTop.TabIndex = 50;
            // 
            // ultraLabel2
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(456, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Fecha:";
            // 
            // cbxFecha
            // 
            this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxFecha.Dock = System.Windows.Forms.DockStyle.Right;
            this.cbxFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha.FormatString = "dd/MM/yyyy";
            this.cbxFecha.Location = new System.Drawing.Point(532, 0);
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.ReadOnly = true;
            this.cbxFecha.Size = new System.Drawing.Size(160, 22);
            this.cbxFecha.TabIndex = 2;
            this.cbxFecha.TabStop = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCodigo.Location = new System.Drawing.Point(76, 0);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(104, 22);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Código:";
            // 
            // pLeft
            // 
            this.pLeft.Controls.Add(this.chkesflota);
            this.pLeft.Controls.Add(this.cbxTitulo);
            this.pLeft.Controls.Add(this.pLeft_Top1);
            this.pLeft.Controls.Add(this.pLeft_Top);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 24);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(180, 112);
            this.pLeft.TabIndex = 0;
            // 
            // chkesflota
            // 
            appearance9.ForeColor = System.Drawing.Color.Blue;
            this.chkesflota.Appearance = appearance9;
            this.chkesflota.Location = new System.Drawing.Point(56, 84);
            this.chkesflota.Name = "chkesflota";
            this.chkesflota.Size = new System.Drawing.Size(80, 16);
            this.chkesflota.TabIndex = 5;
            this.chkesflota.Text = "ES FLOTA";
            this.toolTip1.SetToolTip(this.chkesflota, "Seleccione la opcion SI el cliente es flota ejm: PANIFICADORA DEL NORTE, DISTRIBUIDORA CENTRAL.");
            this.chkesflota.Visible = false;
            // 
            // cbxTitulo
            // 
            this.cbxTitulo.CheckedListSettings.CheckStateMember = "";
            this.cbxTitulo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxTitulo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxTitulo.Location = new System.Drawing.Point(0, 32);
            this.cbxTitulo.Name = "cbxTitulo";
            this.cbxTitulo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxTitulo.Size = new System.Drawing.Size(180, 23);
            this.cbxTitulo.TabIndex = 4;
            this.cbxTitulo.ValueChanged += new System.EventHandler(this.cbxTitulo_ValueChanged);
            this.cbxTitulo.Enter += new System.EventHandler(this.cbxTitulo_Enter);
            this.cbxTitulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxTitulo_KeyDown);
            // 
            // pLeft_Top1
            // 
            this.pLeft_Top1.Controls.Add(this.ultraLabel3);
            this.pLeft_Top1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLeft_Top1.Location = new System.Drawing.Point(0, 8);
            this.pLeft_Top1.Name = "pLeft_Top1";
            this.pLeft_Top1.Size = new System.Drawing.Size(180, 24);
            this.pLeft_Top1.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(180, 24);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Titulo";
            // 
            // pLeft_Top
            // 
            this.pLeft_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLeft_Top.Location = new System.Drawing.Point(0, 0);
            this.pLeft_Top.Name = "pLeft_Top";
            this.pLeft_Top.Size = new System.Drawing.Size(180, 8);
            this.pLeft_Top.TabIndex = 2;
            // 
            // dsClienteUtilidades1
            // 
            this.dsClienteUtilidades1.DataSetName = "dsClienteUtilidades";
            this.dsClienteUtilidades1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsClienteUtilidades1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pTop_1
            // 
            this.pTop_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop_1.Location = new System.Drawing.Point(180, 24);
            this.pTop_1.Name = "pTop_1";
            this.pTop_1.Size = new System.Drawing.Size(512, 8);
            this.pTop_1.TabIndex = 3;
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.Controls.Add(this.ultraTabPageControl1);
            this.utTab.Controls.Add(this.ultraTabPageControl2);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(180, 32);
            this.utTab.Name = "utTab";
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(512, 104);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.WindowsXPCommand;
            this.utTab.TabIndex = 4;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(512, 104);
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cDatosCliente
            // 
            this.Controls.Add(this.utTab);
            this.Controls.Add(this.pTop_1);
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cDatosCliente";
            this.Size = new System.Drawing.Size(692, 136);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pWTop3.ResumeLayout(false);
            this.pWTop3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegundoApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimerApellido)).EndInit();
            this.pWTop2.ResumeLayout(false);
            this.pWTop1.ResumeLayout(false);
            this.pWTop1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegundoNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimerNombre)).EndInit();
            this.pWTop.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreEmpresa)).EndInit();
            this.pTop.ResumeLayout(false);
            this.pTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            this.pLeft.ResumeLayout(false);
            this.pLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkesflota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTitulo)).EndInit();
            this.pLeft_Top1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region caracterisiticas del control
        private System.Windows.Forms.Panel pTop;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.Panel pLeft_Top;
        private System.Windows.Forms.Panel pLeft_Top1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel pTop_1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel pWTop;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Panel pWTop1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtSegundoNombre;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrimerNombre;
        private System.Windows.Forms.Panel pWTop3;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrimerApellido;
        private System.Windows.Forms.Panel pWTop2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreEmpresa;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtSegundoApellido;
        private DataSets.dsCliente dsCliente1;
        private DataSets.dsClienteUtilidades dsClienteUtilidades1;
        public Infragistics.Win.UltraWinGrid.UltraCombo cbxTitulo;

        #endregion 

        public Infragistics.Win.UltraWinEditors.UltraCheckEditor chkesflota;
        private System.Windows.Forms.ToolTip toolTip1;        

    }
}
