namespace Galnelin.WorkShop.Mantenimiento_Tiempo_Operacion_Taller
{
    partial class frmMantenimientoTiempoOperacionTaller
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoTiempoOperacionTaller));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dsMantenimientoTiempoOperacion = new dsMantenimientoTiempoOperacion();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdVer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colfam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colscl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiempo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigo_servicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdEditarManoObra = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdQuitarMano = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txtFamilia = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.txtCategoria = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.txtSubClase = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.txtClase = new System.Windows.Forms.TextBox();
            this.cmdBuscar = new System.Windows.Forms.Button();
            this.cmdActualizaTiempos = new System.Windows.Forms.Button();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctl_busquedaManoObra1 = new ctl_busquedaManoObra();
            this.popupBusqueda = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.txtSuma = new DevExpress.XtraEditors.TextEdit();
            this.cmdActualizaManoObra = new DevExpress.XtraEditors.SimpleButton();
            this.txtManoObra = new DevExpress.XtraEditors.TextEdit();
            this.cmdQuitarManoObraLista = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMantenimientoTiempoOperacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEditarManoObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdQuitarMano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBusqueda)).BeginInit();
            this.popupBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManoObra.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataMember = "tiempos";
            this.gridControl1.DataSource = this.dsMantenimientoTiempoOperacion;
            this.gridControl1.Location = new System.Drawing.Point(-1, 63);
            this.gridControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdVer,
            this.cmdEditarManoObra,
            this.cmdQuitarMano});
            this.gridControl1.Size = new System.Drawing.Size(1303, 389);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dsMantenimientoTiempoOperacion
            // 
            this.dsMantenimientoTiempoOperacion.DataSetName = "dsMantenimientoTiempoOperacion";
            this.dsMantenimientoTiempoOperacion.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.DodgerBlue;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.Azure;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.colfam,
            this.colcat,
            this.colscl,
            this.colcl,
            this.coltiempo,
            this.colcodigo_servicio,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Prod.";
            this.gridColumn2.ColumnEdit = this.cmdVer;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 60;
            // 
            // cmdVer
            // 
            this.cmdVer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmdVer.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.cmdVer.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.cmdVer.Appearance.Options.UseBackColor = true;
            this.cmdVer.Appearance.Options.UseBorderColor = true;
            this.cmdVer.AutoHeight = false;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            serializableAppearanceObject1.BackColor = System.Drawing.Color.Azure;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject4.Options.UseBackColor = true;
            this.cmdVer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdVer.Name = "cmdVer";
            this.cmdVer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdVer.Click += new System.EventHandler(this.cmdVer_Click);
            // 
            // colfam
            // 
            this.colfam.Caption = "Familia";
            this.colfam.FieldName = "fam";
            this.colfam.Name = "colfam";
            this.colfam.OptionsColumn.AllowEdit = false;
            this.colfam.OptionsColumn.ReadOnly = true;
            this.colfam.Visible = true;
            this.colfam.VisibleIndex = 0;
            this.colfam.Width = 90;
            // 
            // colcat
            // 
            this.colcat.Caption = "Categoria";
            this.colcat.FieldName = "cat";
            this.colcat.Name = "colcat";
            this.colcat.OptionsColumn.AllowEdit = false;
            this.colcat.OptionsColumn.ReadOnly = true;
            this.colcat.Visible = true;
            this.colcat.VisibleIndex = 1;
            this.colcat.Width = 172;
            // 
            // colscl
            // 
            this.colscl.Caption = "Subclase";
            this.colscl.FieldName = "scl";
            this.colscl.Name = "colscl";
            this.colscl.OptionsColumn.AllowEdit = false;
            this.colscl.OptionsColumn.ReadOnly = true;
            this.colscl.Visible = true;
            this.colscl.VisibleIndex = 3;
            this.colscl.Width = 169;
            // 
            // colcl
            // 
            this.colcl.Caption = "Clase";
            this.colcl.FieldName = "cl";
            this.colcl.Name = "colcl";
            this.colcl.OptionsColumn.AllowEdit = false;
            this.colcl.OptionsColumn.ReadOnly = true;
            this.colcl.Visible = true;
            this.colcl.VisibleIndex = 2;
            this.colcl.Width = 102;
            // 
            // coltiempo
            // 
            this.coltiempo.AppearanceCell.Options.UseTextOptions = true;
            this.coltiempo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltiempo.Caption = "Tiempo hrs";
            this.coltiempo.FieldName = "tiempo";
            this.coltiempo.Name = "coltiempo";
            this.coltiempo.Visible = true;
            this.coltiempo.VisibleIndex = 4;
            this.coltiempo.Width = 90;
            // 
            // colcodigo_servicio
            // 
            this.colcodigo_servicio.Caption = "Mano de Obra";
            this.colcodigo_servicio.FieldName = "codigo_servicio";
            this.colcodigo_servicio.Name = "colcodigo_servicio";
            this.colcodigo_servicio.OptionsColumn.ReadOnly = true;
            this.colcodigo_servicio.Visible = true;
            this.colcodigo_servicio.VisibleIndex = 5;
            this.colcodigo_servicio.Width = 146;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Edit. Servicio";
            this.gridColumn3.ColumnEdit = this.cmdEditarManoObra;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 96;
            // 
            // cmdEditarManoObra
            // 
            this.cmdEditarManoObra.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmdEditarManoObra.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.cmdEditarManoObra.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.cmdEditarManoObra.Appearance.Options.UseBackColor = true;
            this.cmdEditarManoObra.Appearance.Options.UseBorderColor = true;
            this.cmdEditarManoObra.AutoHeight = false;
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            serializableAppearanceObject5.BackColor = System.Drawing.Color.Azure;
            serializableAppearanceObject5.Options.UseBackColor = true;
            this.cmdEditarManoObra.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdEditarManoObra.Name = "cmdEditarManoObra";
            this.cmdEditarManoObra.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdEditarManoObra.Click += new System.EventHandler(this.cmdEditarManoObra_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Quitar Mano Obra";
            this.gridColumn4.ColumnEdit = this.cmdQuitarMano;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            // 
            // cmdQuitarMano
            // 
            this.cmdQuitarMano.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmdQuitarMano.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.cmdQuitarMano.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.cmdQuitarMano.Appearance.Options.UseBackColor = true;
            this.cmdQuitarMano.Appearance.Options.UseBorderColor = true;
            this.cmdQuitarMano.AutoHeight = false;
            editorButtonImageOptions6.Image = global::Galnelin.WorkShop.Properties.Resources.intimidad__2_;
            serializableAppearanceObject9.BackColor = System.Drawing.Color.Azure;
            serializableAppearanceObject9.Options.UseBackColor = true;
            this.cmdQuitarMano.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdQuitarMano.Name = "cmdQuitarMano";
            this.cmdQuitarMano.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdQuitarMano.Click += new System.EventHandler(this.cmdQuitarMano_Click);
            // 
            // txtFamilia
            // 
            this.txtFamilia.BackColor = System.Drawing.Color.White;
            this.txtFamilia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFamilia.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFamilia.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.txtFamilia.Location = new System.Drawing.Point(93, 30);
            this.txtFamilia.MaxLength = 2;
            this.txtFamilia.Multiline = true;
            this.txtFamilia.Name = "txtFamilia";
            this.txtFamilia.Size = new System.Drawing.Size(48, 23);
            this.txtFamilia.TabIndex = 0;
            this.txtFamilia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaEnterP);
            this.txtFamilia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNoLetras);
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox6.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox6.ForeColor = System.Drawing.Color.White;
            this.textBox6.Location = new System.Drawing.Point(9, 27);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(136, 30);
            this.textBox6.TabIndex = 9;
            this.textBox6.Text = "Familia";
            // 
            // txtCategoria
            // 
            this.txtCategoria.BackColor = System.Drawing.Color.White;
            this.txtCategoria.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCategoria.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCategoria.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.txtCategoria.Location = new System.Drawing.Point(252, 30);
            this.txtCategoria.MaxLength = 2;
            this.txtCategoria.Multiline = true;
            this.txtCategoria.Name = "txtCategoria";
            this.txtCategoria.Size = new System.Drawing.Size(49, 23);
            this.txtCategoria.TabIndex = 1;
            this.txtCategoria.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaEnterP);
            this.txtCategoria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNoLetras);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.ForeColor = System.Drawing.Color.White;
            this.textBox2.Location = new System.Drawing.Point(151, 27);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(153, 30);
            this.textBox2.TabIndex = 9;
            this.textBox2.Text = "Categoria";
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.ForeColor = System.Drawing.Color.White;
            this.textBox4.Location = new System.Drawing.Point(310, 27);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(119, 30);
            this.textBox4.TabIndex = 17;
            this.textBox4.Text = "Clase";
            // 
            // txtSubClase
            // 
            this.txtSubClase.BackColor = System.Drawing.Color.White;
            this.txtSubClase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubClase.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubClase.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubClase.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.txtSubClase.Location = new System.Drawing.Point(530, 30);
            this.txtSubClase.MaxLength = 2;
            this.txtSubClase.Multiline = true;
            this.txtSubClase.Name = "txtSubClase";
            this.txtSubClase.Size = new System.Drawing.Size(46, 23);
            this.txtSubClase.TabIndex = 3;
            this.txtSubClase.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSubClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaEnterP);
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox8.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox8.ForeColor = System.Drawing.Color.White;
            this.textBox8.Location = new System.Drawing.Point(435, 27);
            this.textBox8.Multiline = true;
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(144, 30);
            this.textBox8.TabIndex = 19;
            this.textBox8.Text = "Subclase";
            // 
            // txtClase
            // 
            this.txtClase.BackColor = System.Drawing.Color.White;
            this.txtClase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtClase.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClase.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.txtClase.Location = new System.Drawing.Point(378, 30);
            this.txtClase.MaxLength = 2;
            this.txtClase.Multiline = true;
            this.txtClase.Name = "txtClase";
            this.txtClase.Size = new System.Drawing.Size(49, 23);
            this.txtClase.TabIndex = 2;
            this.txtClase.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaEnterP);
            this.txtClase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNoLetras);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmdBuscar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.cmdBuscar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBuscar.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBuscar.ForeColor = System.Drawing.Color.White;
            this.cmdBuscar.Image = global::Galnelin.WorkShop.Properties.Resources.busqueda;
            this.cmdBuscar.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdBuscar.Location = new System.Drawing.Point(633, 10);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(158, 47);
            this.cmdBuscar.TabIndex = 4;
            this.cmdBuscar.Text = "Cargar Lista";
            this.cmdBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdBuscar.UseVisualStyleBackColor = false;
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            this.cmdBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaEnterP);
            // 
            // cmdActualizaTiempos
            // 
            this.cmdActualizaTiempos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmdActualizaTiempos.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.cmdActualizaTiempos.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdActualizaTiempos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdActualizaTiempos.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdActualizaTiempos.ForeColor = System.Drawing.Color.White;
            this.cmdActualizaTiempos.Image = global::Galnelin.WorkShop.Properties.Resources.xclock;
            this.cmdActualizaTiempos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdActualizaTiempos.Location = new System.Drawing.Point(805, 10);
            this.cmdActualizaTiempos.Name = "cmdActualizaTiempos";
            this.cmdActualizaTiempos.Size = new System.Drawing.Size(156, 47);
            this.cmdActualizaTiempos.TabIndex = 20;
            this.cmdActualizaTiempos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdActualizaTiempos.UseVisualStyleBackColor = false;
            this.cmdActualizaTiempos.Click += new System.EventHandler(this.cmdActualizaTiempos_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // ctl_busquedaManoObra1
            // 
            this.ctl_busquedaManoObra1.BackColor = System.Drawing.Color.White;
            this.ctl_busquedaManoObra1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_busquedaManoObra1.Location = new System.Drawing.Point(2, 2);
            this.ctl_busquedaManoObra1.Name = "ctl_busquedaManoObra1";
            this.ctl_busquedaManoObra1.Pro_pgsConnection = null;
            this.ctl_busquedaManoObra1.Size = new System.Drawing.Size(679, 411);
            this.ctl_busquedaManoObra1.TabIndex = 22;
            // 
            // popupBusqueda
            // 
            this.popupBusqueda.Controls.Add(this.flyoutPanelControl1);
            this.popupBusqueda.Location = new System.Drawing.Point(157, 184);
            this.popupBusqueda.Name = "popupBusqueda";
            this.popupBusqueda.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupBusqueda.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.popupBusqueda.OwnerControl = this;
            this.popupBusqueda.Size = new System.Drawing.Size(683, 415);
            this.popupBusqueda.TabIndex = 23;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.ctl_busquedaManoObra1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupBusqueda;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(683, 415);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // txtSuma
            // 
            this.txtSuma.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSuma.Location = new System.Drawing.Point(849, 16);
            this.txtSuma.Name = "txtSuma";
            this.txtSuma.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuma.Properties.Appearance.Options.UseFont = true;
            this.txtSuma.Properties.AutoHeight = false;
            this.txtSuma.Properties.NullValuePrompt = "Tiempos...";
            this.txtSuma.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSuma.Size = new System.Drawing.Size(107, 35);
            this.txtSuma.TabIndex = 24;
            // 
            // cmdActualizaManoObra
            // 
            this.cmdActualizaManoObra.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmdActualizaManoObra.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.cmdActualizaManoObra.Appearance.Options.UseBackColor = true;
            this.cmdActualizaManoObra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdActualizaManoObra.ImageOptions.Image")));
            this.cmdActualizaManoObra.Location = new System.Drawing.Point(967, 10);
            this.cmdActualizaManoObra.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cmdActualizaManoObra.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdActualizaManoObra.Name = "cmdActualizaManoObra";
            this.cmdActualizaManoObra.Size = new System.Drawing.Size(156, 45);
            this.cmdActualizaManoObra.TabIndex = 25;
            this.cmdActualizaManoObra.Click += new System.EventHandler(this.cmdActualizaManoObra_Click);
            // 
            // txtManoObra
            // 
            this.txtManoObra.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtManoObra.Location = new System.Drawing.Point(1012, 15);
            this.txtManoObra.Name = "txtManoObra";
            this.txtManoObra.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtManoObra.Properties.Appearance.Options.UseFont = true;
            this.txtManoObra.Properties.AutoHeight = false;
            this.txtManoObra.Properties.NullValuePrompt = "Mano de obra...";
            this.txtManoObra.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtManoObra.Size = new System.Drawing.Size(107, 35);
            this.txtManoObra.TabIndex = 26;
            // 
            // cmdQuitarManoObraLista
            // 
            this.cmdQuitarManoObraLista.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmdQuitarManoObraLista.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.cmdQuitarManoObraLista.Appearance.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdQuitarManoObraLista.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdQuitarManoObraLista.Appearance.Options.UseBackColor = true;
            this.cmdQuitarManoObraLista.Appearance.Options.UseFont = true;
            this.cmdQuitarManoObraLista.Appearance.Options.UseForeColor = true;
            this.cmdQuitarManoObraLista.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuitarManoObraLista.ImageOptions.Image")));
            this.cmdQuitarManoObraLista.Location = new System.Drawing.Point(1132, 10);
            this.cmdQuitarManoObraLista.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cmdQuitarManoObraLista.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdQuitarManoObraLista.Name = "cmdQuitarManoObraLista";
            this.cmdQuitarManoObraLista.Size = new System.Drawing.Size(156, 45);
            this.cmdQuitarManoObraLista.TabIndex = 27;
            this.cmdQuitarManoObraLista.Text = "Quitar Mano";
            this.cmdQuitarManoObraLista.Click += new System.EventHandler(this.cmdQuitarManoObraLista_Click);
            // 
            // frmMantenimientoTiempoOperacionTaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1300, 464);
            this.Controls.Add(this.cmdQuitarManoObraLista);
            this.Controls.Add(this.txtManoObra);
            this.Controls.Add(this.cmdActualizaManoObra);
            this.Controls.Add(this.txtSuma);
            this.Controls.Add(this.popupBusqueda);
            this.Controls.Add(this.cmdActualizaTiempos);
            this.Controls.Add(this.cmdBuscar);
            this.Controls.Add(this.txtClase);
            this.Controls.Add(this.txtSubClase);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.txtCategoria);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.txtFamilia);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.gridControl1);
            this.Name = "frmMantenimientoTiempoOperacionTaller";
            this.Text = "Mantenimiento de Tiempopor Operaciones de Taller";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaEnterP);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMantenimientoTiempoOperacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEditarManoObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdQuitarMano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBusqueda)).EndInit();
            this.popupBusqueda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSuma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManoObra.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private dsMantenimientoTiempoOperacion dsMantenimientoTiempoOperacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdVer;
        private System.Windows.Forms.TextBox txtFamilia;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox txtCategoria;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox txtSubClase;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox txtClase;
        private System.Windows.Forms.Button cmdBuscar;
        private System.Windows.Forms.Button cmdActualizaTiempos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colfam;
        private DevExpress.XtraGrid.Columns.GridColumn colcat;
        private DevExpress.XtraGrid.Columns.GridColumn colscl;
        private DevExpress.XtraGrid.Columns.GridColumn colcl;
        private DevExpress.XtraGrid.Columns.GridColumn coltiempo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo_servicio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdEditarManoObra;
        private ctl_busquedaManoObra ctl_busquedaManoObra1;
        private DevExpress.Utils.FlyoutPanel popupBusqueda;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.TextEdit txtSuma;
        private DevExpress.XtraEditors.TextEdit txtManoObra;
        private DevExpress.XtraEditors.SimpleButton cmdActualizaManoObra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdQuitarMano;
        private DevExpress.XtraEditors.SimpleButton cmdQuitarManoObraLista;
    }
}
