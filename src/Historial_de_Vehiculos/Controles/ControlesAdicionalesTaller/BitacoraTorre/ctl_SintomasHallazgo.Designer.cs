namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.BitacoraTorre
{
    partial class ctl_SintomasHallazgo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_SintomasHallazgo));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.picCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dsCotizacionPopup1 = new Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.DataSet.dsCotizacionPopup();
            this.gridSintomas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid_sintomas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsintomas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridHallazgos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid_hallazgos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhallazgos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colrecomendacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupViewMultimedia = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_multimedia_player1 = new Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia.ctl_multimedia_player();
            this.popupImagen = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl3 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_ViewImagen1 = new Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia.ctl_ViewImagen();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.panelMultimedia = new System.Windows.Forms.Panel();
            this.cmdVerMedida = new DevExpress.XtraEditors.PictureEdit();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmdMultimedia = new DevExpress.XtraEditors.SimpleButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.popupMultimedia = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmdRecordMedia = new DevExpress.XtraEditors.SimpleButton();
            this.cmdVideoMedia = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCamaraMedia = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCotizacionPopup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSintomas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHallazgos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupViewMultimedia)).BeginInit();
            this.popupViewMultimedia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupImagen)).BeginInit();
            this.popupImagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).BeginInit();
            this.flyoutPanelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.panelMultimedia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerMedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMultimedia)).BeginInit();
            this.popupMultimedia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.picCerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(615, 38);
            this.panel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(326, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(250, 38);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "SINTOMAS";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(326, 38);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "HALLAZGOS / RECOMENDACION";
            // 
            // picCerrar
            // 
            this.picCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCerrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.picCerrar.EditValue = resources.GetObject("picCerrar.EditValue");
            this.picCerrar.Location = new System.Drawing.Point(576, 0);
            this.picCerrar.Name = "picCerrar";
            this.picCerrar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCerrar.Size = new System.Drawing.Size(39, 38);
            this.picCerrar.TabIndex = 2;
            this.picCerrar.Click += new System.EventHandler(this.pictureEdit1_Click);
            this.picCerrar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gridControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(326, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(289, 260);
            this.panel3.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "Sintomas";
            this.gridControl1.DataSource = this.dsCotizacionPopup1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridSintomas;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.gridControl1.Size = new System.Drawing.Size(289, 260);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSintomas});
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // dsCotizacionPopup1
            // 
            this.dsCotizacionPopup1.DataSetName = "dsCotizacionPopup";
            this.dsCotizacionPopup1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridSintomas
            // 
            this.gridSintomas.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridSintomas.Appearance.Row.Options.UseFont = true;
            this.gridSintomas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_sintomas,
            this.colsintomas});
            this.gridSintomas.GridControl = this.gridControl1;
            this.gridSintomas.Name = "gridSintomas";
            this.gridSintomas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridSintomas.OptionsView.RowAutoHeight = true;
            this.gridSintomas.OptionsView.ShowColumnHeaders = false;
            this.gridSintomas.OptionsView.ShowGroupPanel = false;
            this.gridSintomas.OptionsView.ShowIndicator = false;
            this.gridSintomas.RowHeight = 30;
            // 
            // colid_sintomas
            // 
            this.colid_sintomas.FieldName = "id_sintomas";
            this.colid_sintomas.Name = "colid_sintomas";
            // 
            // colsintomas
            // 
            this.colsintomas.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colsintomas.FieldName = "sintomas";
            this.colsintomas.Name = "colsintomas";
            this.colsintomas.OptionsColumn.AllowEdit = false;
            this.colsintomas.Visible = true;
            this.colsintomas.VisibleIndex = 0;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl2);
            this.panel4.Controls.Add(this.popupViewMultimedia);
            this.panel4.Controls.Add(this.popupImagen);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(326, 260);
            this.panel4.TabIndex = 2;
            // 
            // gridControl2
            // 
            this.gridControl2.DataMember = "Hallazgos";
            this.gridControl2.DataSource = this.dsCotizacionPopup1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridHallazgos;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControl2.Size = new System.Drawing.Size(326, 260);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridHallazgos});
            this.gridControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // gridHallazgos
            // 
            this.gridHallazgos.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridHallazgos.Appearance.Row.Options.UseFont = true;
            this.gridHallazgos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_hallazgos,
            this.colhallazgos,
            this.colrecomendacion});
            this.gridHallazgos.GridControl = this.gridControl2;
            this.gridHallazgos.Name = "gridHallazgos";
            this.gridHallazgos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridHallazgos.OptionsView.RowAutoHeight = true;
            this.gridHallazgos.OptionsView.ShowColumnHeaders = false;
            this.gridHallazgos.OptionsView.ShowGroupPanel = false;
            this.gridHallazgos.OptionsView.ShowIndicator = false;
            this.gridHallazgos.RowHeight = 30;
            // 
            // colid_hallazgos
            // 
            this.colid_hallazgos.FieldName = "id_hallazgos";
            this.colid_hallazgos.Name = "colid_hallazgos";
            // 
            // colhallazgos
            // 
            this.colhallazgos.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colhallazgos.FieldName = "hallazgos";
            this.colhallazgos.Name = "colhallazgos";
            this.colhallazgos.OptionsColumn.AllowEdit = false;
            this.colhallazgos.Visible = true;
            this.colhallazgos.VisibleIndex = 0;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colrecomendacion
            // 
            this.colrecomendacion.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colrecomendacion.FieldName = "recomendacion";
            this.colrecomendacion.Name = "colrecomendacion";
            this.colrecomendacion.OptionsColumn.AllowEdit = false;
            this.colrecomendacion.Visible = true;
            this.colrecomendacion.VisibleIndex = 1;
            // 
            // popupViewMultimedia
            // 
            this.popupViewMultimedia.Controls.Add(this.flyoutPanelControl2);
            this.popupViewMultimedia.Location = new System.Drawing.Point(147, 12);
            this.popupViewMultimedia.Name = "popupViewMultimedia";
            this.popupViewMultimedia.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupViewMultimedia.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.popupViewMultimedia.OwnerControl = this;
            this.popupViewMultimedia.Size = new System.Drawing.Size(814, 514);
            this.popupViewMultimedia.TabIndex = 1;
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.ctl_multimedia_player1);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.popupViewMultimedia;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(814, 514);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // ctl_multimedia_player1
            // 
            this.ctl_multimedia_player1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_multimedia_player1.Location = new System.Drawing.Point(2, 2);
            this.ctl_multimedia_player1.Name = "ctl_multimedia_player1";
            this.ctl_multimedia_player1.Size = new System.Drawing.Size(810, 510);
            this.ctl_multimedia_player1.TabIndex = 0;
            // 
            // popupImagen
            // 
            this.popupImagen.Controls.Add(this.flyoutPanelControl3);
            this.popupImagen.Location = new System.Drawing.Point(68, 30);
            this.popupImagen.Name = "popupImagen";
            this.popupImagen.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupImagen.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.popupImagen.OwnerControl = this;
            this.popupImagen.Size = new System.Drawing.Size(713, 433);
            this.popupImagen.TabIndex = 3;
            // 
            // flyoutPanelControl3
            // 
            this.flyoutPanelControl3.Controls.Add(this.ctl_ViewImagen1);
            this.flyoutPanelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl3.FlyoutPanel = this.popupImagen;
            this.flyoutPanelControl3.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl3.Name = "flyoutPanelControl3";
            this.flyoutPanelControl3.Size = new System.Drawing.Size(713, 433);
            this.flyoutPanelControl3.TabIndex = 0;
            // 
            // ctl_ViewImagen1
            // 
            this.ctl_ViewImagen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_ViewImagen1.Location = new System.Drawing.Point(2, 2);
            this.ctl_ViewImagen1.Name = "ctl_ViewImagen1";
            this.ctl_ViewImagen1.Size = new System.Drawing.Size(709, 429);
            this.ctl_ViewImagen1.TabIndex = 2;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(452, 77);
            this.memoEdit1.TabIndex = 3;
            this.memoEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // panelMultimedia
            // 
            this.panelMultimedia.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelMultimedia.Controls.Add(this.cmdVerMedida);
            this.panelMultimedia.Controls.Add(this.panel9);
            this.panelMultimedia.Controls.Add(this.cmdMultimedia);
            this.panelMultimedia.Controls.Add(this.panel8);
            this.panelMultimedia.Controls.Add(this.panel7);
            this.panelMultimedia.Controls.Add(this.panel5);
            this.panelMultimedia.Controls.Add(this.memoEdit1);
            this.panelMultimedia.Controls.Add(this.panel2);
            this.panelMultimedia.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMultimedia.Location = new System.Drawing.Point(0, 298);
            this.panelMultimedia.Name = "panelMultimedia";
            this.panelMultimedia.Size = new System.Drawing.Size(615, 77);
            this.panelMultimedia.TabIndex = 2;
            // 
            // cmdVerMedida
            // 
            this.cmdVerMedida.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdVerMedida.EditValue = global::Galnelin.WorkShop.Properties.Resources.tape_measure2;
            this.cmdVerMedida.Location = new System.Drawing.Point(458, 5);
            this.cmdVerMedida.Name = "cmdVerMedida";
            this.cmdVerMedida.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdVerMedida.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.cmdVerMedida.Size = new System.Drawing.Size(74, 67);
            this.cmdVerMedida.TabIndex = 48;
            this.cmdVerMedida.Click += new System.EventHandler(this.cmdVerMedida_Click);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(532, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(5, 67);
            this.panel9.TabIndex = 47;
            // 
            // cmdMultimedia
            // 
            this.cmdMultimedia.Appearance.BackColor = System.Drawing.Color.White;
            this.cmdMultimedia.Appearance.Options.UseBackColor = true;
            this.cmdMultimedia.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmdMultimedia.AppearanceHovered.Options.UseBackColor = true;
            this.cmdMultimedia.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdMultimedia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdMultimedia.ImageOptions.Image")));
            this.cmdMultimedia.Location = new System.Drawing.Point(537, 5);
            this.cmdMultimedia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cmdMultimedia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdMultimedia.Name = "cmdMultimedia";
            this.cmdMultimedia.Size = new System.Drawing.Size(73, 67);
            this.cmdMultimedia.TabIndex = 42;
            this.cmdMultimedia.Click += new System.EventHandler(this.cmdMultimedia_Click);
            this.cmdMultimedia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(457, 72);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(153, 5);
            this.panel8.TabIndex = 46;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(457, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(153, 5);
            this.panel7.TabIndex = 45;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(452, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 77);
            this.panel5.TabIndex = 44;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(610, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 77);
            this.panel2.TabIndex = 43;
            // 
            // popupMultimedia
            // 
            this.popupMultimedia.Controls.Add(this.flyoutPanelControl1);
            this.popupMultimedia.Location = new System.Drawing.Point(303, 122);
            this.popupMultimedia.Name = "popupMultimedia";
            this.popupMultimedia.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupMultimedia.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.popupMultimedia.Options.CloseOnOuterClick = true;
            this.popupMultimedia.OwnerControl = this;
            this.popupMultimedia.Size = new System.Drawing.Size(247, 80);
            this.popupMultimedia.TabIndex = 3;
            this.popupMultimedia.Hidden += new DevExpress.Utils.FlyoutPanelEventHandler(this.popupMultimedia_Hidden);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.flyoutPanelControl1.Appearance.Options.UseBackColor = true;
            this.flyoutPanelControl1.Controls.Add(this.panel6);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupMultimedia;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(247, 80);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmdRecordMedia);
            this.panel6.Controls.Add(this.cmdVideoMedia);
            this.panel6.Controls.Add(this.cmdCamaraMedia);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(2, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(243, 76);
            this.panel6.TabIndex = 46;
            // 
            // cmdRecordMedia
            // 
            this.cmdRecordMedia.Appearance.BackColor = System.Drawing.Color.White;
            this.cmdRecordMedia.Appearance.Options.UseBackColor = true;
            this.cmdRecordMedia.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmdRecordMedia.AppearanceHovered.Options.UseBackColor = true;
            this.cmdRecordMedia.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdRecordMedia.ImageOptions.Image = global::Galnelin.WorkShop.Properties.Resources.volumen_colores;
            this.cmdRecordMedia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdRecordMedia.Location = new System.Drawing.Point(172, 3);
            this.cmdRecordMedia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cmdRecordMedia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdRecordMedia.Name = "cmdRecordMedia";
            this.cmdRecordMedia.Size = new System.Drawing.Size(68, 69);
            this.cmdRecordMedia.TabIndex = 44;
            this.cmdRecordMedia.Click += new System.EventHandler(this.cmdRecordMedia_Click);
            this.cmdRecordMedia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // cmdVideoMedia
            // 
            this.cmdVideoMedia.Appearance.BackColor = System.Drawing.Color.White;
            this.cmdVideoMedia.Appearance.Options.UseBackColor = true;
            this.cmdVideoMedia.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmdVideoMedia.AppearanceHovered.Options.UseBackColor = true;
            this.cmdVideoMedia.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdVideoMedia.ImageOptions.Image = global::Galnelin.WorkShop.Properties.Resources.camara_de_video_negra1;
            this.cmdVideoMedia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdVideoMedia.Location = new System.Drawing.Point(4, 1);
            this.cmdVideoMedia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cmdVideoMedia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdVideoMedia.Name = "cmdVideoMedia";
            this.cmdVideoMedia.Size = new System.Drawing.Size(68, 69);
            this.cmdVideoMedia.TabIndex = 45;
            this.cmdVideoMedia.Click += new System.EventHandler(this.cmdVideoMedia_Click);
            this.cmdVideoMedia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // cmdCamaraMedia
            // 
            this.cmdCamaraMedia.Appearance.BackColor = System.Drawing.Color.White;
            this.cmdCamaraMedia.Appearance.Options.UseBackColor = true;
            this.cmdCamaraMedia.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmdCamaraMedia.AppearanceHovered.Options.UseBackColor = true;
            this.cmdCamaraMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCamaraMedia.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdCamaraMedia.ImageOptions.Image = global::Galnelin.WorkShop.Properties.Resources.camara_de_fotos_negra;
            this.cmdCamaraMedia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdCamaraMedia.Location = new System.Drawing.Point(88, 3);
            this.cmdCamaraMedia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cmdCamaraMedia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdCamaraMedia.Name = "cmdCamaraMedia";
            this.cmdCamaraMedia.Size = new System.Drawing.Size(68, 69);
            this.cmdCamaraMedia.TabIndex = 43;
            this.cmdCamaraMedia.Click += new System.EventHandler(this.cmdCamaraMedia_Click);
            this.cmdCamaraMedia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // ctl_SintomasHallazgo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelMultimedia);
            this.Controls.Add(this.popupMultimedia);
            this.Name = "ctl_SintomasHallazgo";
            this.Size = new System.Drawing.Size(615, 375);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCotizacionPopup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSintomas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHallazgos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupViewMultimedia)).EndInit();
            this.popupViewMultimedia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupImagen)).EndInit();
            this.popupImagen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).EndInit();
            this.flyoutPanelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.panelMultimedia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerMedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMultimedia)).EndInit();
            this.popupMultimedia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit picCerrar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridHallazgos;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSintomas;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.DataSet.dsCotizacionPopup dsCotizacionPopup1;
        private DevExpress.XtraGrid.Columns.GridColumn colid_sintomas;
        private DevExpress.XtraGrid.Columns.GridColumn colsintomas;
        private DevExpress.XtraGrid.Columns.GridColumn colid_hallazgos;
        private DevExpress.XtraGrid.Columns.GridColumn colhallazgos;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.Panel panelMultimedia;
        private DevExpress.XtraEditors.SimpleButton cmdMultimedia;
        private DevExpress.Utils.FlyoutPanel popupMultimedia;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.SimpleButton cmdRecordMedia;
        private DevExpress.XtraEditors.SimpleButton cmdVideoMedia;
        private DevExpress.XtraEditors.SimpleButton cmdCamaraMedia;
        private DevExpress.Utils.FlyoutPanel popupViewMultimedia;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia.ctl_multimedia_player ctl_multimedia_player1;
        private DevExpress.Utils.FlyoutPanel popupImagen;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl3;
        private Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia.ctl_ViewImagen ctl_ViewImagen1;
        private DevExpress.XtraGrid.Columns.GridColumn colrecomendacion;
        private DevExpress.XtraEditors.PictureEdit cmdVerMedida;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
    }
}
