namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas
{
    partial class ctl_sintoma_principal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_sintoma_principal));
            this.panelprincipal = new System.Windows.Forms.Panel();
            this.panelColumnaizqu = new System.Windows.Forms.Panel();
            this.ctl_Lista_Taller1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.hallazgos.ctl_Lista_Taller();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelEncabezado = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.toggHallazgosHabilitado = new DevExpress.XtraEditors.ToggleSwitch();
            this.picVolver = new DevExpress.XtraEditors.PictureEdit();
            this.panel11 = new System.Windows.Forms.Panel();
            this.picAddSistemaOpcion = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelColumnaderecha = new System.Windows.Forms.Panel();
            this.ctl_Tabla_Grupo_Sintoma = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_Tabla_Producion();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ctl_Tabla_Prueba_Carretera = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_Tabla_Producion();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ctl_Tabla_Sistemas = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_Tabla_Producion();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panelAddDialogo = new System.Windows.Forms.Panel();
            this.popupAddDialogo = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_Dialogo_Agregar11 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ctl_Dialogo_Agregar1();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelprincipal.SuspendLayout();
            this.panelColumnaizqu.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelEncabezado.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggHallazgosHabilitado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVolver.Properties)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAddSistemaOpcion.Properties)).BeginInit();
            this.panelColumnaderecha.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelAddDialogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupAddDialogo)).BeginInit();
            this.popupAddDialogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelprincipal
            // 
            this.panelprincipal.BackColor = System.Drawing.Color.White;
            this.panelprincipal.Controls.Add(this.panelColumnaizqu);
            this.panelprincipal.Controls.Add(this.panel1);
            this.panelprincipal.Controls.Add(this.panelColumnaderecha);
            this.panelprincipal.Controls.Add(this.panel2);
            this.panelprincipal.Controls.Add(this.panel10);
            this.panelprincipal.Controls.Add(this.panelAddDialogo);
            this.panelprincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelprincipal.Location = new System.Drawing.Point(0, 0);
            this.panelprincipal.Name = "panelprincipal";
            this.panelprincipal.Size = new System.Drawing.Size(1217, 694);
            this.panelprincipal.TabIndex = 0;
            // 
            // panelColumnaizqu
            // 
            this.panelColumnaizqu.Controls.Add(this.ctl_Lista_Taller1);
            this.panelColumnaizqu.Controls.Add(this.panel4);
            this.panelColumnaizqu.Controls.Add(this.panel11);
            this.panelColumnaizqu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColumnaizqu.Location = new System.Drawing.Point(15, 0);
            this.panelColumnaizqu.Name = "panelColumnaizqu";
            this.panelColumnaizqu.Size = new System.Drawing.Size(654, 694);
            this.panelColumnaizqu.TabIndex = 0;
            // 
            // ctl_Lista_Taller1
            // 
            this.ctl_Lista_Taller1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_Lista_Taller1.Location = new System.Drawing.Point(0, 50);
            this.ctl_Lista_Taller1.Name = "ctl_Lista_Taller1";
            this.ctl_Lista_Taller1.pro_codigo_empleado = null;
            this.ctl_Lista_Taller1.Pro_codigoproducto = null;
            this.ctl_Lista_Taller1.pro_descripcion = null;
            this.ctl_Lista_Taller1.Pro_es_removible = false;
            this.ctl_Lista_Taller1.pro_es_servicio = false;
            this.ctl_Lista_Taller1.pro_habilitado = false;
            this.ctl_Lista_Taller1.pro_id = 0;
            this.ctl_Lista_Taller1.pro_id_lista = 0;
            this.ctl_Lista_Taller1.pro_pgsConnection = null;
            this.ctl_Lista_Taller1.Pro_Tipo_Lista = Componentes.hallazgos.ctl_Lista_Taller.Tipo_Lista.Default;
            this.ctl_Lista_Taller1.Size = new System.Drawing.Size(654, 581);
            this.ctl_Lista_Taller1.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panelEncabezado);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(654, 50);
            this.panel4.TabIndex = 0;
            // 
            // panelEncabezado
            // 
            this.panelEncabezado.Controls.Add(this.panel5);
            this.panelEncabezado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEncabezado.Location = new System.Drawing.Point(0, 0);
            this.panelEncabezado.Name = "panelEncabezado";
            this.panelEncabezado.Size = new System.Drawing.Size(654, 50);
            this.panelEncabezado.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labelControl2);
            this.panel5.Controls.Add(this.toggHallazgosHabilitado);
            this.panel5.Controls.Add(this.picVolver);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(654, 50);
            this.panel5.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(84, 0);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(381, 50);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "  Sintomas";
            // 
            // toggHallazgosHabilitado
            // 
            this.toggHallazgosHabilitado.Dock = System.Windows.Forms.DockStyle.Right;
            this.toggHallazgosHabilitado.EditValue = true;
            this.toggHallazgosHabilitado.Location = new System.Drawing.Point(465, 0);
            this.toggHallazgosHabilitado.Margin = new System.Windows.Forms.Padding(0);
            this.toggHallazgosHabilitado.Name = "toggHallazgosHabilitado";
            this.toggHallazgosHabilitado.Properties.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.toggHallazgosHabilitado.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggHallazgosHabilitado.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggHallazgosHabilitado.Properties.Appearance.Options.UseBackColor = true;
            this.toggHallazgosHabilitado.Properties.Appearance.Options.UseFont = true;
            this.toggHallazgosHabilitado.Properties.Appearance.Options.UseForeColor = true;
            this.toggHallazgosHabilitado.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Blue;
            this.toggHallazgosHabilitado.Properties.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.toggHallazgosHabilitado.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.toggHallazgosHabilitado.Properties.OffText = "Inactivos";
            this.toggHallazgosHabilitado.Properties.OnText = "Activos";
            this.toggHallazgosHabilitado.Size = new System.Drawing.Size(189, 50);
            this.toggHallazgosHabilitado.TabIndex = 53;
            this.toggHallazgosHabilitado.EditValueChanged += new System.EventHandler(this.toggHallazgosHabilitado_EditValueChanged);
            // 
            // picVolver
            // 
            this.picVolver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVolver.Dock = System.Windows.Forms.DockStyle.Left;
            this.picVolver.EditValue = ((object)(resources.GetObject("picVolver.EditValue")));
            this.picVolver.Location = new System.Drawing.Point(0, 0);
            this.picVolver.Name = "picVolver";
            this.picVolver.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picVolver.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picVolver.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picVolver.Size = new System.Drawing.Size(84, 50);
            this.picVolver.TabIndex = 4;
            this.picVolver.Click += new System.EventHandler(this.picVolver_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.picAddSistemaOpcion);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 631);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(654, 63);
            this.panel11.TabIndex = 7;
            // 
            // picAddSistemaOpcion
            // 
            this.picAddSistemaOpcion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddSistemaOpcion.Dock = System.Windows.Forms.DockStyle.Left;
            this.picAddSistemaOpcion.EditValue = ((object)(resources.GetObject("picAddSistemaOpcion.EditValue")));
            this.picAddSistemaOpcion.Location = new System.Drawing.Point(0, 0);
            this.picAddSistemaOpcion.Name = "picAddSistemaOpcion";
            this.picAddSistemaOpcion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picAddSistemaOpcion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAddSistemaOpcion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picAddSistemaOpcion.Size = new System.Drawing.Size(56, 63);
            this.picAddSistemaOpcion.TabIndex = 5;
            this.picAddSistemaOpcion.Click += new System.EventHandler(this.picAddSistemaOpcion_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(669, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(14, 694);
            this.panel1.TabIndex = 4;
            // 
            // panelColumnaderecha
            // 
            this.panelColumnaderecha.Controls.Add(this.splitContainer1);
            this.panelColumnaderecha.Controls.Add(this.ctl_Tabla_Grupo_Sintoma);
            this.panelColumnaderecha.Controls.Add(this.panel9);
            this.panelColumnaderecha.Controls.Add(this.ctl_Tabla_Prueba_Carretera);
            this.panelColumnaderecha.Controls.Add(this.panel8);
            this.panelColumnaderecha.Controls.Add(this.ctl_Tabla_Sistemas);
            this.panelColumnaderecha.Controls.Add(this.panel7);
            this.panelColumnaderecha.Controls.Add(this.panel6);
            this.panelColumnaderecha.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelColumnaderecha.Location = new System.Drawing.Point(683, 0);
            this.panelColumnaderecha.Name = "panelColumnaderecha";
            this.panelColumnaderecha.Size = new System.Drawing.Size(519, 694);
            this.panelColumnaderecha.TabIndex = 1;
            // 
            // ctl_Tabla_Grupo_Sintoma
            // 
            this.ctl_Tabla_Grupo_Sintoma.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctl_Tabla_Grupo_Sintoma.Location = new System.Drawing.Point(0, 538);
            this.ctl_Tabla_Grupo_Sintoma.Name = "ctl_Tabla_Grupo_Sintoma";
            this.ctl_Tabla_Grupo_Sintoma.pro_codigo_empleado = null;
            this.ctl_Tabla_Grupo_Sintoma.pro_habilitado = false;
            this.ctl_Tabla_Grupo_Sintoma.pro_id = 0;
            this.ctl_Tabla_Grupo_Sintoma.pro_tipo_lista = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_Tabla_Producion.Tipo_Lista.Default;
            this.ctl_Tabla_Grupo_Sintoma.pro_tipo_tabla = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_Tabla_Producion.Tipo_Produccion.Default;
            this.ctl_Tabla_Grupo_Sintoma.Size = new System.Drawing.Size(519, 146);
            this.ctl_Tabla_Grupo_Sintoma.TabIndex = 6;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 527);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(519, 11);
            this.panel9.TabIndex = 5;
            // 
            // ctl_Tabla_Prueba_Carretera
            // 
            this.ctl_Tabla_Prueba_Carretera.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctl_Tabla_Prueba_Carretera.Location = new System.Drawing.Point(0, 339);
            this.ctl_Tabla_Prueba_Carretera.Name = "ctl_Tabla_Prueba_Carretera";
            this.ctl_Tabla_Prueba_Carretera.pro_codigo_empleado = null;
            this.ctl_Tabla_Prueba_Carretera.pro_habilitado = false;
            this.ctl_Tabla_Prueba_Carretera.pro_id = 0;
            this.ctl_Tabla_Prueba_Carretera.pro_tipo_lista = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_Tabla_Producion.Tipo_Lista.Default;
            this.ctl_Tabla_Prueba_Carretera.pro_tipo_tabla = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_Tabla_Producion.Tipo_Produccion.Default;
            this.ctl_Tabla_Prueba_Carretera.Size = new System.Drawing.Size(519, 188);
            this.ctl_Tabla_Prueba_Carretera.TabIndex = 4;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 328);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(519, 11);
            this.panel8.TabIndex = 3;
            // 
            // ctl_Tabla_Sistemas
            // 
            this.ctl_Tabla_Sistemas.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctl_Tabla_Sistemas.Location = new System.Drawing.Point(0, 88);
            this.ctl_Tabla_Sistemas.Name = "ctl_Tabla_Sistemas";
            this.ctl_Tabla_Sistemas.pro_codigo_empleado = null;
            this.ctl_Tabla_Sistemas.pro_habilitado = false;
            this.ctl_Tabla_Sistemas.pro_id = 0;
            this.ctl_Tabla_Sistemas.pro_tipo_lista = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_Tabla_Producion.Tipo_Lista.Default;
            this.ctl_Tabla_Sistemas.pro_tipo_tabla = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_Tabla_Producion.Tipo_Produccion.Default;
            this.ctl_Tabla_Sistemas.Size = new System.Drawing.Size(519, 240);
            this.ctl_Tabla_Sistemas.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 77);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(519, 11);
            this.panel7.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblTitulo);
            this.panel6.Controls.Add(this.labelControl1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(519, 77);
            this.panel6.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Location = new System.Drawing.Point(0, 38);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(519, 39);
            this.lblTitulo.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(519, 38);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "  Sintoma";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(15, 694);
            this.panel2.TabIndex = 5;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(1202, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(15, 694);
            this.panel10.TabIndex = 7;
            // 
            // panelAddDialogo
            // 
            this.panelAddDialogo.Controls.Add(this.popupAddDialogo);
            this.panelAddDialogo.Location = new System.Drawing.Point(354, 207);
            this.panelAddDialogo.Name = "panelAddDialogo";
            this.panelAddDialogo.Size = new System.Drawing.Size(596, 132);
            this.panelAddDialogo.TabIndex = 10;
            // 
            // popupAddDialogo
            // 
            this.popupAddDialogo.Controls.Add(this.flyoutPanelControl1);
            this.popupAddDialogo.Location = new System.Drawing.Point(3, 3);
            this.popupAddDialogo.Name = "popupAddDialogo";
            this.popupAddDialogo.Options.CloseOnOuterClick = true;
            this.popupAddDialogo.OwnerControl = this.panelAddDialogo;
            this.popupAddDialogo.Size = new System.Drawing.Size(596, 123);
            this.popupAddDialogo.TabIndex = 9;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.ctl_Dialogo_Agregar11);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupAddDialogo;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(596, 123);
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
            this.ctl_Dialogo_Agregar11.pro_tipo_sistema = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Default;
            this.ctl_Dialogo_Agregar11.Size = new System.Drawing.Size(592, 119);
            this.ctl_Dialogo_Agregar11.TabIndex = 8;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 684);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(519, 10);
            this.splitContainer1.SplitterDistance = 173;
            this.splitContainer1.TabIndex = 7;
            // 
            // ctl_sintoma_principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelprincipal);
            this.Name = "ctl_sintoma_principal";
            this.Size = new System.Drawing.Size(1217, 694);
            this.panelprincipal.ResumeLayout(false);
            this.panelColumnaizqu.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelEncabezado.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggHallazgosHabilitado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVolver.Properties)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAddSistemaOpcion.Properties)).EndInit();
            this.panelColumnaderecha.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panelAddDialogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupAddDialogo)).EndInit();
            this.popupAddDialogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelprincipal;
        private System.Windows.Forms.Panel panelColumnaizqu;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelColumnaderecha;
        private Componentes.hallazgos.ctl_Lista_Taller ctl_Lista_Taller1;
        private System.Windows.Forms.Panel panelEncabezado;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ToggleSwitch toggHallazgosHabilitado;
        private DevExpress.XtraEditors.PictureEdit picVolver;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel1;
        private ctl_Tabla_Producion ctl_Tabla_Grupo_Sintoma;
        private System.Windows.Forms.Panel panel9;
        private ctl_Tabla_Producion ctl_Tabla_Prueba_Carretera;
        private System.Windows.Forms.Panel panel8;
        private ctl_Tabla_Producion ctl_Tabla_Sistemas;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.PictureEdit picAddSistemaOpcion;
        private System.Windows.Forms.Panel panelAddDialogo;
        private DevExpress.Utils.FlyoutPanel popupAddDialogo;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private ctl_Dialogo_Agregar1 ctl_Dialogo_Agregar11;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
