namespace Galnelin.WorkShop
{
    partial class frmMantenimientoTiposPropiedades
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tipopropiedades", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("propiedadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Borrar", 0);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPropiedades1 = new Galnelin.WorkShop.DataSets.dsPropiedades();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.cmdRefrescar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPropiedades1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "tipopropiedades";
            this.grdDetalle.DataSource = this.dsPropiedades1;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Código ";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 49;
            ultraGridColumn2.Header.Caption = "Descripción de Propiedad";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 373;
            appearance7.Image = global::Galnelin.WorkShop.Properties.Resources.delete;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn3.CellAppearance = appearance7;
            appearance8.Image = global::Galnelin.WorkShop.Properties.Resources.delete;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn3.CellButtonAppearance = appearance8;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.Location = new System.Drawing.Point(3, 3);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(478, 214);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.Text = "Detalle de Propiedades";
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown_1);
            this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
            this.grdDetalle.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowUpdate);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            // 
            // dsPropiedades1
            // 
            this.dsPropiedades1.DataSetName = "dsPropiedades";
            this.dsPropiedades1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdSalir
            // 
            appearance5.Image = global::Galnelin.WorkShop.Properties.Resources.door_out;
            this.cmdSalir.Appearance = appearance5;
            this.cmdSalir.Location = new System.Drawing.Point(369, 218);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(112, 43);
            this.cmdSalir.TabIndex = 2;
            this.cmdSalir.Text = "Salir [ F12 ]";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            this.cmdSalir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown_1);
            // 
            // cmdRefrescar
            // 
            appearance6.Image = global::Galnelin.WorkShop.Properties.Resources.arrow_refresh1;
            this.cmdRefrescar.Appearance = appearance6;
            this.cmdRefrescar.Location = new System.Drawing.Point(3, 218);
            this.cmdRefrescar.Name = "cmdRefrescar";
            this.cmdRefrescar.Size = new System.Drawing.Size(136, 43);
            this.cmdRefrescar.TabIndex = 1;
            this.cmdRefrescar.Text = "Recargar Datos [ F5 ]";
            this.cmdRefrescar.Click += new System.EventHandler(this.cmdRefrescar_Click);
            this.cmdRefrescar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown_1);
            // 
            // frmMantenimientoTiposPropiedades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 263);
            this.Controls.Add(this.cmdRefrescar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmMantenimientoTiposPropiedades";
            this.Text = "Mantenimiento de Tipos de Propiedades";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPropiedades1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private Galnelin.WorkShop.DataSets.dsPropiedades dsPropiedades1;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraButton cmdRefrescar;
    }
}
