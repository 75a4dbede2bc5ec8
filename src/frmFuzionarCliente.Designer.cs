namespace Galnelin.WorkShop
{
    partial class frmFuzionarCliente
    {
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private cBuscarCliente cBuscarCliente1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private cBuscarCliente cBuscarCliente2;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel panel6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClienteId2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClienteId1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton cmdAtras;
        private Infragistics.Win.Misc.UltraButton cmdSiguiente;
        private Infragistics.Win.Misc.UltraButton cndNuevo;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox6;
        private System.ComponentModel.Container components = null;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbClientePrincipal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFuzionarCliente));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cBuscarCliente1 = new cBuscarCliente();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cBuscarCliente2 = new cBuscarCliente();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbClientePrincipal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtClienteId2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreCliente2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtClienteId1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreCliente1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPictureBox6 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.uTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdAtras = new Infragistics.Win.Misc.UltraButton();
            this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.cndNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClientePrincipal)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteId2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteId1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente1)).BeginInit();
            this.panel4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).BeginInit();
            this.uTab.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panel7);
            this.ultraTabPageControl3.Controls.Add(this.panel6);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(520, 318);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ultraLabel4);
            this.panel7.Controls.Add(this.ultraPictureBox1);
            this.panel7.Controls.Add(this.ultraLabel3);
            this.panel7.Controls.Add(this.ultraLabel2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 32);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(520, 286);
            this.panel7.TabIndex = 6;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Location = new System.Drawing.Point(40, 168);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(438, 48);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Se recomienda que este bien seguro de lo que esta haciendo ya que podria ocasionar perdida de informacion. Si desea continuar haga click en siguiente.";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Location = new System.Drawing.Point(200, 16);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(121, 80);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Location = new System.Drawing.Point(40, 128);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(438, 32);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Este asistente le guiara atravez de una serie de pasos a seguir y le proporcionara la informacion necesaria para fusionar cliente en el modulo de taller.      ";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(24, 104);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(462, 19);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "ASISTENTE PARA FUZION DE CLIENTES MODULO DE TALLER";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(520, 32);
            this.panel6.TabIndex = 4;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cBuscarCliente1);
            this.ultraTabPageControl1.Controls.Add(this.panel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(520, 318);
            // 
            // cBuscarCliente1
            // 
            this.cBuscarCliente1.Connection = null;
            this.cBuscarCliente1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBuscarCliente1.Flat = false;
            this.cBuscarCliente1.GridBorderColor = System.Drawing.Color.Empty;
            this.cBuscarCliente1.Location = new System.Drawing.Point(0, 32);
            this.cBuscarCliente1.Name = "cBuscarCliente1";
            this.cBuscarCliente1.Size = new System.Drawing.Size(520, 286);
            this.cBuscarCliente1.TabIndex = 4;
            this.cBuscarCliente1.Enter += new System.EventHandler(this.cBuscarCliente1_Enter);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(520, 32);
            this.panel2.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(416, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "PASO 1: BUSCAR Y SELECCIONAR EL PRIMER CLIENTE";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cBuscarCliente2);
            this.ultraTabPageControl2.Controls.Add(this.panel3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(520, 318);
            // 
            // cBuscarCliente2
            // 
            this.cBuscarCliente2.Connection = null;
            this.cBuscarCliente2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBuscarCliente2.Flat = false;
            this.cBuscarCliente2.GridBorderColor = System.Drawing.Color.Empty;
            this.cBuscarCliente2.Location = new System.Drawing.Point(0, 32);
            this.cBuscarCliente2.Name = "cBuscarCliente2";
            this.cBuscarCliente2.Size = new System.Drawing.Size(520, 286);
            this.cBuscarCliente2.TabIndex = 4;
            this.cBuscarCliente2.Enter += new System.EventHandler(this.cBuscarCliente2_Enter);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel3.Controls.Add(this.ultraLabel5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(520, 32);
            this.panel3.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(416, 16);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "PASO 2: BUSCAR Y SELECCIONAR EL SEGUNDO CLIENTE";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.cmbClientePrincipal);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl4.Controls.Add(this.groupBox2);
            this.ultraTabPageControl4.Controls.Add(this.groupBox1);
            this.ultraTabPageControl4.Controls.Add(this.panel4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(520, 318);
            // 
            // cmbClientePrincipal
            // 
            this.cmbClientePrincipal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "CLIENTE #1";
            valueListItem2.DataValue = ((short)(2));
            valueListItem2.DisplayText = "CLIENTE #2";
            this.cmbClientePrincipal.Items.Add(valueListItem1);
            this.cmbClientePrincipal.Items.Add(valueListItem2);
            this.cmbClientePrincipal.Location = new System.Drawing.Point(328, 245);
            this.cmbClientePrincipal.Name = "cmbClientePrincipal";
            this.cmbClientePrincipal.Size = new System.Drawing.Size(160, 21);
            this.cmbClientePrincipal.TabIndex = 14;
            this.cmbClientePrincipal.Text = null;
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.AutoSize = true;
            this.ultraLabel17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel17.Location = new System.Drawing.Point(16, 248);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(304, 14);
            this.ultraLabel17.TabIndex = 13;
            this.ultraLabel17.Text = "EL CLIENTE QUE QUEDARA EN EL SISTEMA SERA EL:";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtClienteId2);
            this.groupBox2.Controls.Add(this.txtNombreCliente2);
            this.groupBox2.Controls.Add(this.ultraLabel15);
            this.groupBox2.Controls.Add(this.ultraLabel16);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(0, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 96);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CLIENTE # 2";
            // 
            // txtClienteId2
            // 
            appearance3.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            this.txtClienteId2.Appearance = appearance3;
            this.txtClienteId2.Location = new System.Drawing.Point(176, 27);
            this.txtClienteId2.Name = "txtClienteId2";
            this.txtClienteId2.ReadOnly = true;
            this.txtClienteId2.Size = new System.Drawing.Size(104, 21);
            this.txtClienteId2.TabIndex = 8;
            // 
            // txtNombreCliente2
            // 
            appearance4.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            this.txtNombreCliente2.Appearance = appearance4;
            this.txtNombreCliente2.Location = new System.Drawing.Point(176, 50);
            this.txtNombreCliente2.Name = "txtNombreCliente2";
            this.txtNombreCliente2.ReadOnly = true;
            this.txtNombreCliente2.Size = new System.Drawing.Size(304, 21);
            this.txtNombreCliente2.TabIndex = 9;
            // 
            // ultraLabel15
            // 
            appearance5.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel15.Appearance = appearance5;
            this.ultraLabel15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Location = new System.Drawing.Point(24, 52);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(144, 16);
            this.ultraLabel15.TabIndex = 4;
            this.ultraLabel15.Text = "Nombre del Cliente:";
            // 
            // ultraLabel16
            // 
            appearance6.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel16.Appearance = appearance6;
            this.ultraLabel16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Location = new System.Drawing.Point(24, 29);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(144, 16);
            this.ultraLabel16.TabIndex = 3;
            this.ultraLabel16.Text = "Cliente ID:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtClienteId1);
            this.groupBox1.Controls.Add(this.txtNombreCliente1);
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 96);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CLIENTE # 1";
            // 
            // txtClienteId1
            // 
            appearance7.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            this.txtClienteId1.Appearance = appearance7;
            this.txtClienteId1.Location = new System.Drawing.Point(176, 27);
            this.txtClienteId1.Name = "txtClienteId1";
            this.txtClienteId1.ReadOnly = true;
            this.txtClienteId1.Size = new System.Drawing.Size(104, 21);
            this.txtClienteId1.TabIndex = 8;
            // 
            // txtNombreCliente1
            // 
            appearance8.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            this.txtNombreCliente1.Appearance = appearance8;
            this.txtNombreCliente1.Location = new System.Drawing.Point(176, 50);
            this.txtNombreCliente1.Name = "txtNombreCliente1";
            this.txtNombreCliente1.ReadOnly = true;
            this.txtNombreCliente1.Size = new System.Drawing.Size(304, 21);
            this.txtNombreCliente1.TabIndex = 9;
            // 
            // ultraLabel10
            // 
            appearance9.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel10.Appearance = appearance9;
            this.ultraLabel10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Location = new System.Drawing.Point(24, 52);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(144, 16);
            this.ultraLabel10.TabIndex = 4;
            this.ultraLabel10.Text = "Nombre del Cliente:";
            // 
            // ultraLabel9
            // 
            appearance10.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel9.Appearance = appearance10;
            this.ultraLabel9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Location = new System.Drawing.Point(24, 29);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(144, 16);
            this.ultraLabel9.TabIndex = 3;
            this.ultraLabel9.Text = "Cliente ID:";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel4.Controls.Add(this.ultraLabel18);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(520, 32);
            this.panel4.TabIndex = 10;
            // 
            // ultraLabel18
            // 
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel18.Appearance = appearance11;
            this.ultraLabel18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel18.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(416, 16);
            this.ultraLabel18.TabIndex = 1;
            this.ultraLabel18.Text = "PASO 3: CONFIRMACION DE CLIENTES SELECCIONADOS";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox6);
            this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox3);
            this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox4);
            this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox5);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl5.Controls.Add(this.panel5);
            this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox2);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(520, 318);
            // 
            // ultraPictureBox6
            // 
            this.ultraPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox6.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox6.Image = resources.GetObject("ultraPictureBox6.Image");
            this.ultraPictureBox6.Location = new System.Drawing.Point(280, 168);
            this.ultraPictureBox6.Name = "ultraPictureBox6";
            this.ultraPictureBox6.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.ultraPictureBox6.Size = new System.Drawing.Size(32, 24);
            this.ultraPictureBox6.TabIndex = 23;
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.Image = resources.GetObject("ultraPictureBox3.Image");
            this.ultraPictureBox3.Location = new System.Drawing.Point(184, 184);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.ultraPictureBox3.Size = new System.Drawing.Size(32, 24);
            this.ultraPictureBox3.TabIndex = 22;
            // 
            // ultraPictureBox4
            // 
            this.ultraPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.Image = resources.GetObject("ultraPictureBox4.Image");
            this.ultraPictureBox4.Location = new System.Drawing.Point(184, 152);
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.ultraPictureBox4.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.ultraPictureBox4.Size = new System.Drawing.Size(32, 24);
            this.ultraPictureBox4.TabIndex = 21;
            // 
            // ultraPictureBox5
            // 
            this.ultraPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox5.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox5.Image = resources.GetObject("ultraPictureBox5.Image");
            this.ultraPictureBox5.Location = new System.Drawing.Point(224, 168);
            this.ultraPictureBox5.Name = "ultraPictureBox5";
            this.ultraPictureBox5.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.ultraPictureBox5.Size = new System.Drawing.Size(56, 32);
            this.ultraPictureBox5.TabIndex = 18;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.AutoSize = true;
            this.ultraLabel21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel21.Location = new System.Drawing.Point(8, 240);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(509, 17);
            this.ultraLabel21.TabIndex = 15;
            this.ultraLabel21.Text = "SI ESTA SEGURO DE REALIZAR ESTA ACCION HAGA CLICK EN FINALIZAR.";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Location = new System.Drawing.Point(152, 96);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(328, 40);
            this.ultraLabel19.TabIndex = 13;
            this.ultraLabel19.Text = "EL SIGUIENTE PASO ELIMINARA UNO DE LOS CLIENTES Y PASARA TODO SU HISTORIAL HACIA EL OTRO. QUEDANDO ASI UN SOLO CLIENTE EN EL SISTEMA.";
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.AutoSize = true;
            this.ultraLabel20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel20.Location = new System.Drawing.Point(56, 72);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(166, 19);
            this.ultraLabel20.TabIndex = 12;
            this.ultraLabel20.Text = "FUZION DE CLIENTES";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel5.Controls.Add(this.ultraLabel11);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(520, 32);
            this.panel5.TabIndex = 11;
            // 
            // ultraLabel11
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel11.Appearance = appearance12;
            this.ultraLabel11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(416, 16);
            this.ultraLabel11.TabIndex = 1;
            this.ultraLabel11.Text = "PASO 4: ULTIMO PASO, FUSION DE CLIENTES";
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = resources.GetObject("ultraPictureBox2.Image");
            this.ultraPictureBox2.Location = new System.Drawing.Point(56, 96);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(88, 40);
            this.ultraPictureBox2.TabIndex = 14;
            // 
            // uTab
            // 
            this.uTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTab.Controls.Add(this.ultraTabPageControl1);
            this.uTab.Controls.Add(this.ultraTabPageControl2);
            this.uTab.Controls.Add(this.ultraTabPageControl3);
            this.uTab.Controls.Add(this.ultraTabPageControl4);
            this.uTab.Controls.Add(this.ultraTabPageControl5);
            this.uTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTab.Location = new System.Drawing.Point(0, 0);
            this.uTab.Name = "uTab";
            this.uTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTab.Size = new System.Drawing.Size(520, 318);
            this.uTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            this.uTab.TabHeaderAreaAppearance = appearance13;
            this.uTab.TabIndex = 8;
            ultraTab1.Key = "pantallainicial";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Pantalla Inicial";
            ultraTab2.Key = "busquedaprimervehiculo";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Busqueda Primer Vehiculo";
            ultraTab3.Key = "busquedasegundovehiculo";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Busqueda Segundo Vehiculo";
            ultraTab4.Key = "vehiculosseleccionados";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Vehiculos Seleccionados";
            ultraTab5.Key = "fusiondevehiculos";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Fusionar Vehiculos";
            this.uTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.uTab.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.uTab_ActiveTabChanging);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(520, 318);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel1.Controls.Add(this.cmdAtras);
            this.panel1.Controls.Add(this.cmdSiguiente);
            this.panel1.Controls.Add(this.cndNuevo);
            this.panel1.Controls.Add(this.cmdSalir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 286);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 32);
            this.panel1.TabIndex = 9;
            // 
            // cmdAtras
            // 
            appearance14.Image = resources.GetObject("appearance14.Image");
            this.cmdAtras.Appearance = appearance14;
            this.cmdAtras.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAtras.Location = new System.Drawing.Point(104, 0);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(104, 32);
            this.cmdAtras.TabIndex = 3;
            this.cmdAtras.Text = "Atras";
            this.cmdAtras.Visible = false;
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // cmdSiguiente
            // 
            appearance15.Image = resources.GetObject("appearance15.Image");
            this.cmdSiguiente.Appearance = appearance15;
            this.cmdSiguiente.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSiguiente.Location = new System.Drawing.Point(208, 0);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(104, 32);
            this.cmdSiguiente.TabIndex = 2;
            this.cmdSiguiente.Text = "Siguiente";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cndNuevo
            // 
            appearance16.Image = resources.GetObject("appearance16.Image");
            this.cndNuevo.Appearance = appearance16;
            this.cndNuevo.Dock = System.Windows.Forms.DockStyle.Right;
            this.cndNuevo.Location = new System.Drawing.Point(312, 0);
            this.cndNuevo.Name = "cndNuevo";
            this.cndNuevo.Size = new System.Drawing.Size(104, 32);
            this.cndNuevo.TabIndex = 1;
            this.cndNuevo.Text = "Nuevo";
            this.cndNuevo.Click += new System.EventHandler(this.cndNuevo_Click);
            // 
            // cmdSalir
            // 
            appearance17.Image = resources.GetObject("appearance17.Image");
            this.cmdSalir.Appearance = appearance17;
            this.cmdSalir.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSalir.Location = new System.Drawing.Point(416, 0);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(104, 32);
            this.cmdSalir.TabIndex = 0;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmFuzionarCliente
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(520, 318);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uTab);
            this.Name = "frmFuzionarCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asistente de Fuzion de Clientes";
            this.Activated += new System.EventHandler(this.frmFuzionarCliente_Activated);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbClientePrincipal)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteId2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteId1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).EndInit();
            this.uTab.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
