namespace Galnelin.WorkShop.VIP
{
    partial class cServicioAnterior
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("conito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipopago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordencompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_exonerada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_vip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto_entregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoorden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamo_ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajotrabajosugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoordentrabajodetalle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_cotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajohojainspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_plantilla");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajotrabajosugerido", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajoordentrabajodetalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 2);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_cotizacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajohojainspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_inspeccion", 5);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_servicio", 5);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_sintoma", 5);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_estado", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_plantilla", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.dsOTVieja = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.grdAnterior = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPlantillas1 = new Galnelin.WorkShop.DataSets.dsPlantillas();
            this.ddPlantilla = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOTVieja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPlantilla)).BeginInit();
            this.SuspendLayout();
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsOTVieja
            // 
            this.dsOTVieja.DataSetName = "dsOrdenTrabajo";
            this.dsOTVieja.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // grdAnterior
            // 
            this.grdAnterior.DataMember = "ordentrabajo";
            this.grdAnterior.DataSource = this.dsOTVieja;
            this.grdAnterior.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn1.Hidden = true;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "Fecha";
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.Header.Caption = "Kilometraje";
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 22;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 23;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 24;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 21;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn46,
            ultraGridColumn45,
            ultraGridColumn47,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn20,
            ultraGridColumn35,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.UseRowLayout = true;
            ultraGridBand2.Hidden = true;
            ultraGridBand3.Hidden = true;
            ultraGridBand4.Hidden = true;
            ultraGridBand19.Hidden = true;
            ultraGridBand21.Hidden = true;
            ultraGridBand22.Hidden = true;
            ultraGridBand23.Hidden = true;
            ultraGridBand24.Hidden = true;
            ultraGridBand8.Hidden = true;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn8.Header.Caption = "Plantilla";
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(183, 0);
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(122, 0);
            ultraGridColumn14.Header.Caption = "Km Servicio";
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn8,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand12.UseRowLayout = true;
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.grdAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.grdAnterior.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdAnterior.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdAnterior.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdAnterior.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdAnterior.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdAnterior.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
            this.grdAnterior.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdAnterior.DisplayLayout.Override.NullText = "";
            this.grdAnterior.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdAnterior.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdAnterior.Location = new System.Drawing.Point(0, 0);
            this.grdAnterior.Name = "grdAnterior";
            this.grdAnterior.Size = new System.Drawing.Size(512, 172);
            this.grdAnterior.TabIndex = 6;
            this.grdAnterior.Text = "Mantenimiento Anterior";
            this.grdAnterior.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdAnterior_InitializeLayout);
            this.grdAnterior.Enter += new System.EventHandler(this.grdAnterior_Enter);
            // 
            // dsPlantillas1
            // 
            this.dsPlantillas1.DataSetName = "dsPlantillas";
            this.dsPlantillas1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // ddPlantilla
            // 
            this.ddPlantilla.DataMember = "plantilla";
            this.ddPlantilla.DataSource = this.dsPlantillas1;
            this.ddPlantilla.DisplayMember = "nombre";
            this.ddPlantilla.Location = new System.Drawing.Point(244, 76);
            this.ddPlantilla.Name = "ddPlantilla";
            this.ddPlantilla.Size = new System.Drawing.Size(24, 24);
            this.ddPlantilla.TabIndex = 11;
            this.ddPlantilla.ValueMember = "plantillaid";
            this.ddPlantilla.Visible = false;
            // 
            // cServicioAnterior
            // 
            this.Controls.Add(this.ddPlantilla);
            this.Controls.Add(this.grdAnterior);
            this.Name = "cServicioAnterior";
            this.Size = new System.Drawing.Size(512, 176);
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOTVieja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPlantilla)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void grdAnterior_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void grdAnterior_Enter(object sender, System.EventArgs e)
        {
            LoadServicios();
            this.OnCambioDataSource();
        }

        private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
        private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOTVieja;
        private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdAnterior;
        private Galnelin.WorkShop.DataSets.dsPlantillas dsPlantillas1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddPlantilla;


    }
}
