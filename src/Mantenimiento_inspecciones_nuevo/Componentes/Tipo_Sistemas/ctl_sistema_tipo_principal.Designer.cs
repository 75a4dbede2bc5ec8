namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas
{
    partial class ctl_sistema_tipo_principal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_sistema_tipo_principal));
            this.panelEncabezado = new System.Windows.Forms.Panel();
            this.toggleSistemas = new DevExpress.XtraEditors.ToggleSwitch();
            this.picIconoSistema = new DevExpress.XtraEditors.PictureEdit();
            this.picVolver = new DevExpress.XtraEditors.PictureEdit();
            this.lblSistema = new DevExpress.XtraEditors.LabelControl();
            this.panelCuerpo = new System.Windows.Forms.Panel();
            this.flowLayoutSistemaTipo = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelAnularDialogo = new System.Windows.Forms.Panel();
            this.popupAnularDialogo = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_Dialogo_Anular1 = new ctl_Dialogo_Anular();
            this.panelAddDialogo = new System.Windows.Forms.Panel();
            this.popupAddDialogo = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_Dialogo_Agregar11 = new ctl_Dialogo_Agregar1();
            this.panelAdd = new System.Windows.Forms.Panel();
            this.picAddSistemaTipo = new DevExpress.XtraEditors.PictureEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelIconos = new System.Windows.Forms.Panel();
            this.popupIconos = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl3 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.picDiagramaAsignar = new DevExpress.XtraEditors.PictureEdit();
            this.picIconoAsiganar = new DevExpress.XtraEditors.PictureEdit();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panelColumnaDer = new System.Windows.Forms.Panel();
            this.ctl_tipo_sistema_opciones_grid1 = new ctl_tipo_sistema_opciones_grid();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.picDiagramaTipoSistema = new DevExpress.XtraEditors.PictureEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.picAddSistemaOpcion = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelSeparador = new System.Windows.Forms.Panel();
            this.panelEncabezado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSistemas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIconoSistema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVolver.Properties)).BeginInit();
            this.panelCuerpo.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelAnularDialogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupAnularDialogo)).BeginInit();
            this.popupAnularDialogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            this.panelAddDialogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupAddDialogo)).BeginInit();
            this.popupAddDialogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.panelAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAddSistemaTipo.Properties)).BeginInit();
            this.panelIconos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupIconos)).BeginInit();
            this.popupIconos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).BeginInit();
            this.flyoutPanelControl3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDiagramaAsignar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIconoAsiganar.Properties)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.panelColumnaDer.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDiagramaTipoSistema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddSistemaOpcion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEncabezado
            // 
            this.panelEncabezado.BackColor = System.Drawing.Color.White;
            this.panelEncabezado.Controls.Add(this.toggleSistemas);
            this.panelEncabezado.Controls.Add(this.picIconoSistema);
            this.panelEncabezado.Controls.Add(this.picVolver);
            this.panelEncabezado.Controls.Add(this.lblSistema);
            this.panelEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEncabezado.Location = new System.Drawing.Point(0, 0);
            this.panelEncabezado.Name = "panelEncabezado";
            this.panelEncabezado.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelEncabezado.Size = new System.Drawing.Size(1084, 80);
            this.panelEncabezado.TabIndex = 0;
            // 
            // toggleSistemas
            // 
            this.toggleSistemas.Dock = System.Windows.Forms.DockStyle.Right;
            this.toggleSistemas.EditValue = true;
            this.toggleSistemas.Location = new System.Drawing.Point(901, 0);
            this.toggleSistemas.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSistemas.Name = "toggleSistemas";
            this.toggleSistemas.Properties.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.toggleSistemas.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleSistemas.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggleSistemas.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSistemas.Properties.Appearance.Options.UseFont = true;
            this.toggleSistemas.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSistemas.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Blue;
            this.toggleSistemas.Properties.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.toggleSistemas.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.toggleSistemas.Properties.OffText = "Inactivos";
            this.toggleSistemas.Properties.OnText = "Activos";
            this.toggleSistemas.Size = new System.Drawing.Size(183, 70);
            this.toggleSistemas.TabIndex = 50;
            this.toggleSistemas.EditValueChanged += new System.EventHandler(this.toggleSistemas_EditValueChanged);
            // 
            // picIconoSistema
            // 
            this.picIconoSistema.Cursor = System.Windows.Forms.Cursors.Default;
            this.picIconoSistema.Dock = System.Windows.Forms.DockStyle.Left;
            this.picIconoSistema.EditValue = global::Galnelin.WorkShop.Properties.Resources.NO_IMAGE;
            this.picIconoSistema.Location = new System.Drawing.Point(100, 0);
            this.picIconoSistema.Name = "picIconoSistema";
            this.picIconoSistema.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIconoSistema.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picIconoSistema.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picIconoSistema.Size = new System.Drawing.Size(100, 70);
            this.picIconoSistema.TabIndex = 2;
            // 
            // picVolver
            // 
            this.picVolver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVolver.Dock = System.Windows.Forms.DockStyle.Left;
            this.picVolver.EditValue = resources.GetObject("picVolver.EditValue");
            this.picVolver.Location = new System.Drawing.Point(0, 0);
            this.picVolver.Name = "picVolver";
            this.picVolver.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picVolver.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picVolver.Size = new System.Drawing.Size(100, 70);
            this.picVolver.TabIndex = 1;
            this.picVolver.Click += new System.EventHandler(this.picVolver_Click);
            // 
            // lblSistema
            // 
            this.lblSistema.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblSistema.Appearance.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSistema.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSistema.Appearance.Options.UseBackColor = true;
            this.lblSistema.Appearance.Options.UseFont = true;
            this.lblSistema.Appearance.Options.UseForeColor = true;
            this.lblSistema.Appearance.Options.UseTextOptions = true;
            this.lblSistema.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSistema.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSistema.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSistema.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSistema.Location = new System.Drawing.Point(0, 0);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(1084, 70);
            this.lblSistema.TabIndex = 3;
            this.lblSistema.Text = "Sistema";
            // 
            // panelCuerpo
            // 
            this.panelCuerpo.Controls.Add(this.flowLayoutSistemaTipo);
            this.panelCuerpo.Controls.Add(this.panel5);
            this.panelCuerpo.Controls.Add(this.panelAnularDialogo);
            this.panelCuerpo.Controls.Add(this.panelAddDialogo);
            this.panelCuerpo.Controls.Add(this.panelAdd);
            this.panelCuerpo.Controls.Add(this.panel2);
            this.panelCuerpo.Controls.Add(this.panelIconos);
            this.panelCuerpo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCuerpo.Location = new System.Drawing.Point(10, 80);
            this.panelCuerpo.Name = "panelCuerpo";
            this.panelCuerpo.Size = new System.Drawing.Size(665, 546);
            this.panelCuerpo.TabIndex = 1;
            // 
            // flowLayoutSistemaTipo
            // 
            this.flowLayoutSistemaTipo.AutoScroll = true;
            this.flowLayoutSistemaTipo.BackColor = System.Drawing.Color.White;
            this.flowLayoutSistemaTipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutSistemaTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutSistemaTipo.Location = new System.Drawing.Point(0, 50);
            this.flowLayoutSistemaTipo.Name = "flowLayoutSistemaTipo";
            this.flowLayoutSistemaTipo.Size = new System.Drawing.Size(665, 478);
            this.flowLayoutSistemaTipo.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Silver;
            this.panel5.Controls.Add(this.labelControl2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(665, 50);
            this.panel5.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(-5, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(670, 50);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "  Tipos de Inspecciones";
            // 
            // panelAnularDialogo
            // 
            this.panelAnularDialogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelAnularDialogo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelAnularDialogo.Controls.Add(this.popupAnularDialogo);
            this.panelAnularDialogo.Location = new System.Drawing.Point(259, 128);
            this.panelAnularDialogo.Name = "panelAnularDialogo";
            this.panelAnularDialogo.Size = new System.Drawing.Size(626, 117);
            this.panelAnularDialogo.TabIndex = 6;
            // 
            // popupAnularDialogo
            // 
            this.popupAnularDialogo.Controls.Add(this.flyoutPanelControl2);
            this.popupAnularDialogo.Location = new System.Drawing.Point(0, -2);
            this.popupAnularDialogo.Name = "popupAnularDialogo";
            this.popupAnularDialogo.OwnerControl = this.panelAnularDialogo;
            this.popupAnularDialogo.Size = new System.Drawing.Size(628, 119);
            this.popupAnularDialogo.TabIndex = 7;
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.ctl_Dialogo_Anular1);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.popupAnularDialogo;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(628, 119);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // ctl_Dialogo_Anular1
            // 
            this.ctl_Dialogo_Anular1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_Dialogo_Anular1.Location = new System.Drawing.Point(2, 2);
            this.ctl_Dialogo_Anular1.Name = "ctl_Dialogo_Anular1";
            this.ctl_Dialogo_Anular1.pro_pgsConnnection = null;
            this.ctl_Dialogo_Anular1.pro_tipo_sistema = ctl_Dialogo_Anular.Tipo_Dialogo_Mesanje.Default;
            this.ctl_Dialogo_Anular1.Size = new System.Drawing.Size(624, 115);
            this.ctl_Dialogo_Anular1.TabIndex = 0;
            // 
            // panelAddDialogo
            // 
            this.panelAddDialogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelAddDialogo.Controls.Add(this.popupAddDialogo);
            this.panelAddDialogo.Location = new System.Drawing.Point(284, 131);
            this.panelAddDialogo.Name = "panelAddDialogo";
            this.panelAddDialogo.Size = new System.Drawing.Size(593, 118);
            this.panelAddDialogo.TabIndex = 5;
            // 
            // popupAddDialogo
            // 
            this.popupAddDialogo.Controls.Add(this.flyoutPanelControl1);
            this.popupAddDialogo.Location = new System.Drawing.Point(0, 2);
            this.popupAddDialogo.Name = "popupAddDialogo";
            this.popupAddDialogo.Options.CloseOnOuterClick = true;
            this.popupAddDialogo.OwnerControl = this.panelAddDialogo;
            this.popupAddDialogo.Size = new System.Drawing.Size(594, 116);
            this.popupAddDialogo.TabIndex = 4;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.ctl_Dialogo_Agregar11);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupAddDialogo;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(594, 116);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // ctl_Dialogo_Agregar11
            // 
            this.ctl_Dialogo_Agregar11.BackColor = System.Drawing.Color.White;
            this.ctl_Dialogo_Agregar11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_Dialogo_Agregar11.Location = new System.Drawing.Point(2, 2);
            this.ctl_Dialogo_Agregar11.Name = "ctl_Dialogo_Agregar11";
            this.ctl_Dialogo_Agregar11.pro_Es_removible = false;
            this.ctl_Dialogo_Agregar11.pro_medida = false;
            this.ctl_Dialogo_Agregar11.pro_pgsConnnection = null;
            this.ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Default;
            this.ctl_Dialogo_Agregar11.Size = new System.Drawing.Size(590, 112);
            this.ctl_Dialogo_Agregar11.TabIndex = 0;
            // 
            // panelAdd
            // 
            this.panelAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAdd.Controls.Add(this.picAddSistemaTipo);
            this.panelAdd.Location = new System.Drawing.Point(31, 320);
            this.panelAdd.Margin = new System.Windows.Forms.Padding(7);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(349, 208);
            this.panelAdd.TabIndex = 7;
            // 
            // picAddSistemaTipo
            // 
            this.picAddSistemaTipo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddSistemaTipo.EditValue = resources.GetObject("picAddSistemaTipo.EditValue");
            this.picAddSistemaTipo.Location = new System.Drawing.Point(120, 72);
            this.picAddSistemaTipo.Name = "picAddSistemaTipo";
            this.picAddSistemaTipo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.picAddSistemaTipo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAddSistemaTipo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picAddSistemaTipo.Size = new System.Drawing.Size(73, 56);
            this.picAddSistemaTipo.TabIndex = 3;
            this.picAddSistemaTipo.Click += new System.EventHandler(this.picAddSistemaTipo_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 528);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(665, 18);
            this.panel2.TabIndex = 8;
            // 
            // panelIconos
            // 
            this.panelIconos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelIconos.Controls.Add(this.popupIconos);
            this.panelIconos.Location = new System.Drawing.Point(334, 76);
            this.panelIconos.Name = "panelIconos";
            this.panelIconos.Size = new System.Drawing.Size(364, 179);
            this.panelIconos.TabIndex = 10;
            // 
            // popupIconos
            // 
            this.popupIconos.Controls.Add(this.flyoutPanelControl3);
            this.popupIconos.Location = new System.Drawing.Point(3, 3);
            this.popupIconos.Name = "popupIconos";
            this.popupIconos.OwnerControl = this.panelIconos;
            this.popupIconos.Size = new System.Drawing.Size(361, 175);
            this.popupIconos.TabIndex = 9;
            // 
            // flyoutPanelControl3
            // 
            this.flyoutPanelControl3.Controls.Add(this.panel8);
            this.flyoutPanelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl3.FlyoutPanel = this.popupIconos;
            this.flyoutPanelControl3.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl3.Name = "flyoutPanelControl3";
            this.flyoutPanelControl3.Size = new System.Drawing.Size(361, 175);
            this.flyoutPanelControl3.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.picDiagramaAsignar);
            this.panel8.Controls.Add(this.picIconoAsiganar);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(2, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(357, 171);
            this.panel8.TabIndex = 0;
            // 
            // picDiagramaAsignar
            // 
            this.picDiagramaAsignar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDiagramaAsignar.Dock = System.Windows.Forms.DockStyle.Right;
            this.picDiagramaAsignar.EditValue = resources.GetObject("picDiagramaAsignar.EditValue");
            this.picDiagramaAsignar.Location = new System.Drawing.Point(173, 47);
            this.picDiagramaAsignar.Name = "picDiagramaAsignar";
            this.picDiagramaAsignar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picDiagramaAsignar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picDiagramaAsignar.Size = new System.Drawing.Size(184, 124);
            this.picDiagramaAsignar.TabIndex = 2;
            this.picDiagramaAsignar.Click += new System.EventHandler(this.picDiagramaAsignar_Click);
            // 
            // picIconoAsiganar
            // 
            this.picIconoAsiganar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIconoAsiganar.Dock = System.Windows.Forms.DockStyle.Left;
            this.picIconoAsiganar.EditValue = resources.GetObject("picIconoAsiganar.EditValue");
            this.picIconoAsiganar.Location = new System.Drawing.Point(0, 47);
            this.picIconoAsiganar.Name = "picIconoAsiganar";
            this.picIconoAsiganar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picIconoAsiganar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picIconoAsiganar.Size = new System.Drawing.Size(176, 124);
            this.picIconoAsiganar.TabIndex = 1;
            this.picIconoAsiganar.Click += new System.EventHandler(this.picIconoAsiganar_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.pictureEdit1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(357, 47);
            this.panel9.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.labelControl3);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(173, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(156, 47);
            this.panel11.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelControl3.Appearance.BorderColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseBorderColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(156, 47);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Diagrama";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.labelControl1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(176, 47);
            this.panel10.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelControl1.Appearance.BorderColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(176, 47);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Icono inspeccion";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(329, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(28, 47);
            this.pictureEdit1.TabIndex = 3;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // panelColumnaDer
            // 
            this.panelColumnaDer.Controls.Add(this.ctl_tipo_sistema_opciones_grid1);
            this.panelColumnaDer.Controls.Add(this.panel7);
            this.panelColumnaDer.Controls.Add(this.panel1);
            this.panelColumnaDer.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelColumnaDer.Location = new System.Drawing.Point(694, 80);
            this.panelColumnaDer.Name = "panelColumnaDer";
            this.panelColumnaDer.Size = new System.Drawing.Size(390, 546);
            this.panelColumnaDer.TabIndex = 2;
            // 
            // ctl_tipo_sistema_opciones_grid1
            // 
            this.ctl_tipo_sistema_opciones_grid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctl_tipo_sistema_opciones_grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_tipo_sistema_opciones_grid1.Location = new System.Drawing.Point(0, 0);
            this.ctl_tipo_sistema_opciones_grid1.Name = "ctl_tipo_sistema_opciones_grid1";
            this.ctl_tipo_sistema_opciones_grid1.pro_codigo_empleado = null;
            this.ctl_tipo_sistema_opciones_grid1.pro_habilitado = false;
            this.ctl_tipo_sistema_opciones_grid1.pro_icono = null;
            this.ctl_tipo_sistema_opciones_grid1.pro_id_inspeccion = 0;
            this.ctl_tipo_sistema_opciones_grid1.pro_id_sistema = 0;
            this.ctl_tipo_sistema_opciones_grid1.pro_id_sistema_opcion = 0;
            this.ctl_tipo_sistema_opciones_grid1.pro_nombre_corto = null;
            this.ctl_tipo_sistema_opciones_grid1.pro_nombre_largo = null;
            this.ctl_tipo_sistema_opciones_grid1.Size = new System.Drawing.Size(377, 255);
            this.ctl_tipo_sistema_opciones_grid1.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.panel4);
            this.panel7.Controls.Add(this.picAddSistemaOpcion);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 255);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(377, 291);
            this.panel7.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.picDiagramaTipoSistema);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 65);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(377, 226);
            this.panel4.TabIndex = 5;
            // 
            // picDiagramaTipoSistema
            // 
            this.picDiagramaTipoSistema.Cursor = System.Windows.Forms.Cursors.Default;
            this.picDiagramaTipoSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDiagramaTipoSistema.Location = new System.Drawing.Point(0, 0);
            this.picDiagramaTipoSistema.Name = "picDiagramaTipoSistema";
            this.picDiagramaTipoSistema.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.picDiagramaTipoSistema.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picDiagramaTipoSistema.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picDiagramaTipoSistema.Size = new System.Drawing.Size(377, 208);
            this.picDiagramaTipoSistema.TabIndex = 7;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 208);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(377, 18);
            this.panel6.TabIndex = 6;
            // 
            // picAddSistemaOpcion
            // 
            this.picAddSistemaOpcion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddSistemaOpcion.EditValue = resources.GetObject("picAddSistemaOpcion.EditValue");
            this.picAddSistemaOpcion.Location = new System.Drawing.Point(315, 6);
            this.picAddSistemaOpcion.Name = "picAddSistemaOpcion";
            this.picAddSistemaOpcion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.picAddSistemaOpcion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAddSistemaOpcion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picAddSistemaOpcion.Size = new System.Drawing.Size(56, 44);
            this.picAddSistemaOpcion.TabIndex = 4;
            this.picAddSistemaOpcion.Click += new System.EventHandler(this.picAddSistemaOpcion_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(377, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(13, 546);
            this.panel1.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 546);
            this.panel3.TabIndex = 9;
            // 
            // panelSeparador
            // 
            this.panelSeparador.BackColor = System.Drawing.Color.White;
            this.panelSeparador.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSeparador.Location = new System.Drawing.Point(675, 80);
            this.panelSeparador.Name = "panelSeparador";
            this.panelSeparador.Size = new System.Drawing.Size(19, 546);
            this.panelSeparador.TabIndex = 3;
            // 
            // ctl_sistema_tipo_principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCuerpo);
            this.Controls.Add(this.panelSeparador);
            this.Controls.Add(this.panelColumnaDer);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelEncabezado);
            this.Name = "ctl_sistema_tipo_principal";
            this.Size = new System.Drawing.Size(1084, 626);
            this.panelEncabezado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSistemas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIconoSistema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVolver.Properties)).EndInit();
            this.panelCuerpo.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panelAnularDialogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupAnularDialogo)).EndInit();
            this.popupAnularDialogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            this.panelAddDialogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupAddDialogo)).EndInit();
            this.popupAddDialogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.panelAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAddSistemaTipo.Properties)).EndInit();
            this.panelIconos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupIconos)).EndInit();
            this.popupIconos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).EndInit();
            this.flyoutPanelControl3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDiagramaAsignar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIconoAsiganar.Properties)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.panelColumnaDer.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDiagramaTipoSistema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddSistemaOpcion.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelEncabezado;
        private System.Windows.Forms.Panel panelCuerpo;
        private System.Windows.Forms.Panel panelColumnaDer;
        private ctl_tipo_sistema_opciones_grid ctl_tipo_sistema_opciones_grid1;
        private DevExpress.XtraEditors.LabelControl lblSistema;
        private DevExpress.XtraEditors.PictureEdit picIconoSistema;
        private DevExpress.XtraEditors.PictureEdit picVolver;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutSistemaTipo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.PictureEdit picAddSistemaOpcion;
        private DevExpress.Utils.FlyoutPanel popupAddDialogo;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private ctl_Dialogo_Agregar1 ctl_Dialogo_Agregar11;
        private System.Windows.Forms.Panel panelAddDialogo;
        private System.Windows.Forms.Panel panelAnularDialogo;
        private DevExpress.Utils.FlyoutPanel popupAnularDialogo;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private ctl_Dialogo_Anular ctl_Dialogo_Anular1;
        private System.Windows.Forms.Panel panelAdd;
        private DevExpress.XtraEditors.PictureEdit picAddSistemaTipo;
        private DevExpress.XtraEditors.ToggleSwitch toggleSistemas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelSeparador;
        private System.Windows.Forms.Panel panelIconos;
        private DevExpress.Utils.FlyoutPanel popupIconos;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl3;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.PictureEdit picDiagramaAsignar;
        private DevExpress.XtraEditors.PictureEdit picIconoAsiganar;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.PictureEdit picDiagramaTipoSistema;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
