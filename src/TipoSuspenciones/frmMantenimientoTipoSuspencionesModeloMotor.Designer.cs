namespace Galnelin.WorkShop.TipoSuspenciones
{
    partial class frmMantenimientoTipoSuspencionesModeloMotor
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceCancelar = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItemBaja = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemAlta = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Suspenciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTipoSuspencionId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTipoSuspencion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDescripcion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearanceDescripcion = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colBorrar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearanceBorrarCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBorrarButton = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceAceptar = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRefrescar = new Infragistics.Win.Appearance();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tipoSuspenciones1 = new Galnelin.WorkShop.TipoSuspenciones.TipoSuspenciones();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdRefrescar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoSuspenciones1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearanceCancelar.Image = global::Galnelin.WorkShop.Properties.Resources.door_out;
            this.cmdCancelar.Appearance = appearanceCancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(259, 135);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(99, 40);
            this.cmdCancelar.TabIndex = 1;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItemBaja.DataValue = 1;
            valueListItemBaja.DisplayText = "Suspención Baja";
            valueListItemAlta.DataValue = 2;
            valueListItemAlta.DisplayText = "Suspención Alta";
            this.ultraComboEditor1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemBaja,
            valueListItemAlta});
            this.ultraComboEditor1.Location = new System.Drawing.Point(3, 156);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(52, 21);
            this.ultraComboEditor1.TabIndex = 2;
            this.ultraComboEditor1.Visible = false;
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "Suspenciones";
            this.grdDetalle.DataSource = this.tipoSuspenciones1;
            colTipoSuspencionId.Header.VisiblePosition = 0;
            colTipoSuspencionId.Hidden = true;
            colTipoSuspencion.EditorComponent = this.ultraComboEditor1;
            colTipoSuspencion.Header.Caption = "Tipo de Suspención";
            colTipoSuspencion.Header.VisiblePosition = 1;
            colTipoSuspencion.Width = 252;
            colDescripcion.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearanceDescripcion.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearanceDescripcion.ImageVAlign = Infragistics.Win.VAlign.Middle;
            colDescripcion.CellAppearance = appearanceDescripcion;
            colDescripcion.Header.VisiblePosition = 2;
            colDescripcion.Hidden = true;
            appearanceBorrarCell.Image = global::Galnelin.WorkShop.Properties.Resources.delete;
            appearanceBorrarCell.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearanceBorrarCell.ImageVAlign = Infragistics.Win.VAlign.Middle;
            colBorrar.CellAppearance = appearanceBorrarCell;
            appearanceBorrarButton.Image = global::Galnelin.WorkShop.Properties.Resources.delete;
            appearanceBorrarButton.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearanceBorrarButton.ImageVAlign = Infragistics.Win.VAlign.Middle;
            colBorrar.CellButtonAppearance = appearanceBorrarButton;
            colBorrar.EditorComponent = null;
            colBorrar.Header.Caption = "Borrar";
            colBorrar.Header.VisiblePosition = 3;
            colBorrar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            colBorrar.Width = 46;
            ultraGridBand1.Columns.AddRange(new object[] {
            colTipoSuspencionId,
            colTipoSuspencion,
            colDescripcion,
            colBorrar});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.Location = new System.Drawing.Point(7, 7);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(351, 122);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.grdDetalle_CellDataError);
            // 
            // tipoSuspenciones1
            // 
            this.tipoSuspenciones1.DataSetName = "TipoSuspenciones";
            this.tipoSuspenciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearanceAceptar.Image = global::Galnelin.WorkShop.Properties.Resources.accept1;
            this.cmdAceptar.Appearance = appearanceAceptar;
            this.cmdAceptar.Location = new System.Drawing.Point(156, 135);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(99, 40);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Guardar y Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdRefrescar
            // 
            this.cmdRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearanceRefrescar.Image = global::Galnelin.WorkShop.Properties.Resources.arrow_refresh;
            this.cmdRefrescar.Appearance = appearanceRefrescar;
            this.cmdRefrescar.Location = new System.Drawing.Point(12, 135);
            this.cmdRefrescar.Name = "cmdRefrescar";
            this.cmdRefrescar.Size = new System.Drawing.Size(79, 40);
            this.cmdRefrescar.TabIndex = 4;
            this.cmdRefrescar.Text = "Recargar";
            this.cmdRefrescar.Click += new System.EventHandler(this.cmdRefrescar_Click);
            // 
            // frmMantenimientoTipoSuspencionesModeloMotor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 180);
            this.Controls.Add(this.cmdRefrescar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.ultraComboEditor1);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grdDetalle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMantenimientoTipoSuspencionesModeloMotor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento de Tipos de Suspención para un Modelo Motor";
            this.Load += new System.EventHandler(this.frmMantenimientoTipoSuspencionesModeloMotor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoSuspenciones1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Galnelin.WorkShop.TipoSuspenciones.TipoSuspenciones tipoSuspenciones1;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdRefrescar;
    }
}
