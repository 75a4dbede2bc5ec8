namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones
{
    partial class ctl_Creacion_inspecciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_Creacion_inspecciones));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBuscar = new DevExpress.XtraEditors.TextEdit();
            this.toggleSistemas = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelAddItemSistema = new System.Windows.Forms.Panel();
            this.popupAddItemSistema = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl3 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_Dialogo_Agregar11 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ctl_Dialogo_Agregar1();
            this.panel5 = new System.Windows.Forms.Panel();
            this.popupAnularSistema = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_Dialogo_Anular1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ctl_Dialogo_Anular();
            this.panel2 = new System.Windows.Forms.Panel();
            this.FlowLayoutSistemas = new System.Windows.Forms.FlowLayoutPanel();
            this.popupMOA = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl4 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_ManoObraAdicional1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones.ctl_ManoObraAdicional();
            this.panelListaAdd = new System.Windows.Forms.Panel();
            this.popupDialogoLista = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_Dialogo_Agregar_Lista1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ctl_Dialogo_Agregar_Lista();
            this.panelAdd = new System.Windows.Forms.Panel();
            this.picAddItemSistema = new DevExpress.XtraEditors.PictureEdit();
            this.dsBusquedaDinamica1 = new Galnelin.ActivosFijos.IU.Maintenance.dsBusquedaDinamica();
            this.popupProductosCombo = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl5 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_SistemaProductoCombo1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones.ctl_SistemaProductoCombo();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuscar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSistemas.Properties)).BeginInit();
            this.panelAddItemSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupAddItemSistema)).BeginInit();
            this.popupAddItemSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).BeginInit();
            this.flyoutPanelControl3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupAnularSistema)).BeginInit();
            this.popupAnularSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.FlowLayoutSistemas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMOA)).BeginInit();
            this.popupMOA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl4)).BeginInit();
            this.flyoutPanelControl4.SuspendLayout();
            this.panelListaAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupDialogoLista)).BeginInit();
            this.popupDialogoLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            this.panelAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAddItemSistema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBusquedaDinamica1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupProductosCombo)).BeginInit();
            this.popupProductosCombo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl5)).BeginInit();
            this.flyoutPanelControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.toggleSistemas);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1029, 64);
            this.panel1.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 62);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "Buscar";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(83, 18);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtBuscar.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtBuscar.Properties.Appearance.Options.UseFont = true;
            this.txtBuscar.Properties.NullText = "Buscar inspeccion";
            this.txtBuscar.Size = new System.Drawing.Size(216, 32);
            this.txtBuscar.TabIndex = 49;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // toggleSistemas
            // 
            this.toggleSistemas.Dock = System.Windows.Forms.DockStyle.Right;
            this.toggleSistemas.EditValue = true;
            this.toggleSistemas.Location = new System.Drawing.Point(818, 0);
            this.toggleSistemas.Name = "toggleSistemas";
            this.toggleSistemas.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.toggleSistemas.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggleSistemas.Properties.Appearance.Options.UseFont = true;
            this.toggleSistemas.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSistemas.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Blue;
            this.toggleSistemas.Properties.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.toggleSistemas.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.toggleSistemas.Properties.OffText = "Inactivos";
            this.toggleSistemas.Properties.OnText = "Activos";
            this.toggleSistemas.Size = new System.Drawing.Size(209, 62);
            this.toggleSistemas.TabIndex = 48;
            this.toggleSistemas.EditValueChanged += new System.EventHandler(this.toggleSistemas_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BorderColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 26.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1027, 62);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Inspecciones";
            // 
            // panelAddItemSistema
            // 
            this.panelAddItemSistema.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelAddItemSistema.Controls.Add(this.popupAddItemSistema);
            this.panelAddItemSistema.Location = new System.Drawing.Point(42, 5);
            this.panelAddItemSistema.Name = "panelAddItemSistema";
            this.panelAddItemSistema.Size = new System.Drawing.Size(602, 144);
            this.panelAddItemSistema.TabIndex = 78;
            // 
            // popupAddItemSistema
            // 
            this.popupAddItemSistema.Controls.Add(this.flyoutPanelControl3);
            this.popupAddItemSistema.Location = new System.Drawing.Point(27, 3);
            this.popupAddItemSistema.Name = "popupAddItemSistema";
            this.popupAddItemSistema.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.popupAddItemSistema.Options.CloseOnOuterClick = true;
            this.popupAddItemSistema.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.popupAddItemSistema.OwnerControl = this.panelAddItemSistema;
            this.popupAddItemSistema.Size = new System.Drawing.Size(596, 138);
            this.popupAddItemSistema.TabIndex = 77;
            // 
            // flyoutPanelControl3
            // 
            this.flyoutPanelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flyoutPanelControl3.Controls.Add(this.ctl_Dialogo_Agregar11);
            this.flyoutPanelControl3.FlyoutPanel = this.popupAddItemSistema;
            this.flyoutPanelControl3.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl3.Name = "flyoutPanelControl3";
            this.flyoutPanelControl3.Size = new System.Drawing.Size(596, 138);
            this.flyoutPanelControl3.TabIndex = 0;
            // 
            // ctl_Dialogo_Agregar11
            // 
            this.ctl_Dialogo_Agregar11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ctl_Dialogo_Agregar11.BackColor = System.Drawing.Color.White;
            this.ctl_Dialogo_Agregar11.Location = new System.Drawing.Point(2, 2);
            this.ctl_Dialogo_Agregar11.Name = "ctl_Dialogo_Agregar11";
            this.ctl_Dialogo_Agregar11.pro_Es_removible = false;
            this.ctl_Dialogo_Agregar11.pro_id = 0;
            this.ctl_Dialogo_Agregar11.pro_medida = false;
            this.ctl_Dialogo_Agregar11.pro_pgsConnnection = null;
            this.ctl_Dialogo_Agregar11.pro_tipo_sistema = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Default;
            this.ctl_Dialogo_Agregar11.Size = new System.Drawing.Size(592, 134);
            this.ctl_Dialogo_Agregar11.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel5.Controls.Add(this.popupAnularSistema);
            this.panel5.Controls.Add(this.panelAddItemSistema);
            this.panel5.Location = new System.Drawing.Point(135, 87);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(653, 144);
            this.panel5.TabIndex = 79;
            // 
            // popupAnularSistema
            // 
            this.popupAnularSistema.Controls.Add(this.flyoutPanelControl1);
            this.popupAnularSistema.Location = new System.Drawing.Point(3, 6);
            this.popupAnularSistema.Name = "popupAnularSistema";
            this.popupAnularSistema.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.popupAnularSistema.Options.CloseOnOuterClick = true;
            this.popupAnularSistema.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.popupAnularSistema.OwnerControl = this.panel5;
            this.popupAnularSistema.Size = new System.Drawing.Size(646, 138);
            this.popupAnularSistema.TabIndex = 77;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flyoutPanelControl1.Controls.Add(this.ctl_Dialogo_Anular1);
            this.flyoutPanelControl1.FlyoutPanel = this.popupAnularSistema;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(646, 138);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // ctl_Dialogo_Anular1
            // 
            this.ctl_Dialogo_Anular1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ctl_Dialogo_Anular1.Location = new System.Drawing.Point(2, 2);
            this.ctl_Dialogo_Anular1.Name = "ctl_Dialogo_Anular1";
            this.ctl_Dialogo_Anular1.pro_pgsConnnection = null;
            this.ctl_Dialogo_Anular1.pro_tipo_sistema = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ctl_Dialogo_Anular.Tipo_Dialogo_Mesanje.Default;
            this.ctl_Dialogo_Anular1.Size = new System.Drawing.Size(642, 134);
            this.ctl_Dialogo_Anular1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.FlowLayoutSistemas);
            this.panel2.Controls.Add(this.panelListaAdd);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panelAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1029, 591);
            this.panel2.TabIndex = 3;
            // 
            // FlowLayoutSistemas
            // 
            this.FlowLayoutSistemas.AutoScroll = true;
            this.FlowLayoutSistemas.BackColor = System.Drawing.Color.White;
            this.FlowLayoutSistemas.Controls.Add(this.popupMOA);
            this.FlowLayoutSistemas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutSistemas.Location = new System.Drawing.Point(0, 0);
            this.FlowLayoutSistemas.Name = "FlowLayoutSistemas";
            this.FlowLayoutSistemas.Size = new System.Drawing.Size(1029, 591);
            this.FlowLayoutSistemas.TabIndex = 81;
            // 
            // popupMOA
            // 
            this.popupMOA.Controls.Add(this.flyoutPanelControl4);
            this.popupMOA.Location = new System.Drawing.Point(3, 3);
            this.popupMOA.Name = "popupMOA";
            this.popupMOA.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.popupMOA.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            this.popupMOA.OwnerControl = this;
            this.popupMOA.Size = new System.Drawing.Size(823, 603);
            this.popupMOA.TabIndex = 52;
            // 
            // flyoutPanelControl4
            // 
            this.flyoutPanelControl4.Controls.Add(this.popupProductosCombo);
            this.flyoutPanelControl4.Controls.Add(this.ctl_ManoObraAdicional1);
            this.flyoutPanelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl4.FlyoutPanel = this.popupMOA;
            this.flyoutPanelControl4.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl4.Name = "flyoutPanelControl4";
            this.flyoutPanelControl4.Size = new System.Drawing.Size(823, 603);
            this.flyoutPanelControl4.TabIndex = 0;
            // 
            // ctl_ManoObraAdicional1
            // 
            this.ctl_ManoObraAdicional1.BackColor = System.Drawing.Color.White;
            this.ctl_ManoObraAdicional1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_ManoObraAdicional1.Location = new System.Drawing.Point(2, 2);
            this.ctl_ManoObraAdicional1.Name = "ctl_ManoObraAdicional1";
            this.ctl_ManoObraAdicional1.Pro_CodigoEmpleado = null;
            this.ctl_ManoObraAdicional1.Pro_idSistema = 0;
            this.ctl_ManoObraAdicional1.Pro_pgsConnection = null;
            this.ctl_ManoObraAdicional1.Pro_Sucursal = null;
            this.ctl_ManoObraAdicional1.Size = new System.Drawing.Size(819, 599);
            this.ctl_ManoObraAdicional1.TabIndex = 52;
            // 
            // panelListaAdd
            // 
            this.panelListaAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelListaAdd.Controls.Add(this.popupDialogoLista);
            this.panelListaAdd.Location = new System.Drawing.Point(318, 53);
            this.panelListaAdd.Name = "panelListaAdd";
            this.panelListaAdd.Size = new System.Drawing.Size(320, 351);
            this.panelListaAdd.TabIndex = 83;
            // 
            // popupDialogoLista
            // 
            this.popupDialogoLista.Controls.Add(this.flyoutPanelControl2);
            this.popupDialogoLista.Location = new System.Drawing.Point(3, 3);
            this.popupDialogoLista.Name = "popupDialogoLista";
            this.popupDialogoLista.Options.CloseOnOuterClick = true;
            this.popupDialogoLista.OwnerControl = this.panelListaAdd;
            this.popupDialogoLista.Size = new System.Drawing.Size(314, 348);
            this.popupDialogoLista.TabIndex = 84;
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.ctl_Dialogo_Agregar_Lista1);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.popupDialogoLista;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(314, 348);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // ctl_Dialogo_Agregar_Lista1
            // 
            this.ctl_Dialogo_Agregar_Lista1.BackColor = System.Drawing.Color.White;
            this.ctl_Dialogo_Agregar_Lista1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_Dialogo_Agregar_Lista1.Location = new System.Drawing.Point(2, 2);
            this.ctl_Dialogo_Agregar_Lista1.Name = "ctl_Dialogo_Agregar_Lista1";
            this.ctl_Dialogo_Agregar_Lista1.pro_pgsConnnection = null;
            this.ctl_Dialogo_Agregar_Lista1.pro_tipo_dialogo = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ctl_Dialogo_Agregar_Lista.Tipo_Ventana.Default;
            this.ctl_Dialogo_Agregar_Lista1.Size = new System.Drawing.Size(310, 344);
            this.ctl_Dialogo_Agregar_Lista1.TabIndex = 82;
            // 
            // panelAdd
            // 
            this.panelAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAdd.Controls.Add(this.picAddItemSistema);
            this.panelAdd.Location = new System.Drawing.Point(326, 193);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(300, 224);
            this.panelAdd.TabIndex = 80;
            this.panelAdd.Visible = false;
            // 
            // picAddItemSistema
            // 
            this.picAddItemSistema.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddItemSistema.EditValue = ((object)(resources.GetObject("picAddItemSistema.EditValue")));
            this.picAddItemSistema.Location = new System.Drawing.Point(122, 82);
            this.picAddItemSistema.Name = "picAddItemSistema";
            this.picAddItemSistema.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picAddItemSistema.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAddItemSistema.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picAddItemSistema.Size = new System.Drawing.Size(55, 53);
            this.picAddItemSistema.TabIndex = 0;
            this.picAddItemSistema.Click += new System.EventHandler(this.picAddItemSistema_Click);
            // 
            // dsBusquedaDinamica1
            // 
            this.dsBusquedaDinamica1.DataSetName = "dsBusquedaDinamica";
            this.dsBusquedaDinamica1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // popupProductosCombo
            // 
            this.popupProductosCombo.Controls.Add(this.flyoutPanelControl5);
            this.popupProductosCombo.Location = new System.Drawing.Point(201, 160);
            this.popupProductosCombo.Name = "popupProductosCombo";
            this.popupProductosCombo.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.popupProductosCombo.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            this.popupProductosCombo.OwnerControl = this;
            this.popupProductosCombo.Size = new System.Drawing.Size(704, 376);
            this.popupProductosCombo.TabIndex = 51;
            // 
            // flyoutPanelControl5
            // 
            this.flyoutPanelControl5.Controls.Add(this.ctl_SistemaProductoCombo1);
            this.flyoutPanelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl5.FlyoutPanel = this.popupProductosCombo;
            this.flyoutPanelControl5.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl5.Name = "flyoutPanelControl5";
            this.flyoutPanelControl5.Size = new System.Drawing.Size(704, 376);
            this.flyoutPanelControl5.TabIndex = 0;
            // 
            // ctl_SistemaProductoCombo1
            // 
            this.ctl_SistemaProductoCombo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_SistemaProductoCombo1.Location = new System.Drawing.Point(2, 2);
            this.ctl_SistemaProductoCombo1.Name = "ctl_SistemaProductoCombo1";
            this.ctl_SistemaProductoCombo1.Pro_CodigoEmpleado = null;
            this.ctl_SistemaProductoCombo1.Pro_pgsConnection = null;
            this.ctl_SistemaProductoCombo1.Size = new System.Drawing.Size(700, 372);
            this.ctl_SistemaProductoCombo1.TabIndex = 0;
            // 
            // ctl_Creacion_inspecciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ctl_Creacion_inspecciones";
            this.Size = new System.Drawing.Size(1029, 655);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBuscar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSistemas.Properties)).EndInit();
            this.panelAddItemSistema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupAddItemSistema)).EndInit();
            this.popupAddItemSistema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).EndInit();
            this.flyoutPanelControl3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupAnularSistema)).EndInit();
            this.popupAnularSistema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.FlowLayoutSistemas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMOA)).EndInit();
            this.popupMOA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl4)).EndInit();
            this.flyoutPanelControl4.ResumeLayout(false);
            this.panelListaAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupDialogoLista)).EndInit();
            this.popupDialogoLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            this.panelAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAddItemSistema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBusquedaDinamica1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupProductosCombo)).EndInit();
            this.popupProductosCombo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl5)).EndInit();
            this.flyoutPanelControl5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSistemas;
        private Galnelin.ActivosFijos.IU.Maintenance.dsBusquedaDinamica dsBusquedaDinamica1;
        private System.Windows.Forms.Panel panelAddItemSistema;
        private DevExpress.Utils.FlyoutPanel popupAddItemSistema;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl3;
        private ctl_Dialogo_Agregar1 ctl_Dialogo_Agregar11;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.Utils.FlyoutPanel popupAnularSistema;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private ctl_Dialogo_Anular ctl_Dialogo_Anular1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelAdd;
        private DevExpress.XtraEditors.PictureEdit picAddItemSistema;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutSistemas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtBuscar;
        private System.Windows.Forms.Panel panelListaAdd;
        private DevExpress.Utils.FlyoutPanel popupDialogoLista;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private ctl_Dialogo_Agregar_Lista ctl_Dialogo_Agregar_Lista1;
        private DevExpress.Utils.FlyoutPanel popupMOA;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl4;
        private ctl_ManoObraAdicional ctl_ManoObraAdicional1;
        private DevExpress.Utils.FlyoutPanel popupProductosCombo;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl5;
        private ctl_SistemaProductoCombo ctl_SistemaProductoCombo1;
    }
}
