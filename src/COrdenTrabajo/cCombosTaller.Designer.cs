namespace Galnelin.WorkShop.COrdenTrabajo
{
    partial class cCombosTaller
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("combos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comboid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_productos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_servicios");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_inspecciones");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_productos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comboid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_servicios", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comboid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_inspecciones", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comboid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("combos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comboid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_productos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_servicios");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_inspecciones");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_productos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comboid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_servicios", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comboid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_inspecciones", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comboid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.cmbServicio = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbInspeccion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grdCombos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCombosTaller1 = new Galnelin.WorkShop.DataSets.dsCombosTaller();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtTotalPagarPromociones = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCantidadPromocionesSeleccionadas = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grdPromoProductos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCombosTaller2 = new Galnelin.WorkShop.DataSets.dsCombosTaller();
            this.dsInspeccion1 = new Galnelin.WorkShop.DataSets.dsInspeccion();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInspeccion)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCombos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCombosTaller1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPagarPromociones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadPromocionesSeleccionadas)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPromoProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCombosTaller2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbServicio
            // 
            this.cmbServicio.CheckedListSettings.CheckStateMember = "";
            this.cmbServicio.Location = new System.Drawing.Point(303, 4);
            this.cmbServicio.Name = "cmbServicio";
            this.cmbServicio.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbServicio.Size = new System.Drawing.Size(26, 22);
            this.cmbServicio.TabIndex = 8;
            this.cmbServicio.Visible = false;
            // 
            // cmbInspeccion
            // 
            this.cmbInspeccion.CheckedListSettings.CheckStateMember = "";
            this.cmbInspeccion.Location = new System.Drawing.Point(335, 3);
            this.cmbInspeccion.Name = "cmbInspeccion";
            this.cmbInspeccion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbInspeccion.Size = new System.Drawing.Size(26, 22);
            this.cmbInspeccion.TabIndex = 9;
            this.cmbInspeccion.Visible = false;
            // 
            // ultraLabel3
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(483, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(156, 25);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Total a Pagar Combos Seleccionados:";
            this.ultraLabel3.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grdCombos);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 23);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(277, 232);
            this.panel4.TabIndex = 14;
            // 
            // grdCombos
            // 
            this.grdCombos.DataMember = "combos";
            this.grdCombos.DataSource = this.dsCombosTaller1;
            this.grdCombos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.AddButtonCaption = "promociones";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Combo";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(195, 0);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(26, 0);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.grdCombos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdCombos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdCombos.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdCombos.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdCombos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdCombos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdCombos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdCombos.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdCombos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCombos.Location = new System.Drawing.Point(0, 0);
            this.grdCombos.Name = "grdCombos";
            this.grdCombos.Size = new System.Drawing.Size(277, 232);
            this.grdCombos.TabIndex = 2;
            this.grdCombos.Text = "Combos";
            this.grdCombos.AfterRowActivate += new System.EventHandler(this.grdCombos_AfterRowActivate);
            this.grdCombos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdCombos_CellChange);
            // 
            // dsCombosTaller1
            // 
            this.dsCombosTaller1.DataSetName = "dsCombosTaller";
            this.dsCombosTaller1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.cmbInspeccion);
            this.panel2.Controls.Add(this.cmbServicio);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.txtTotalPagarPromociones);
            this.panel2.Controls.Add(this.txtCantidadPromocionesSeleccionadas);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 255);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(778, 25);
            this.panel2.TabIndex = 13;
            // 
            // txtTotalPagarPromociones
            // 
            appearance2.BackColorDisabled = System.Drawing.Color.White;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance2.ForeColorDisabled = System.Drawing.Color.Blue;
            this.txtTotalPagarPromociones.Appearance = appearance2;
            this.txtTotalPagarPromociones.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalPagarPromociones.Enabled = false;
            this.txtTotalPagarPromociones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPagarPromociones.Location = new System.Drawing.Point(639, 0);
            this.txtTotalPagarPromociones.Name = "txtTotalPagarPromociones";
            this.txtTotalPagarPromociones.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalPagarPromociones.Size = new System.Drawing.Size(139, 21);
            this.txtTotalPagarPromociones.TabIndex = 6;
            this.txtTotalPagarPromociones.Visible = false;
            // 
            // txtCantidadPromocionesSeleccionadas
            // 
            appearance3.BackColorDisabled = System.Drawing.Color.White;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance3.ForeColorDisabled = System.Drawing.Color.Blue;
            this.txtCantidadPromocionesSeleccionadas.Appearance = appearance3;
            this.txtCantidadPromocionesSeleccionadas.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCantidadPromocionesSeleccionadas.Enabled = false;
            this.txtCantidadPromocionesSeleccionadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadPromocionesSeleccionadas.Location = new System.Drawing.Point(180, 0);
            this.txtCantidadPromocionesSeleccionadas.Name = "txtCantidadPromocionesSeleccionadas";
            this.txtCantidadPromocionesSeleccionadas.Size = new System.Drawing.Size(97, 21);
            this.txtCantidadPromocionesSeleccionadas.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(180, 25);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Cantidad de Combos Seleccionados:     ";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 23);
            this.panel1.TabIndex = 12;
            // 
            // ultraLabel1
            // 
            appearance5.ForeColor = System.Drawing.Color.Blue;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(778, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "LISTADO DE MANTENIMIENTOS PREVENTIVOS GALNELIN";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitter1.Location = new System.Drawing.Point(277, 23);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 232);
            this.splitter1.TabIndex = 17;
            this.splitter1.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.grdPromoProductos);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(282, 23);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(496, 232);
            this.panel5.TabIndex = 18;
            // 
            // grdPromoProductos
            // 
            this.grdPromoProductos.DataMember = "combos";
            this.grdPromoProductos.DataSource = this.dsCombosTaller2;
            this.grdPromoProductos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Header.Caption = "Combo";
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn25.Header.VisiblePosition = 6;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 81;
            ultraGridColumn27.Header.Caption = "Codigo del Producto";
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
            ultraGridColumn27.Width = 137;
            ultraGridColumn28.Header.Caption = "Descripcion";
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(148, 0);
            ultraGridColumn28.Width = 136;
            ultraGridColumn29.Header.Caption = "Cantidad";
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(23, 0);
            ultraGridColumn29.Width = 83;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridBand6.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Width = 92;
            ultraGridColumn31.EditorComponent = this.cmbServicio;
            ultraGridColumn31.Header.Caption = "Servicio";
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Width = 101;
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Width = 153;
            ultraGridColumn33.Header.Caption = "Cantidad";
            ultraGridColumn33.Header.VisiblePosition = 3;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Width = 91;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.Width = 108;
            ultraGridColumn35.EditorComponent = this.cmbInspeccion;
            ultraGridColumn35.Header.Caption = "Inspeccion";
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn35.Width = 145;
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 184;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36});
            ultraGridBand8.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdPromoProductos.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdPromoProductos.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grdPromoProductos.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grdPromoProductos.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.grdPromoProductos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdPromoProductos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPromoProductos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdPromoProductos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdPromoProductos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdPromoProductos.DisplayLayout.Override.SummaryFooterAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdPromoProductos.DisplayLayout.Override.SummaryValueAppearance = appearance7;
            this.grdPromoProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPromoProductos.Location = new System.Drawing.Point(0, 0);
            this.grdPromoProductos.Name = "grdPromoProductos";
            this.grdPromoProductos.Size = new System.Drawing.Size(496, 232);
            this.grdPromoProductos.TabIndex = 0;
            this.grdPromoProductos.Text = "Detalle de Productos, Servicios e Inspeccion de este combo";
            // 
            // dsCombosTaller2
            // 
            this.dsCombosTaller2.DataSetName = "dsCombosTaller";
            this.dsCombosTaller2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsInspeccion1
            // 
            this.dsInspeccion1.DataSetName = "dsInspeccion";
            this.dsInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cCombosTaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "cCombosTaller";
            this.Size = new System.Drawing.Size(778, 280);
            this.Load += new System.EventHandler(this.cCombosTaller_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInspeccion)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCombos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCombosTaller1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPagarPromociones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadPromocionesSeleccionadas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPromoProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCombosTaller2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalPagarPromociones;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidadPromocionesSeleccionadas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPromoProductos;
        private Galnelin.WorkShop.DataSets.dsCombosTaller dsCombosTaller1;
        private Galnelin.WorkShop.DataSets.dsInspeccion dsInspeccion1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbInspeccion;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbServicio;
        private Galnelin.WorkShop.DataSets.dsCombosTaller dsCombosTaller2;
        private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
        public Infragistics.Win.UltraWinGrid.UltraGrid grdCombos;
    }
}
