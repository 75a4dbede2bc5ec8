namespace Galnelin.WorkShop.COrdenTrabajo
{
    partial class cOrdenTrabajo_TrabajoSugerido
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cOrdenTrabajo_TrabajoSugerido));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("trabajosugerido", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadsugerida");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadautorizada");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cancelado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("en_ordentrabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("objeto_promocion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fila_padre_ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_producto_especial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hrs");
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.grdTrabajoSugerido = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ColorPrecioMayorista = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ColorPrecioFlota = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ColorPrecioDetalle = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.pTop = new System.Windows.Forms.Panel();
            this.lblTiempoEstimado = new Infragistics.Win.Misc.UltraLabel();
            this.cmdPresupuestoRechazado = new Infragistics.Win.Misc.UltraButton();
            this.cmdCotizacionFinalizada = new Infragistics.Win.Misc.UltraButton();
            this.chkAutorizado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdRecuperarCotizacion = new Infragistics.Win.Misc.UltraButton();
            this.chkRequerido = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdCotizadorRapido = new Infragistics.Win.Misc.UltraButton();
            this.cmdEnviarCorreo = new Infragistics.Win.Misc.UltraButton();
            this.ts = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificarCotizacion = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimirTrabajoSugerido = new Infragistics.Win.Misc.UltraButton();
            this.cmdRecargarTrabajoSugerido = new Infragistics.Win.Misc.UltraButton();
            this.osOptionSugeridos = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmdConvertirOT = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardarTrabajoSugerido = new Infragistics.Win.Misc.UltraButton();
            this.pBottom = new System.Windows.Forms.Panel();
            this.frmCalcularEnCuotas = new Infragistics.Win.Misc.UltraButton();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescuento = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSubtotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.groupBox8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPrecioMayorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPrecioFlota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPrecioDetalle)).BeginInit();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutorizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequerido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOptionSugeridos)).BeginInit();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrabajoSugerido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.SuspendLayout();
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            this.ilImages.Images.SetKeyName(5, "");
            this.ilImages.Images.SetKeyName(6, "");
            this.ilImages.Images.SetKeyName(7, "");
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.grdTrabajoSugerido);
            this.groupBox8.Controls.Add(this.groupBox1);
            this.groupBox8.Controls.Add(this.pTop);
            this.groupBox8.Controls.Add(this.pBottom);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(0, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(912, 456);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Trabajos Sugeridos";
            this.groupBox8.Enter += new System.EventHandler(this.groupBox8_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.ColorPrecioMayorista);
            this.groupBox1.Controls.Add(this.ColorPrecioFlota);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.ColorPrecioDetalle);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Location = new System.Drawing.Point(18, 324);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 44);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de Precio Acordado con el Cliente";
            this.groupBox1.Visible = false;
            // 
            // ColorPrecioMayorista
            // 
            this.ColorPrecioMayorista.Color = System.Drawing.Color.LightCoral;
            this.ColorPrecioMayorista.Location = new System.Drawing.Point(203, 17);
            this.ColorPrecioMayorista.Name = "ColorPrecioMayorista";
            this.ColorPrecioMayorista.ReadOnly = true;
            this.ColorPrecioMayorista.Size = new System.Drawing.Size(25, 22);
            this.ColorPrecioMayorista.TabIndex = 7;
            this.ColorPrecioMayorista.Text = "LightCoral";
            // 
            // ColorPrecioFlota
            // 
            this.ColorPrecioFlota.Color = System.Drawing.Color.Khaki;
            this.ColorPrecioFlota.Location = new System.Drawing.Point(118, 17);
            this.ColorPrecioFlota.Name = "ColorPrecioFlota";
            this.ColorPrecioFlota.ReadOnly = true;
            this.ColorPrecioFlota.Size = new System.Drawing.Size(25, 22);
            this.ColorPrecioFlota.TabIndex = 6;
            this.ColorPrecioFlota.Text = "Khaki";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(147, 24);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(81, 15);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "Mayorista:";
            // 
            // ColorPrecioDetalle
            // 
            this.ColorPrecioDetalle.Color = System.Drawing.Color.DarkSeaGreen;
            this.ColorPrecioDetalle.Location = new System.Drawing.Point(50, 17);
            this.ColorPrecioDetalle.Name = "ColorPrecioDetalle";
            this.ColorPrecioDetalle.ReadOnly = true;
            this.ColorPrecioDetalle.Size = new System.Drawing.Size(25, 22);
            this.ColorPrecioDetalle.TabIndex = 5;
            this.ColorPrecioDetalle.Text = "DarkSeaGreen";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(9, 24);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(72, 15);
            this.ultraLabel8.TabIndex = 2;
            this.ultraLabel8.Text = "Detalle:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(83, 24);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(72, 15);
            this.ultraLabel9.TabIndex = 3;
            this.ultraLabel9.Text = "Flota:";
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.lblTiempoEstimado);
            this.pTop.Controls.Add(this.cmdPresupuestoRechazado);
            this.pTop.Controls.Add(this.cmdCotizacionFinalizada);
            this.pTop.Controls.Add(this.chkAutorizado);
            this.pTop.Controls.Add(this.cmdRecuperarCotizacion);
            this.pTop.Controls.Add(this.chkRequerido);
            this.pTop.Controls.Add(this.cmdCotizadorRapido);
            this.pTop.Controls.Add(this.cmdEnviarCorreo);
            this.pTop.Controls.Add(this.ts);
            this.pTop.Controls.Add(this.cmdModificarCotizacion);
            this.pTop.Controls.Add(this.cmdImprimirTrabajoSugerido);
            this.pTop.Controls.Add(this.cmdRecargarTrabajoSugerido);
            this.pTop.Controls.Add(this.osOptionSugeridos);
            this.pTop.Controls.Add(this.cmdConvertirOT);
            this.pTop.Controls.Add(this.cmdGuardarTrabajoSugerido);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(3, 17);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(906, 79);
            this.pTop.TabIndex = 0;
            this.pTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pTop_Paint);
            // 
            // lblTiempoEstimado
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.ForeColor = System.Drawing.Color.Blue;
            appearance1.TextVAlignAsString = "Middle";
            this.lblTiempoEstimado.Appearance = appearance1;
            this.lblTiempoEstimado.Location = new System.Drawing.Point(3, 46);
            this.lblTiempoEstimado.Name = "lblTiempoEstimado";
            this.lblTiempoEstimado.Size = new System.Drawing.Size(381, 27);
            this.lblTiempoEstimado.TabIndex = 29;
            this.lblTiempoEstimado.Text = "Est. Hrs:";
            // 
            // cmdPresupuestoRechazado
            // 
            this.cmdPresupuestoRechazado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BorderColor = System.Drawing.SystemColors.Control;
            appearance9.Image = global::Galnelin.WorkShop.Properties.Resources.cancel;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.cmdPresupuestoRechazado.Appearance = appearance9;
            this.cmdPresupuestoRechazado.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance10.BackColor = System.Drawing.Color.Yellow;
            this.cmdPresupuestoRechazado.HotTrackAppearance = appearance10;
            this.cmdPresupuestoRechazado.ImageList = this.ilImages;
            this.cmdPresupuestoRechazado.Location = new System.Drawing.Point(622, 37);
            this.cmdPresupuestoRechazado.Name = "cmdPresupuestoRechazado";
            this.cmdPresupuestoRechazado.Size = new System.Drawing.Size(159, 32);
            this.cmdPresupuestoRechazado.TabIndex = 28;
            this.cmdPresupuestoRechazado.Text = "Presupuesto Rechazado";
            this.Tips.SetToolTip(this.cmdPresupuestoRechazado, "Este boton sirve para notificarle al torre que la propuesta economica fue rechazad" +
        "a por el Cliente y envia una notificación para que el torre saque el vehiculo de" +
        "l taller");
            this.cmdPresupuestoRechazado.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdPresupuestoRechazado.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdPresupuestoRechazado.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdPresupuestoRechazado.Click += new System.EventHandler(this.cmdPresupuestoRechazado_Click);
            // 
            // cmdCotizacionFinalizada
            // 
            this.cmdCotizacionFinalizada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BorderColor = System.Drawing.SystemColors.Control;
            appearance7.Image = global::Galnelin.WorkShop.Properties.Resources.accept;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.cmdCotizacionFinalizada.Appearance = appearance7;
            this.cmdCotizacionFinalizada.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance8.BackColor = System.Drawing.Color.Yellow;
            this.cmdCotizacionFinalizada.HotTrackAppearance = appearance8;
            this.cmdCotizacionFinalizada.ImageList = this.ilImages;
            this.cmdCotizacionFinalizada.Location = new System.Drawing.Point(448, 37);
            this.cmdCotizacionFinalizada.Name = "cmdCotizacionFinalizada";
            this.cmdCotizacionFinalizada.Size = new System.Drawing.Size(166, 32);
            this.cmdCotizacionFinalizada.TabIndex = 27;
            this.cmdCotizacionFinalizada.Text = "Cotización Finalizada";
            this.Tips.SetToolTip(this.cmdCotizacionFinalizada, "Esta opción le indica al torre que Repuestos ya termino de cotizar todos los serv" +
        "icios y productos que este vehiculo requiere y con este presupuesto da paso a l" +
        "a negociación.");
            this.cmdCotizacionFinalizada.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCotizacionFinalizada.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCotizacionFinalizada.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCotizacionFinalizada.Click += new System.EventHandler(this.cmdCotizacionFinalizada_Click);
            // 
            // chkAutorizado
            // 
            this.chkAutorizado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutorizado.Location = new System.Drawing.Point(698, 7);
            this.chkAutorizado.Name = "chkAutorizado";
            this.chkAutorizado.Size = new System.Drawing.Size(72, 23);
            this.chkAutorizado.TabIndex = 20;
            this.chkAutorizado.Text = "Autorizar todo";
            this.chkAutorizado.CheckedChanged += new System.EventHandler(this.chkAutorizado_CheckedChanged);
            // 
            // cmdRecuperarCotizacion
            // 
            appearance4.BorderColor = System.Drawing.SystemColors.Control;
            appearance4.Image = global::Galnelin.WorkShop.Properties.Resources.lightning2;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.cmdRecuperarCotizacion.Appearance = appearance4;
            this.cmdRecuperarCotizacion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdRecuperarCotizacion.ImageList = this.ilImages;
            this.cmdRecuperarCotizacion.Location = new System.Drawing.Point(247, 2);
            this.cmdRecuperarCotizacion.Name = "cmdRecuperarCotizacion";
            this.cmdRecuperarCotizacion.Size = new System.Drawing.Size(137, 35);
            this.cmdRecuperarCotizacion.TabIndex = 26;
            this.cmdRecuperarCotizacion.Text = "Recuperar desde Cotización";
            this.Tips.SetToolTip(this.cmdRecuperarCotizacion, "Clic para Enviar Estimado por Correo");
            this.cmdRecuperarCotizacion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRecuperarCotizacion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRecuperarCotizacion.Click += new System.EventHandler(this.cmdRecuperarCotizacion_Click);
            // 
            // chkRequerido
            // 
            this.chkRequerido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRequerido.Location = new System.Drawing.Point(620, 4);
            this.chkRequerido.Name = "chkRequerido";
            this.chkRequerido.Size = new System.Drawing.Size(83, 28);
            this.chkRequerido.TabIndex = 20;
            this.chkRequerido.Text = "Todos son requeridos";
            this.chkRequerido.CheckedChanged += new System.EventHandler(this.chkRequerido_CheckedChanged);
            // 
            // cmdCotizadorRapido
            // 
            appearance5.BorderColor = System.Drawing.SystemColors.Control;
            appearance5.Image = global::Galnelin.WorkShop.Properties.Resources.lightning2;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.cmdCotizadorRapido.Appearance = appearance5;
            this.cmdCotizadorRapido.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdCotizadorRapido.ImageList = this.ilImages;
            this.cmdCotizadorRapido.Location = new System.Drawing.Point(478, 1);
            this.cmdCotizadorRapido.Name = "cmdCotizadorRapido";
            this.cmdCotizadorRapido.Size = new System.Drawing.Size(136, 35);
            this.cmdCotizadorRapido.TabIndex = 24;
            this.cmdCotizadorRapido.Text = "[ F10 ] - Cotizador Rápido";
            this.Tips.SetToolTip(this.cmdCotizadorRapido, "Clic para Enviar Estimado por Correo");
            this.cmdCotizadorRapido.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCotizadorRapido.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCotizadorRapido.Visible = false;
            this.cmdCotizadorRapido.Click += new System.EventHandler(this.cmdCotizadorRapido_Click);
            // 
            // cmdEnviarCorreo
            // 
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.cmdEnviarCorreo.Appearance = appearance2;
            this.cmdEnviarCorreo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdEnviarCorreo.ImageList = this.ilImages;
            this.cmdEnviarCorreo.Location = new System.Drawing.Point(92, 2);
            this.cmdEnviarCorreo.Name = "cmdEnviarCorreo";
            this.cmdEnviarCorreo.Size = new System.Drawing.Size(27, 35);
            this.cmdEnviarCorreo.TabIndex = 23;
            this.Tips.SetToolTip(this.cmdEnviarCorreo, "Clic para Enviar Estimado por Correo");
            this.cmdEnviarCorreo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdEnviarCorreo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdEnviarCorreo.Click += new System.EventHandler(this.cmdEnviarCorreo_Click);
            // 
            // ts
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            appearance3.Image = ((object)(resources.GetObject("appearance18.Image")));
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.ts.Appearance = appearance3;
            this.ts.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ts.Location = new System.Drawing.Point(122, 2);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(121, 35);
            this.ts.TabIndex = 22;
            this.ts.Text = "Trabajo Sugeridos Anteriores";
            this.ts.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ts.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ts.Click += new System.EventHandler(this.ts_Click);
            // 
            // cmdModificarCotizacion
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BorderColor = System.Drawing.SystemColors.Control;
            appearance6.Image = ((object)(resources.GetObject("appearance19.Image")));
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.cmdModificarCotizacion.Appearance = appearance6;
            this.cmdModificarCotizacion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdModificarCotizacion.Location = new System.Drawing.Point(388, 2);
            this.cmdModificarCotizacion.Name = "cmdModificarCotizacion";
            this.cmdModificarCotizacion.Size = new System.Drawing.Size(84, 35);
            this.cmdModificarCotizacion.TabIndex = 21;
            this.cmdModificarCotizacion.Text = "Modificar";
            this.cmdModificarCotizacion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdModificarCotizacion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdModificarCotizacion.Visible = false;
            this.cmdModificarCotizacion.Click += new System.EventHandler(this.cmdModificarCotizacion_Click);
            // 
            // cmdImprimirTrabajoSugerido
            // 
            appearance11.BorderColor = System.Drawing.SystemColors.Control;
            appearance11.Image = ((object)(resources.GetObject("appearance20.Image")));
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.cmdImprimirTrabajoSugerido.Appearance = appearance11;
            this.cmdImprimirTrabajoSugerido.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdImprimirTrabajoSugerido.ImageList = this.ilImages;
            this.cmdImprimirTrabajoSugerido.Location = new System.Drawing.Point(60, 2);
            this.cmdImprimirTrabajoSugerido.Name = "cmdImprimirTrabajoSugerido";
            this.cmdImprimirTrabajoSugerido.Size = new System.Drawing.Size(32, 35);
            this.cmdImprimirTrabajoSugerido.TabIndex = 18;
            this.Tips.SetToolTip(this.cmdImprimirTrabajoSugerido, "Clic para imprimir los Trabajos Sugeridos.");
            this.cmdImprimirTrabajoSugerido.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdImprimirTrabajoSugerido.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdImprimirTrabajoSugerido.Click += new System.EventHandler(this.cmdImprimirTrabajoSugerido_Click);
            this.cmdImprimirTrabajoSugerido.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdImprimirTrabajoSugerido.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdRecargarTrabajoSugerido
            // 
            appearance12.BorderColor = System.Drawing.SystemColors.Control;
            appearance12.Image = ((object)(resources.GetObject("appearance21.Image")));
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.cmdRecargarTrabajoSugerido.Appearance = appearance12;
            this.cmdRecargarTrabajoSugerido.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdRecargarTrabajoSugerido.ImageList = this.ilImages;
            this.cmdRecargarTrabajoSugerido.Location = new System.Drawing.Point(31, 2);
            this.cmdRecargarTrabajoSugerido.Name = "cmdRecargarTrabajoSugerido";
            this.cmdRecargarTrabajoSugerido.Size = new System.Drawing.Size(29, 35);
            this.cmdRecargarTrabajoSugerido.TabIndex = 17;
            this.Tips.SetToolTip(this.cmdRecargarTrabajoSugerido, "Clic para volver a cargar los datos de los trabajos sugeridos.");
            this.cmdRecargarTrabajoSugerido.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRecargarTrabajoSugerido.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRecargarTrabajoSugerido.Click += new System.EventHandler(this.cmdRecargarTrabajoSugerido_Click);
            this.cmdRecargarTrabajoSugerido.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdRecargarTrabajoSugerido.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // osOptionSugeridos
            // 
            this.osOptionSugeridos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.osOptionSugeridos.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Todos";
            valueListItem1.DisplayText = "Todos";
            valueListItem2.DataValue = "autorizados";
            valueListItem2.DisplayText = "Aut";
            valueListItem3.DataValue = "noautorizados";
            valueListItem3.DisplayText = "No Aut";
            this.osOptionSugeridos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.osOptionSugeridos.ItemSpacingVertical = 8;
            this.osOptionSugeridos.Location = new System.Drawing.Point(507, 7);
            this.osOptionSugeridos.Name = "osOptionSugeridos";
            this.osOptionSugeridos.Size = new System.Drawing.Size(22, 23);
            this.osOptionSugeridos.TabIndex = 15;
            this.osOptionSugeridos.Visible = false;
            this.osOptionSugeridos.ValueChanged += new System.EventHandler(this.osOptionSugeridos_ValueChanged);
            // 
            // cmdConvertirOT
            // 
            appearance13.BorderColor = System.Drawing.SystemColors.Control;
            appearance13.Image = global::Galnelin.WorkShop.Properties.Resources.disk;
            this.cmdConvertirOT.Appearance = appearance13;
            this.cmdConvertirOT.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdConvertirOT.Enabled = false;
            appearance14.BackColor = System.Drawing.Color.Yellow;
            this.cmdConvertirOT.HotTrackAppearance = appearance14;
            this.cmdConvertirOT.ImageList = this.ilImages;
            this.cmdConvertirOT.Location = new System.Drawing.Point(787, 0);
            this.cmdConvertirOT.Name = "cmdConvertirOT";
            this.cmdConvertirOT.Size = new System.Drawing.Size(119, 79);
            this.cmdConvertirOT.TabIndex = 14;
            this.cmdConvertirOT.Text = "Crear  O/T    Presupuesto Autorizado";
            this.cmdConvertirOT.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdConvertirOT.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdConvertirOT.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdConvertirOT.Click += new System.EventHandler(this.cmdConvertirOT_Click);
            this.cmdConvertirOT.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdConvertirOT.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdGuardarTrabajoSugerido
            // 
            appearance15.BorderColor = System.Drawing.SystemColors.Control;
            appearance15.Image = ((object)(resources.GetObject("appearance24.Image")));
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.cmdGuardarTrabajoSugerido.Appearance = appearance15;
            this.cmdGuardarTrabajoSugerido.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdGuardarTrabajoSugerido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGuardarTrabajoSugerido.ImageList = this.ilImages;
            this.cmdGuardarTrabajoSugerido.Location = new System.Drawing.Point(3, 2);
            this.cmdGuardarTrabajoSugerido.Name = "cmdGuardarTrabajoSugerido";
            this.cmdGuardarTrabajoSugerido.Size = new System.Drawing.Size(28, 35);
            this.cmdGuardarTrabajoSugerido.TabIndex = 13;
            this.Tips.SetToolTip(this.cmdGuardarTrabajoSugerido, "Clic para Guardar los Cambios realizados a los Trabajos Sugeridos.");
            this.cmdGuardarTrabajoSugerido.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdGuardarTrabajoSugerido.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGuardarTrabajoSugerido.Click += new System.EventHandler(this.cmdGuardarTrabajoSugerido_Click);
            this.cmdGuardarTrabajoSugerido.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdGuardarTrabajoSugerido.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.frmCalcularEnCuotas);
            this.pBottom.Controls.Add(this.txtTotal);
            this.pBottom.Controls.Add(this.ultraLabel4);
            this.pBottom.Controls.Add(this.txtImpuesto);
            this.pBottom.Controls.Add(this.ultraLabel3);
            this.pBottom.Controls.Add(this.txtDescuento);
            this.pBottom.Controls.Add(this.ultraLabel2);
            this.pBottom.Controls.Add(this.txtSubtotal);
            this.pBottom.Controls.Add(this.ultraLabel1);
            this.pBottom.Controls.Add(this.ultraLabel5);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(3, 413);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(906, 40);
            this.pBottom.TabIndex = 21;
            // 
            // frmCalcularEnCuotas
            // 
            appearance21.BorderColor = System.Drawing.SystemColors.Control;
            appearance21.Image = global::Galnelin.WorkShop.Properties.Resources.calculator;
            this.frmCalcularEnCuotas.Appearance = appearance21;
            this.frmCalcularEnCuotas.Dock = System.Windows.Forms.DockStyle.Right;
            this.frmCalcularEnCuotas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frmCalcularEnCuotas.ImageList = this.ilImages;
            this.frmCalcularEnCuotas.Location = new System.Drawing.Point(765, 16);
            this.frmCalcularEnCuotas.Name = "frmCalcularEnCuotas";
            this.frmCalcularEnCuotas.Size = new System.Drawing.Size(141, 24);
            this.frmCalcularEnCuotas.TabIndex = 25;
            this.frmCalcularEnCuotas.Text = "Calcular En Cuotas";
            this.frmCalcularEnCuotas.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.frmCalcularEnCuotas.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.frmCalcularEnCuotas.Visible = false;
            this.frmCalcularEnCuotas.Click += new System.EventHandler(this.frmCalcularEnCuotas_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtTotal.Location = new System.Drawing.Point(628, 16);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(124, 22);
            this.txtTotal.TabIndex = 24;
            this.txtTotal.TabStop = false;
            // 
            // ultraLabel4
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance16;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(572, 16);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(56, 24);
            this.ultraLabel4.TabIndex = 23;
            this.ultraLabel4.Text = "Total:";
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtImpuesto.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtImpuesto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuesto.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtImpuesto.Location = new System.Drawing.Point(448, 16);
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.ReadOnly = true;
            this.txtImpuesto.Size = new System.Drawing.Size(124, 22);
            this.txtImpuesto.TabIndex = 22;
            this.txtImpuesto.TabStop = false;
            // 
            // ultraLabel3
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance17;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(384, 16);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(64, 24);
            this.ultraLabel3.TabIndex = 21;
            this.ultraLabel3.Text = "Impto:";
            // 
            // txtDescuento
            // 
            this.txtDescuento.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtDescuento.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDescuento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuento.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtDescuento.Location = new System.Drawing.Point(260, 16);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.ReadOnly = true;
            this.txtDescuento.Size = new System.Drawing.Size(124, 22);
            this.txtDescuento.TabIndex = 20;
            this.txtDescuento.TabStop = false;
            // 
            // ultraLabel2
            // 
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(204, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(56, 24);
            this.ultraLabel2.TabIndex = 19;
            this.ultraLabel2.Text = "Desc:";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtSubtotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSubtotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtSubtotal.Location = new System.Drawing.Point(80, 16);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(124, 22);
            this.txtSubtotal.TabIndex = 18;
            this.txtSubtotal.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance19;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel1.TabIndex = 17;
            this.ultraLabel1.Text = "Sub Total:";
            // 
            // ultraLabel5
            // 
            appearance20.ForeColor = System.Drawing.Color.Blue;
            appearance20.TextHAlignAsString = "Center";
            this.ultraLabel5.Appearance = appearance20;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(906, 16);
            this.ultraLabel5.TabIndex = 16;
            this.ultraLabel5.Text = "Autorizado [ Click aqui para ver calculo en cuotas ]";
            this.ultraLabel5.Click += new System.EventHandler(this.ultraLabel5_Click);
            // 
            // grdTrabajoSugerido
            // 
            this.grdTrabajoSugerido.DataMember = "trabajosugerido";
            this.grdTrabajoSugerido.DataSource = this.dsOrdenTrabajo1;
            this.grdTrabajoSugerido.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.Caption = "Código Producto";
            ultraGridColumn32.Header.VisiblePosition = 3;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(133, 0);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            appearance22.FontData.BoldAsString = "True";
            appearance22.ForeColor = System.Drawing.Color.Blue;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance22;
            ultraGridColumn33.Format = "#,##0";
            ultraGridColumn33.Header.Caption = "Cant.Sugerida";
            ultraGridColumn33.Header.VisiblePosition = 4;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn34.CellAppearance = appearance23;
            ultraGridColumn34.Format = "#,##0.00";
            ultraGridColumn34.Header.Caption = "Precio";
            ultraGridColumn34.Header.VisiblePosition = 5;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn35.CellAppearance = appearance24;
            ultraGridColumn35.Format = "#,##0.00";
            ultraGridColumn35.Header.Caption = "Descuento";
            ultraGridColumn35.Header.VisiblePosition = 6;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.Header.VisiblePosition = 7;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            appearance25.FontData.BoldAsString = "True";
            appearance25.ForeColor = System.Drawing.Color.Red;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance25;
            ultraGridColumn37.Format = "#,##0";
            ultraGridColumn37.Header.Caption = "Cant.Autorizada";
            ultraGridColumn37.Header.VisiblePosition = 8;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Header.Caption = "Descripción";
            ultraGridColumn38.Header.VisiblePosition = 9;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(279, 0);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.Header.VisiblePosition = 10;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.Header.VisiblePosition = 11;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.Header.VisiblePosition = 12;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Header.Caption = "Requerido";
            ultraGridColumn42.Header.VisiblePosition = 13;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.Header.VisiblePosition = 14;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn44.Header.VisiblePosition = 15;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn45.CellAppearance = appearance26;
            ultraGridColumn45.Format = "#,##0.00";
            ultraGridColumn45.Header.Caption = "SubTotal";
            ultraGridColumn45.Header.VisiblePosition = 16;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.Header.VisiblePosition = 17;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn47.Header.VisiblePosition = 18;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn47.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn47.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn47.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn48.Header.VisiblePosition = 19;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn48.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn48.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn48.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn49.Header.VisiblePosition = 20;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn49.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn49.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn49.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn50.Header.VisiblePosition = 21;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn50.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn50.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn50.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn50.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn51.Header.VisiblePosition = 22;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn51.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn51.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn51.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn51.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn52.CellAppearance = appearance27;
            ultraGridColumn52.Format = "#,##0";
            ultraGridColumn52.Header.Caption = "Inv";
            ultraGridColumn52.Header.VisiblePosition = 23;
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn52.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(34, 0);
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn53.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn53.Header.Caption = "UV";
            ultraGridColumn53.Header.VisiblePosition = 24;
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn54.Header.VisiblePosition = 25;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn54.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn54.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn55.Header.VisiblePosition = 26;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 27;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 28;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn58.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn58.Header.Caption = "Hrs";
            ultraGridColumn58.Header.VisiblePosition = 29;
            ultraGridColumn58.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn58.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn58.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn58.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn58.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            this.grdTrabajoSugerido.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdTrabajoSugerido.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdTrabajoSugerido.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdTrabajoSugerido.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdTrabajoSugerido.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdTrabajoSugerido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTrabajoSugerido.Location = new System.Drawing.Point(3, 96);
            this.grdTrabajoSugerido.Name = "grdTrabajoSugerido";
            this.grdTrabajoSugerido.Size = new System.Drawing.Size(906, 317);
            this.grdTrabajoSugerido.TabIndex = 3;
            this.grdTrabajoSugerido.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.grdTrabajoSugerido.AfterCellActivate += new System.EventHandler(this.grdTrabajoSugerido_AfterCellActivate);
            this.grdTrabajoSugerido.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdTrabajoSugerido_AfterCellUpdate);
            this.grdTrabajoSugerido.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdTrabajoSugerido_InitializeLayout);
            this.grdTrabajoSugerido.AfterRowActivate += new System.EventHandler(this.grdTrabajoSugerido_AfterRowActivate);
            this.grdTrabajoSugerido.AfterRowsDeleted += new System.EventHandler(this.grdTrabajoSugerido_AfterRowsDeleted);
            this.grdTrabajoSugerido.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdTrabajoSugerido_AfterRowInsert);
            this.grdTrabajoSugerido.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdTrabajoSugerido_AfterRowUpdate);
            this.grdTrabajoSugerido.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdTrabajoSugerido_BeforeRowUpdate);
            this.grdTrabajoSugerido.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdTrabajoSugerido_CellChange);
            this.grdTrabajoSugerido.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdTrabajoSugerido_ClickCellButton);
            this.grdTrabajoSugerido.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdTrabajoSugerido_BeforeCellActivate);
            this.grdTrabajoSugerido.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdTrabajoSugerido_BeforeCellDeactivate);
            this.grdTrabajoSugerido.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.grdTrabajoSugerido_BeforeExitEditMode);
            this.grdTrabajoSugerido.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.grdTrabajoSugerido_BeforeRowDeactivate);
            this.grdTrabajoSugerido.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdTrabajoSugerido_BeforeCellUpdate);
            this.grdTrabajoSugerido.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdTrabajoSugerido_BeforeRowsDeleted);
            this.grdTrabajoSugerido.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grdTrabajoSugerido_ClickCell);
            this.grdTrabajoSugerido.Enter += new System.EventHandler(this.grdTrabajoSugerido_Enter);
            this.grdTrabajoSugerido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTrabajoSugerido_KeyDown);
            this.grdTrabajoSugerido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdTrabajoSugerido_KeyPress);
            this.grdTrabajoSugerido.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdTrabajoSugerido_KeyUp);
            this.grdTrabajoSugerido.Leave += new System.EventHandler(this.grdTrabajoSugerido_Leave);
            this.grdTrabajoSugerido.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdTrabajoSugerido_MouseUp);
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cOrdenTrabajo_TrabajoSugerido
            // 
            this.Controls.Add(this.groupBox8);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cOrdenTrabajo_TrabajoSugerido";
            this.Size = new System.Drawing.Size(912, 456);
            this.groupBox8.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPrecioMayorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPrecioFlota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPrecioDetalle)).EndInit();
            this.pTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutorizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequerido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOptionSugeridos)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrabajoSugerido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
