namespace Galnelin.WorkShop {
    partial class frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tipopropiedades", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("propiedadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Propiedades", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("propiedadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valor");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificar = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregarNuevaPropiedad = new Infragistics.Win.Misc.UltraButton();
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsPropiedades1 = new Galnelin.WorkShop.DataSets.dsPropiedades();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cEspecificacionSeleccion1 = new Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPropiedades1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grdDetalle);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(415, 169);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Location = new System.Drawing.Point(127, 264);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(419, 195);
            this.ultraTabControl1.TabIndex = 1;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "OTRAS PROPIEDADES  DEL VEHICULO";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(415, 169);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Galnelin.WorkShop.Properties.Resources.door_out;
            this.cmdSalir.Appearance = appearance1;
            this.cmdSalir.Location = new System.Drawing.Point(459, 460);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(91, 46);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Salir [ F12 ]";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            this.cmdSalir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdModificar_KeyDown);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Galnelin.WorkShop.Properties.Resources.disk;
            this.cmdModificar.Appearance = appearance2;
            this.cmdModificar.Location = new System.Drawing.Point(243, 460);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(108, 46);
            this.cmdModificar.TabIndex = 2;
            this.cmdModificar.Text = "Modificar [ F9 ]";
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            this.cmdModificar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdModificar_KeyDown);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cEspecificacionSeleccion1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(127, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(419, 254);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Datos de Vehiculo";
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = global::Galnelin.WorkShop.Properties.Resources.page_white;
            this.cmdNuevo.Appearance = appearance3;
            this.cmdNuevo.Location = new System.Drawing.Point(351, 460);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(108, 46);
            this.cmdNuevo.TabIndex = 3;
            this.cmdNuevo.Text = "Nuevo [ F5 ] ";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            this.cmdNuevo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdModificar_KeyDown);
            // 
            // cmdAgregarNuevaPropiedad
            // 
            this.cmdAgregarNuevaPropiedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance4.Image = global::Galnelin.WorkShop.Properties.Resources.add1;
            this.cmdAgregarNuevaPropiedad.Appearance = appearance4;
            this.cmdAgregarNuevaPropiedad.Location = new System.Drawing.Point(3, 461);
            this.cmdAgregarNuevaPropiedad.Name = "cmdAgregarNuevaPropiedad";
            this.cmdAgregarNuevaPropiedad.Size = new System.Drawing.Size(132, 46);
            this.cmdAgregarNuevaPropiedad.TabIndex = 5;
            this.cmdAgregarNuevaPropiedad.Text = "Crear Nuevo Tipo de Propiedad";
            this.cmdAgregarNuevaPropiedad.Click += new System.EventHandler(this.cmdAgregarNuevaPropiedad_Click);
            this.cmdAgregarNuevaPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdModificar_KeyDown);
            // 
            // ultraCombo1
            // 
            this.ultraCombo1.CheckedListSettings.CheckStateMember = "";
            this.ultraCombo1.DataMember = "tipopropiedades";
            this.ultraCombo1.DataSource = this.dsPropiedades1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Descripción de la Propiedad";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(377, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraCombo1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.ultraCombo1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraCombo1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraCombo1.DisplayMember = "descripcion";
            this.ultraCombo1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraCombo1.Location = new System.Drawing.Point(3, 23);
            this.ultraCombo1.Name = "ultraCombo1";
            this.ultraCombo1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ultraCombo1.Size = new System.Drawing.Size(100, 22);
            this.ultraCombo1.TabIndex = 12;
            this.ultraCombo1.ValueMember = "propiedadid";
            this.ultraCombo1.Visible = false;
            // 
            // dsPropiedades1
            // 
            this.dsPropiedades1.DataSetName = "dsPropiedades";
            this.dsPropiedades1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "Propiedades";
            this.grdDetalle.DataSource = this.dsPropiedades1;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalle.DisplayLayout.Appearance = appearance5;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn3.EditorComponent = this.ultraCombo1;
            ultraGridColumn3.Header.Caption = "Propiedad";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 285;
            ultraGridColumn4.Header.Caption = "Valor";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 109;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(415, 169);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.Text = "Detalle";
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowUpdate);
            // 
            // ultraPictureBox1
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox1.Appearance = appearance6;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(3, 4);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(118, 455);
            this.ultraPictureBox1.TabIndex = 6;
            // 
            // cEspecificacionSeleccion1
            // 
            this.cEspecificacionSeleccion1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cEspecificacionSeleccion1.Location = new System.Drawing.Point(13, 19);
            this.cEspecificacionSeleccion1.Name = "cEspecificacionSeleccion1";
            this.cEspecificacionSeleccion1.Size = new System.Drawing.Size(396, 226);
            this.cEspecificacionSeleccion1.TabIndex = 0;
            this.cEspecificacionSeleccion1.TeclaPresionada += new System.Windows.Forms.KeyEventHandler(this.cEspecificacionSeleccion1_TeclaPresionada);
            this.cEspecificacionSeleccion1.EspecificacionCompleta += new Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion.EspecificacionCompletaHadler(this.cEspecificacionSeleccion1_EspecificacionCompleta);
            this.cEspecificacionSeleccion1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cEspecificacionSeleccion1_KeyDown);
            // 
            // frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 508);
            this.Controls.Add(this.cmdAgregarNuevaPropiedad);
            this.Controls.Add(this.ultraCombo1);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos";
            this.Text = "Mantenimiento de Propiedades Adicionales de Vehiculos";
            this.Load += new System.EventHandler(this.frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPropiedades1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion cEspecificacionSeleccion1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraButton cmdModificar;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Galnelin.WorkShop.DataSets.dsPropiedades dsPropiedades1;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
        private Infragistics.Win.Misc.UltraButton cmdAgregarNuevaPropiedad;
    }
}
