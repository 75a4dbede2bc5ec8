namespace Galnelin.WorkShop
{
    partial class frmCrearOrdenTrabajo
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearOrdenTrabajo));
            this.tabVehiculo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.wBrowser = new System.Windows.Forms.WebBrowser();
            this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.cmdAtras = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.tabCliente = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabOT = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.uPic1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.uPic = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.mainTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.tTimer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.cConfirmacionDatos1 = new cConfirmacionDatos();
            this.cPromociones1 = new Galnelin.WorkShop.COrdenTrabajo.cPromociones();
            this.cCrearOT1 = new cCrearOT();
            this.ultraValidator1 = new Infragistics.Win.Misc.UltraValidator(this.components);
            this.tabVehiculo.SuspendLayout();
            this.tabCliente.SuspendLayout();
            this.tabOT.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).BeginInit();
            this.mainTab.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraValidator1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabVehiculo
            // 
            this.tabVehiculo.Controls.Add(this.wBrowser);
            this.tabVehiculo.Controls.Add(this.cmdSiguiente);
            this.tabVehiculo.Controls.Add(this.cmdAtras);
            this.tabVehiculo.Controls.Add(this.cmdCancelar);
            this.tabVehiculo.Location = new System.Drawing.Point(1, 23);
            this.tabVehiculo.Name = "tabVehiculo";
            this.tabVehiculo.Size = new System.Drawing.Size(1016, 643);
            // 
            // wBrowser
            // 
            this.wBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wBrowser.Location = new System.Drawing.Point(3, 3);
            this.wBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.wBrowser.Name = "wBrowser";
            this.wBrowser.Size = new System.Drawing.Size(823, 578);
            this.wBrowser.TabIndex = 5;
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Control;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSiguiente.Appearance = appearance1;
            this.cmdSiguiente.Location = new System.Drawing.Point(915, 598);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(92, 36);
            this.cmdSiguiente.TabIndex = 4;
            this.cmdSiguiente.TabStop = false;
            this.cmdSiguiente.Text = "Siguiente";
            this.cmdSiguiente.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSiguiente.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdAtras
            // 
            this.cmdAtras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdAtras.Appearance = appearance2;
            this.cmdAtras.Location = new System.Drawing.Point(817, 598);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(92, 36);
            this.cmdAtras.TabIndex = 3;
            this.cmdAtras.TabStop = false;
            this.cmdAtras.Text = "Atras";
            this.cmdAtras.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAtras.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance3;
            this.cmdCancelar.Location = new System.Drawing.Point(14, 598);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(92, 36);
            this.cmdCancelar.TabIndex = 0;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // tabCliente
            // 
            this.tabCliente.Controls.Add(this.cConfirmacionDatos1);
            this.tabCliente.Location = new System.Drawing.Point(-10000, -10000);
            this.tabCliente.Name = "tabCliente";
            this.tabCliente.Size = new System.Drawing.Size(1016, 643);
            // 
            // tabOT
            // 
            this.tabOT.Controls.Add(this.cPromociones1);
            this.tabOT.Controls.Add(this.cCrearOT1);
            this.tabOT.Location = new System.Drawing.Point(-10000, -10000);
            this.tabOT.Name = "tabOT";
            this.tabOT.Size = new System.Drawing.Size(1016, 643);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.uPic1);
            this.splitContainer1.Panel1.Controls.Add(this.uPic);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.mainTab);
            this.splitContainer1.Size = new System.Drawing.Size(1049, 669);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 0;
            // 
            // uPic1
            // 
            appearance4.BackColor = System.Drawing.SystemColors.MenuHighlight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.uPic1.Appearance = appearance4;
            this.uPic1.BorderShadowColor = System.Drawing.Color.Empty;
            this.uPic1.Location = new System.Drawing.Point(0, 79);
            this.uPic1.Name = "uPic1";
            this.uPic1.Size = new System.Drawing.Size(147, 590);
            this.uPic1.TabIndex = 5;
            this.uPic1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uPic1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uPic
            // 
            appearance5.BackColor = System.Drawing.SystemColors.MenuHighlight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.uPic.Appearance = appearance5;
            this.uPic.BorderShadowColor = System.Drawing.Color.Empty;
            this.uPic.ImageTransparentColor = System.Drawing.Color.White;
            this.uPic.Location = new System.Drawing.Point(0, 0);
            this.uPic.Name = "uPic";
            this.uPic.Size = new System.Drawing.Size(147, 79);
            this.uPic.TabIndex = 60;
            this.uPic.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uPic.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // mainTab
            // 
            this.mainTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mainTab.Controls.Add(this.tabVehiculo);
            this.mainTab.Controls.Add(this.tabCliente);
            this.mainTab.Controls.Add(this.tabOT);
            this.mainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTab.Location = new System.Drawing.Point(0, 0);
            this.mainTab.Name = "mainTab";
            this.mainTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.cmdSiguiente,
            this.cmdAtras,
            this.cmdCancelar});
            this.mainTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mainTab.Size = new System.Drawing.Size(1020, 669);
            this.mainTab.TabIndex = 0;
            ultraTab1.Key = "busqueda";
            ultraTab1.TabPage = this.tabVehiculo;
            ultraTab1.Text = "Seleccion Vehiculo";
            ultraTab2.Key = "confirmacion";
            ultraTab2.TabPage = this.tabCliente;
            ultraTab2.Text = "Datos Cliente";
            ultraTab3.Key = "crear";
            ultraTab3.TabPage = this.tabOT;
            ultraTab3.Text = "Crear OT";
            this.mainTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.mainTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mainTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmdSiguiente);
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmdAtras);
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmdCancelar);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1016, 643);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tTimer
            // 
            this.tTimer.Interval = 1000;
            this.tTimer.Tick += new System.EventHandler(this.tTimer_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // cConfirmacionDatos1
            // 
            this.cConfirmacionDatos1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConfirmacionDatos1.Connection = null;
            this.cConfirmacionDatos1.Flat = false;
            this.cConfirmacionDatos1.GridBorderColor = System.Drawing.Color.Empty;
            this.cConfirmacionDatos1.Location = new System.Drawing.Point(5, 3);
            this.cConfirmacionDatos1.Name = "cConfirmacionDatos1";
            this.cConfirmacionDatos1.PresentarCliente = true;
            this.cConfirmacionDatos1.PresentarOpciones = true;
            this.cConfirmacionDatos1.PresentarVehiculo = true;
            this.cConfirmacionDatos1.Size = new System.Drawing.Size(809, 589);
            this.cConfirmacionDatos1.Sucursal = null;
            this.cConfirmacionDatos1.TabIndex = 5;
            this.cConfirmacionDatos1.User = null;
            // 
            // cPromociones1
            // 
            this.cPromociones1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPromociones1.Conexion = null;
            this.cPromociones1.Location = new System.Drawing.Point(3, 234);
            this.cPromociones1.Name = "cPromociones1";
            this.cPromociones1.OrdenTrabajoID = 0;
            this.cPromociones1.Size = new System.Drawing.Size(1010, 358);
            this.cPromociones1.Sucursal = null;
            this.cPromociones1.TabIndex = 6;
            this.cPromociones1.Transaccion = null;
            // 
            // cCrearOT1
            // 
            this.cCrearOT1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cCrearOT1.Flat = false;
            this.cCrearOT1.GridBorderColor = System.Drawing.Color.Empty;
            this.cCrearOT1.Location = new System.Drawing.Point(3, 3);
            this.cCrearOT1.Name = "cCrearOT1";
            this.cCrearOT1.Size = new System.Drawing.Size(1010, 225);
            this.cCrearOT1.TabIndex = 5;
            this.cCrearOT1.GridKeyDown += new cCrearOT.GridKeyDownHandler(this.cCrearOT1_GridKeyDown);
            this.cCrearOT1.OnEdicionFinalizada += new System.EventHandler(this.cCrearOT1_OnEdicionFinalizada);
            this.cCrearOT1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cCrearOT1_KeyDown);
            // 
            // frmCrearOrdenTrabajo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 669);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmCrearOrdenTrabajo";
            this.Text = "Creación de nueva orden de trabajo";
            this.Load += new System.EventHandler(this.frmCrearOrdenTrabajo_Load);
            this.Activated += new System.EventHandler(this.frmCrearOrdenTrabajo_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCrearOrdenTrabajo_FormClosing);
            this.tabVehiculo.ResumeLayout(false);
            this.tabCliente.ResumeLayout(false);
            this.tabOT.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraValidator1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabVehiculo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabCliente;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabOT;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdSiguiente;
        private Infragistics.Win.Misc.UltraButton cmdAtras;
        private System.Windows.Forms.WebBrowser wBrowser;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox uPic;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox uPic1;
        private System.Windows.Forms.ImageList ilImages;
        private cCrearOT cCrearOT1;
        private Galnelin.WorkShop.COrdenTrabajo.cPromociones cPromociones1;
        private cConfirmacionDatos cConfirmacionDatos1;
        private System.Windows.Forms.Timer tTimer;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Infragistics.Win.Misc.UltraValidator ultraValidator1;
    }
}
