using System;
namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    partial class ctlEncabezado
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlEncabezado));
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmdNotaTecnica = new DevExpress.XtraEditors.PictureEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.picIngreso = new DevExpress.XtraEditors.PictureEdit();
            this.pnlDiagnostico = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.picDiagnostico = new DevExpress.XtraEditors.PictureEdit();
            this.pnlBitacora = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.picBitacora = new DevExpress.XtraEditors.PictureEdit();
            this.pnlContenedorFiltros = new System.Windows.Forms.Panel();
            this.pnlFiltroSintoma = new System.Windows.Forms.Panel();
            this.picFiltroSintoma = new System.Windows.Forms.PictureBox();
            this.lblSintoma = new System.Windows.Forms.Label();
            this.pnlFiltroPrioridad = new System.Windows.Forms.Panel();
            this.picFiltroPrioridad = new System.Windows.Forms.PictureBox();
            this.lblPrioridad = new System.Windows.Forms.Label();
            this.pnlFiltroTecnico = new System.Windows.Forms.Panel();
            this.picFiltroTecnico = new System.Windows.Forms.PictureBox();
            this.lblTecnico = new System.Windows.Forms.Label();
            this.pnlFiltroSistema = new System.Windows.Forms.Panel();
            this.picFiltroSistema = new System.Windows.Forms.PictureBox();
            this.lblSistema = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlContendorInformacion = new System.Windows.Forms.Panel();
            this.pnlCotizador = new System.Windows.Forms.Panel();
            this.pnlFooterCotizador = new System.Windows.Forms.Panel();
            this.lblDescripcionCotizador = new System.Windows.Forms.Label();
            this.pnlTopCotizador = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.picCotizador = new System.Windows.Forms.PictureBox();
            this.pnlNegociador = new System.Windows.Forms.Panel();
            this.pnlFooterNegociador = new System.Windows.Forms.Panel();
            this.lblDescripcionNegociador = new System.Windows.Forms.Label();
            this.pnlNegociadorTop = new System.Windows.Forms.Panel();
            this.lblNegociador = new System.Windows.Forms.Label();
            this.picNegociador = new System.Windows.Forms.PictureBox();
            this.pnlCliente = new System.Windows.Forms.Panel();
            this.pnlFooterCliente = new System.Windows.Forms.Panel();
            this.lblDescripcionCliente = new System.Windows.Forms.Label();
            this.pnlTopCliente = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.picCliente = new System.Windows.Forms.PictureBox();
            this.pnlKilometraje = new System.Windows.Forms.Panel();
            this.pnlTopKilometraje = new System.Windows.Forms.Panel();
            this.lblKilometraje = new System.Windows.Forms.Label();
            this.lblOdometro = new DevExpress.XtraEditors.LabelControl();
            this.picKilometraje = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ctlEncabezadoVehiculo1 = new Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ctlEncabezadoVehiculo();
            this.pnlFooter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNotaTecnica.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIngreso.Properties)).BeginInit();
            this.pnlDiagnostico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDiagnostico.Properties)).BeginInit();
            this.pnlBitacora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBitacora.Properties)).BeginInit();
            this.pnlContenedorFiltros.SuspendLayout();
            this.pnlFiltroSintoma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroSintoma)).BeginInit();
            this.pnlFiltroPrioridad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroPrioridad)).BeginInit();
            this.pnlFiltroTecnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroTecnico)).BeginInit();
            this.pnlFiltroSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroSistema)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlContendorInformacion.SuspendLayout();
            this.pnlCotizador.SuspendLayout();
            this.pnlFooterCotizador.SuspendLayout();
            this.pnlTopCotizador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCotizador)).BeginInit();
            this.pnlNegociador.SuspendLayout();
            this.pnlFooterNegociador.SuspendLayout();
            this.pnlNegociadorTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNegociador)).BeginInit();
            this.pnlCliente.SuspendLayout();
            this.pnlFooterCliente.SuspendLayout();
            this.pnlTopCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCliente)).BeginInit();
            this.pnlKilometraje.SuspendLayout();
            this.pnlTopKilometraje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKilometraje)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.panel2);
            this.pnlFooter.Controls.Add(this.panel5);
            this.pnlFooter.Controls.Add(this.pnlDiagnostico);
            this.pnlFooter.Controls.Add(this.pnlBitacora);
            this.pnlFooter.Controls.Add(this.pnlContenedorFiltros);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFooter.Location = new System.Drawing.Point(5, 155);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Padding = new System.Windows.Forms.Padding(5);
            this.pnlFooter.Size = new System.Drawing.Size(1064, 54);
            this.pnlFooter.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.labelControl4);
            this.panel2.Controls.Add(this.cmdNotaTecnica);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(227, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(83, 44);
            this.panel2.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(0, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "NOTA TECNICA";
            this.labelControl4.Click += new System.EventHandler(this.cmdNotaTecnica_Click);
            // 
            // cmdNotaTecnica
            // 
            this.cmdNotaTecnica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNotaTecnica.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdNotaTecnica.EditValue = global::Galnelin.WorkShop.Properties.Resources.clipboard;
            this.cmdNotaTecnica.Location = new System.Drawing.Point(0, 0);
            this.cmdNotaTecnica.Name = "cmdNotaTecnica";
            this.cmdNotaTecnica.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdNotaTecnica.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdNotaTecnica.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdNotaTecnica.Size = new System.Drawing.Size(83, 25);
            this.cmdNotaTecnica.TabIndex = 4;
            this.cmdNotaTecnica.Click += new System.EventHandler(this.cmdNotaTecnica_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.labelControl3);
            this.panel5.Controls.Add(this.picIngreso);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(165, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(62, 44);
            this.panel5.TabIndex = 5;
            this.panel5.Click += new System.EventHandler(this.picIngreso_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(0, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "INGRESO";
            // 
            // picIngreso
            // 
            this.picIngreso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIngreso.Dock = System.Windows.Forms.DockStyle.Top;
            this.picIngreso.EditValue = global::Galnelin.WorkShop.Properties.Resources.diagnostico_web1;
            this.picIngreso.Location = new System.Drawing.Point(0, 0);
            this.picIngreso.Name = "picIngreso";
            this.picIngreso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIngreso.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picIngreso.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picIngreso.Size = new System.Drawing.Size(62, 25);
            this.picIngreso.TabIndex = 4;
            this.picIngreso.Click += new System.EventHandler(this.picIngreso_Click);
            // 
            // pnlDiagnostico
            // 
            this.pnlDiagnostico.BackColor = System.Drawing.Color.Transparent;
            this.pnlDiagnostico.Controls.Add(this.labelControl2);
            this.pnlDiagnostico.Controls.Add(this.picDiagnostico);
            this.pnlDiagnostico.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDiagnostico.Location = new System.Drawing.Point(79, 5);
            this.pnlDiagnostico.Name = "pnlDiagnostico";
            this.pnlDiagnostico.Size = new System.Drawing.Size(86, 44);
            this.pnlDiagnostico.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(0, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "DIAGNOSTICO";
            this.labelControl2.Click += new System.EventHandler(this.picDiagnostico_Click);
            // 
            // picDiagnostico
            // 
            this.picDiagnostico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDiagnostico.Dock = System.Windows.Forms.DockStyle.Top;
            this.picDiagnostico.EditValue = global::Galnelin.WorkShop.Properties.Resources.diagnostico_web;
            this.picDiagnostico.Location = new System.Drawing.Point(0, 0);
            this.picDiagnostico.Name = "picDiagnostico";
            this.picDiagnostico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picDiagnostico.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picDiagnostico.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picDiagnostico.Size = new System.Drawing.Size(86, 25);
            this.picDiagnostico.TabIndex = 4;
            this.picDiagnostico.Click += new System.EventHandler(this.picDiagnostico_Click);
            // 
            // pnlBitacora
            // 
            this.pnlBitacora.BackColor = System.Drawing.Color.Transparent;
            this.pnlBitacora.Controls.Add(this.labelControl1);
            this.pnlBitacora.Controls.Add(this.picBitacora);
            this.pnlBitacora.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBitacora.Location = new System.Drawing.Point(5, 5);
            this.pnlBitacora.Name = "pnlBitacora";
            this.pnlBitacora.Size = new System.Drawing.Size(74, 44);
            this.pnlBitacora.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(0, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "BITACORA";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // picBitacora
            // 
            this.picBitacora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBitacora.Dock = System.Windows.Forms.DockStyle.Top;
            this.picBitacora.EditValue = global::Galnelin.WorkShop.Properties.Resources.bitacora_report;
            this.picBitacora.Location = new System.Drawing.Point(0, 0);
            this.picBitacora.Name = "picBitacora";
            this.picBitacora.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBitacora.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBitacora.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picBitacora.Size = new System.Drawing.Size(74, 25);
            this.picBitacora.TabIndex = 4;
            this.picBitacora.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // pnlContenedorFiltros
            // 
            this.pnlContenedorFiltros.BackColor = System.Drawing.Color.White;
            this.pnlContenedorFiltros.Controls.Add(this.pnlFiltroSintoma);
            this.pnlContenedorFiltros.Controls.Add(this.pnlFiltroPrioridad);
            this.pnlContenedorFiltros.Controls.Add(this.pnlFiltroTecnico);
            this.pnlContenedorFiltros.Controls.Add(this.pnlFiltroSistema);
            this.pnlContenedorFiltros.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlContenedorFiltros.Location = new System.Drawing.Point(652, 5);
            this.pnlContenedorFiltros.Name = "pnlContenedorFiltros";
            this.pnlContenedorFiltros.Size = new System.Drawing.Size(407, 44);
            this.pnlContenedorFiltros.TabIndex = 0;
            // 
            // pnlFiltroSintoma
            // 
            this.pnlFiltroSintoma.BackColor = System.Drawing.Color.Transparent;
            this.pnlFiltroSintoma.Controls.Add(this.picFiltroSintoma);
            this.pnlFiltroSintoma.Controls.Add(this.lblSintoma);
            this.pnlFiltroSintoma.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFiltroSintoma.Location = new System.Drawing.Point(312, 0);
            this.pnlFiltroSintoma.Name = "pnlFiltroSintoma";
            this.pnlFiltroSintoma.Size = new System.Drawing.Size(93, 44);
            this.pnlFiltroSintoma.TabIndex = 7;
            this.pnlFiltroSintoma.Click += new System.EventHandler(this.pnlFiltroSintoma_Click);
            // 
            // picFiltroSintoma
            // 
            this.picFiltroSintoma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFiltroSintoma.Image = ((System.Drawing.Image)(resources.GetObject("picFiltroSintoma.Image")));
            this.picFiltroSintoma.Location = new System.Drawing.Point(3, 3);
            this.picFiltroSintoma.Name = "picFiltroSintoma";
            this.picFiltroSintoma.Size = new System.Drawing.Size(19, 22);
            this.picFiltroSintoma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFiltroSintoma.TabIndex = 5;
            this.picFiltroSintoma.TabStop = false;
            this.picFiltroSintoma.Click += new System.EventHandler(this.pnlFiltroSintoma_Click);
            // 
            // lblSintoma
            // 
            this.lblSintoma.AutoSize = true;
            this.lblSintoma.BackColor = System.Drawing.Color.Transparent;
            this.lblSintoma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSintoma.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSintoma.Location = new System.Drawing.Point(28, 3);
            this.lblSintoma.Name = "lblSintoma";
            this.lblSintoma.Size = new System.Drawing.Size(64, 17);
            this.lblSintoma.TabIndex = 4;
            this.lblSintoma.Text = "SINTOMA";
            this.lblSintoma.Click += new System.EventHandler(this.pnlFiltroSintoma_Click);
            // 
            // pnlFiltroPrioridad
            // 
            this.pnlFiltroPrioridad.BackColor = System.Drawing.Color.Transparent;
            this.pnlFiltroPrioridad.Controls.Add(this.picFiltroPrioridad);
            this.pnlFiltroPrioridad.Controls.Add(this.lblPrioridad);
            this.pnlFiltroPrioridad.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFiltroPrioridad.Location = new System.Drawing.Point(208, 0);
            this.pnlFiltroPrioridad.Name = "pnlFiltroPrioridad";
            this.pnlFiltroPrioridad.Size = new System.Drawing.Size(104, 44);
            this.pnlFiltroPrioridad.TabIndex = 6;
            this.pnlFiltroPrioridad.Click += new System.EventHandler(this.pnlFiltroPrioridad_Click);
            // 
            // picFiltroPrioridad
            // 
            this.picFiltroPrioridad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFiltroPrioridad.Image = ((System.Drawing.Image)(resources.GetObject("picFiltroPrioridad.Image")));
            this.picFiltroPrioridad.Location = new System.Drawing.Point(3, 3);
            this.picFiltroPrioridad.Name = "picFiltroPrioridad";
            this.picFiltroPrioridad.Size = new System.Drawing.Size(19, 22);
            this.picFiltroPrioridad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFiltroPrioridad.TabIndex = 5;
            this.picFiltroPrioridad.TabStop = false;
            this.picFiltroPrioridad.Click += new System.EventHandler(this.pnlFiltroPrioridad_Click);
            // 
            // lblPrioridad
            // 
            this.lblPrioridad.AutoSize = true;
            this.lblPrioridad.BackColor = System.Drawing.Color.Transparent;
            this.lblPrioridad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrioridad.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrioridad.Location = new System.Drawing.Point(28, 3);
            this.lblPrioridad.Name = "lblPrioridad";
            this.lblPrioridad.Size = new System.Drawing.Size(73, 17);
            this.lblPrioridad.TabIndex = 4;
            this.lblPrioridad.Text = "PRIORIDAD";
            this.lblPrioridad.Click += new System.EventHandler(this.pnlFiltroPrioridad_Click);
            // 
            // pnlFiltroTecnico
            // 
            this.pnlFiltroTecnico.BackColor = System.Drawing.Color.Transparent;
            this.pnlFiltroTecnico.Controls.Add(this.picFiltroTecnico);
            this.pnlFiltroTecnico.Controls.Add(this.lblTecnico);
            this.pnlFiltroTecnico.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFiltroTecnico.Location = new System.Drawing.Point(104, 0);
            this.pnlFiltroTecnico.Name = "pnlFiltroTecnico";
            this.pnlFiltroTecnico.Size = new System.Drawing.Size(104, 44);
            this.pnlFiltroTecnico.TabIndex = 5;
            this.pnlFiltroTecnico.Click += new System.EventHandler(this.pnlFiltroTecnico_Click);
            // 
            // picFiltroTecnico
            // 
            this.picFiltroTecnico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFiltroTecnico.Image = ((System.Drawing.Image)(resources.GetObject("picFiltroTecnico.Image")));
            this.picFiltroTecnico.Location = new System.Drawing.Point(3, 3);
            this.picFiltroTecnico.Name = "picFiltroTecnico";
            this.picFiltroTecnico.Size = new System.Drawing.Size(19, 22);
            this.picFiltroTecnico.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFiltroTecnico.TabIndex = 5;
            this.picFiltroTecnico.TabStop = false;
            this.picFiltroTecnico.Click += new System.EventHandler(this.pnlFiltroTecnico_Click);
            // 
            // lblTecnico
            // 
            this.lblTecnico.AutoSize = true;
            this.lblTecnico.BackColor = System.Drawing.Color.Transparent;
            this.lblTecnico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTecnico.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTecnico.Location = new System.Drawing.Point(28, 3);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Size = new System.Drawing.Size(61, 17);
            this.lblTecnico.TabIndex = 4;
            this.lblTecnico.Text = "TECNICO";
            this.lblTecnico.Click += new System.EventHandler(this.pnlFiltroTecnico_Click);
            // 
            // pnlFiltroSistema
            // 
            this.pnlFiltroSistema.BackColor = System.Drawing.Color.Transparent;
            this.pnlFiltroSistema.Controls.Add(this.picFiltroSistema);
            this.pnlFiltroSistema.Controls.Add(this.lblSistema);
            this.pnlFiltroSistema.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFiltroSistema.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltroSistema.Name = "pnlFiltroSistema";
            this.pnlFiltroSistema.Size = new System.Drawing.Size(104, 44);
            this.pnlFiltroSistema.TabIndex = 4;
            this.pnlFiltroSistema.Click += new System.EventHandler(this.pnlFiltroSistema_Click);
            // 
            // picFiltroSistema
            // 
            this.picFiltroSistema.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFiltroSistema.Image = ((System.Drawing.Image)(resources.GetObject("picFiltroSistema.Image")));
            this.picFiltroSistema.Location = new System.Drawing.Point(3, 3);
            this.picFiltroSistema.Name = "picFiltroSistema";
            this.picFiltroSistema.Size = new System.Drawing.Size(19, 22);
            this.picFiltroSistema.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFiltroSistema.TabIndex = 5;
            this.picFiltroSistema.TabStop = false;
            this.picFiltroSistema.Click += new System.EventHandler(this.pnlFiltroSistema_Click);
            // 
            // lblSistema
            // 
            this.lblSistema.AutoSize = true;
            this.lblSistema.BackColor = System.Drawing.Color.Transparent;
            this.lblSistema.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSistema.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSistema.Location = new System.Drawing.Point(28, 3);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(59, 17);
            this.lblSistema.TabIndex = 4;
            this.lblSistema.Text = "SISTEMA";
            this.lblSistema.Click += new System.EventHandler(this.pnlFiltroSistema_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(1069, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 209);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1069, 5);
            this.panel4.TabIndex = 3;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.Controls.Add(this.ctlEncabezadoVehiculo1);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1064, 94);
            this.pnlHeader.TabIndex = 9;
            // 
            // pnlContendorInformacion
            // 
            this.pnlContendorInformacion.BackColor = System.Drawing.Color.Transparent;
            this.pnlContendorInformacion.Controls.Add(this.pnlCotizador);
            this.pnlContendorInformacion.Controls.Add(this.pnlNegociador);
            this.pnlContendorInformacion.Controls.Add(this.pnlCliente);
            this.pnlContendorInformacion.Controls.Add(this.pnlKilometraje);
            this.pnlContendorInformacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContendorInformacion.Location = new System.Drawing.Point(5, 99);
            this.pnlContendorInformacion.Name = "pnlContendorInformacion";
            this.pnlContendorInformacion.Size = new System.Drawing.Size(1064, 56);
            this.pnlContendorInformacion.TabIndex = 10;
            // 
            // pnlCotizador
            // 
            this.pnlCotizador.BackColor = System.Drawing.Color.Transparent;
            this.pnlCotizador.Controls.Add(this.pnlFooterCotizador);
            this.pnlCotizador.Controls.Add(this.pnlTopCotizador);
            this.pnlCotizador.Controls.Add(this.picCotizador);
            this.pnlCotizador.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCotizador.Location = new System.Drawing.Point(734, 0);
            this.pnlCotizador.Name = "pnlCotizador";
            this.pnlCotizador.Size = new System.Drawing.Size(239, 56);
            this.pnlCotizador.TabIndex = 3;
            // 
            // pnlFooterCotizador
            // 
            this.pnlFooterCotizador.BackColor = System.Drawing.Color.Transparent;
            this.pnlFooterCotizador.Controls.Add(this.lblDescripcionCotizador);
            this.pnlFooterCotizador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFooterCotizador.Location = new System.Drawing.Point(38, 24);
            this.pnlFooterCotizador.Name = "pnlFooterCotizador";
            this.pnlFooterCotizador.Size = new System.Drawing.Size(201, 32);
            this.pnlFooterCotizador.TabIndex = 5;
            // 
            // lblDescripcionCotizador
            // 
            this.lblDescripcionCotizador.AutoSize = true;
            this.lblDescripcionCotizador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcionCotizador.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionCotizador.Location = new System.Drawing.Point(0, 0);
            this.lblDescripcionCotizador.Name = "lblDescripcionCotizador";
            this.lblDescripcionCotizador.Size = new System.Drawing.Size(164, 21);
            this.lblDescripcionCotizador.TabIndex = 1;
            this.lblDescripcionCotizador.Text = "PEDRO LUIS MORALES";
            // 
            // pnlTopCotizador
            // 
            this.pnlTopCotizador.BackColor = System.Drawing.Color.Transparent;
            this.pnlTopCotizador.Controls.Add(this.label3);
            this.pnlTopCotizador.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopCotizador.Location = new System.Drawing.Point(38, 0);
            this.pnlTopCotizador.Name = "pnlTopCotizador";
            this.pnlTopCotizador.Size = new System.Drawing.Size(201, 24);
            this.pnlTopCotizador.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "COTIZADOR:";
            // 
            // picCotizador
            // 
            this.picCotizador.BackColor = System.Drawing.Color.Transparent;
            this.picCotizador.Dock = System.Windows.Forms.DockStyle.Left;
            this.picCotizador.Image = global::Galnelin.WorkShop.Properties.Resources.man_cotizador_32;
            this.picCotizador.Location = new System.Drawing.Point(0, 0);
            this.picCotizador.Name = "picCotizador";
            this.picCotizador.Size = new System.Drawing.Size(38, 56);
            this.picCotizador.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picCotizador.TabIndex = 0;
            this.picCotizador.TabStop = false;
            // 
            // pnlNegociador
            // 
            this.pnlNegociador.BackColor = System.Drawing.Color.Transparent;
            this.pnlNegociador.Controls.Add(this.pnlFooterNegociador);
            this.pnlNegociador.Controls.Add(this.pnlNegociadorTop);
            this.pnlNegociador.Controls.Add(this.picNegociador);
            this.pnlNegociador.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNegociador.Location = new System.Drawing.Point(495, 0);
            this.pnlNegociador.Name = "pnlNegociador";
            this.pnlNegociador.Size = new System.Drawing.Size(239, 56);
            this.pnlNegociador.TabIndex = 2;
            // 
            // pnlFooterNegociador
            // 
            this.pnlFooterNegociador.BackColor = System.Drawing.Color.Transparent;
            this.pnlFooterNegociador.Controls.Add(this.lblDescripcionNegociador);
            this.pnlFooterNegociador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFooterNegociador.Location = new System.Drawing.Point(39, 24);
            this.pnlFooterNegociador.Name = "pnlFooterNegociador";
            this.pnlFooterNegociador.Size = new System.Drawing.Size(200, 32);
            this.pnlFooterNegociador.TabIndex = 5;
            // 
            // lblDescripcionNegociador
            // 
            this.lblDescripcionNegociador.AutoSize = true;
            this.lblDescripcionNegociador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcionNegociador.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionNegociador.Location = new System.Drawing.Point(0, 0);
            this.lblDescripcionNegociador.Name = "lblDescripcionNegociador";
            this.lblDescripcionNegociador.Size = new System.Drawing.Size(171, 21);
            this.lblDescripcionNegociador.TabIndex = 1;
            this.lblDescripcionNegociador.Text = "MARIO ANDRES SOTO";
            // 
            // pnlNegociadorTop
            // 
            this.pnlNegociadorTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlNegociadorTop.Controls.Add(this.lblNegociador);
            this.pnlNegociadorTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNegociadorTop.Location = new System.Drawing.Point(39, 0);
            this.pnlNegociadorTop.Name = "pnlNegociadorTop";
            this.pnlNegociadorTop.Size = new System.Drawing.Size(200, 24);
            this.pnlNegociadorTop.TabIndex = 4;
            // 
            // lblNegociador
            // 
            this.lblNegociador.AutoSize = true;
            this.lblNegociador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNegociador.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNegociador.Location = new System.Drawing.Point(0, 0);
            this.lblNegociador.Name = "lblNegociador";
            this.lblNegociador.Size = new System.Drawing.Size(97, 17);
            this.lblNegociador.TabIndex = 1;
            this.lblNegociador.Text = "NEGOCIADOR:";
            // 
            // picNegociador
            // 
            this.picNegociador.BackColor = System.Drawing.Color.Transparent;
            this.picNegociador.Dock = System.Windows.Forms.DockStyle.Left;
            this.picNegociador.Image = global::Galnelin.WorkShop.Properties.Resources.man_negociador_32;
            this.picNegociador.Location = new System.Drawing.Point(0, 0);
            this.picNegociador.Name = "picNegociador";
            this.picNegociador.Size = new System.Drawing.Size(39, 56);
            this.picNegociador.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picNegociador.TabIndex = 0;
            this.picNegociador.TabStop = false;
            // 
            // pnlCliente
            // 
            this.pnlCliente.BackColor = System.Drawing.Color.Transparent;
            this.pnlCliente.Controls.Add(this.pnlFooterCliente);
            this.pnlCliente.Controls.Add(this.pnlTopCliente);
            this.pnlCliente.Controls.Add(this.picCliente);
            this.pnlCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCliente.Location = new System.Drawing.Point(256, 0);
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Size = new System.Drawing.Size(239, 56);
            this.pnlCliente.TabIndex = 1;
            // 
            // pnlFooterCliente
            // 
            this.pnlFooterCliente.BackColor = System.Drawing.Color.Transparent;
            this.pnlFooterCliente.Controls.Add(this.lblDescripcionCliente);
            this.pnlFooterCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFooterCliente.Location = new System.Drawing.Point(45, 24);
            this.pnlFooterCliente.Name = "pnlFooterCliente";
            this.pnlFooterCliente.Size = new System.Drawing.Size(194, 32);
            this.pnlFooterCliente.TabIndex = 5;
            // 
            // lblDescripcionCliente
            // 
            this.lblDescripcionCliente.AutoSize = true;
            this.lblDescripcionCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcionCliente.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionCliente.Location = new System.Drawing.Point(0, 0);
            this.lblDescripcionCliente.Name = "lblDescripcionCliente";
            this.lblDescripcionCliente.Size = new System.Drawing.Size(144, 21);
            this.lblDescripcionCliente.TabIndex = 1;
            this.lblDescripcionCliente.Text = "RAUL ANTONIO CRUZ";
            // 
            // pnlTopCliente
            // 
            this.pnlTopCliente.BackColor = System.Drawing.Color.Transparent;
            this.pnlTopCliente.Controls.Add(this.label2);
            this.pnlTopCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopCliente.Location = new System.Drawing.Point(45, 0);
            this.pnlTopCliente.Name = "pnlTopCliente";
            this.pnlTopCliente.Size = new System.Drawing.Size(194, 24);
            this.pnlTopCliente.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "CLIENTE:";
            // 
            // picCliente
            // 
            this.picCliente.BackColor = System.Drawing.Color.Transparent;
            this.picCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.picCliente.Image = global::Galnelin.WorkShop.Properties.Resources.man_cliente_32;
            this.picCliente.Location = new System.Drawing.Point(0, 0);
            this.picCliente.Name = "picCliente";
            this.picCliente.Size = new System.Drawing.Size(45, 56);
            this.picCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picCliente.TabIndex = 0;
            this.picCliente.TabStop = false;
            // 
            // pnlKilometraje
            // 
            this.pnlKilometraje.BackColor = System.Drawing.Color.Transparent;
            this.pnlKilometraje.Controls.Add(this.pnlTopKilometraje);
            this.pnlKilometraje.Controls.Add(this.picKilometraje);
            this.pnlKilometraje.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlKilometraje.Location = new System.Drawing.Point(0, 0);
            this.pnlKilometraje.Name = "pnlKilometraje";
            this.pnlKilometraje.Size = new System.Drawing.Size(256, 56);
            this.pnlKilometraje.TabIndex = 0;
            // 
            // pnlTopKilometraje
            // 
            this.pnlTopKilometraje.BackColor = System.Drawing.Color.Transparent;
            this.pnlTopKilometraje.Controls.Add(this.lblKilometraje);
            this.pnlTopKilometraje.Controls.Add(this.lblOdometro);
            this.pnlTopKilometraje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopKilometraje.Location = new System.Drawing.Point(57, 0);
            this.pnlTopKilometraje.Name = "pnlTopKilometraje";
            this.pnlTopKilometraje.Size = new System.Drawing.Size(199, 56);
            this.pnlTopKilometraje.TabIndex = 2;
            // 
            // lblKilometraje
            // 
            this.lblKilometraje.AutoSize = true;
            this.lblKilometraje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKilometraje.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKilometraje.Location = new System.Drawing.Point(0, 0);
            this.lblKilometraje.Name = "lblKilometraje";
            this.lblKilometraje.Size = new System.Drawing.Size(98, 17);
            this.lblKilometraje.TabIndex = 2;
            this.lblKilometraje.Text = "KILOMETRAJE:";
            // 
            // lblOdometro
            // 
            this.lblOdometro.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOdometro.Appearance.Options.UseFont = true;
            this.lblOdometro.Appearance.Options.UseTextOptions = true;
            this.lblOdometro.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOdometro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOdometro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblOdometro.Location = new System.Drawing.Point(0, 24);
            this.lblOdometro.Name = "lblOdometro";
            this.lblOdometro.Size = new System.Drawing.Size(199, 32);
            this.lblOdometro.TabIndex = 0;
            this.lblOdometro.Text = "999,999 MILLAS";
            // 
            // picKilometraje
            // 
            this.picKilometraje.BackColor = System.Drawing.Color.Transparent;
            this.picKilometraje.Dock = System.Windows.Forms.DockStyle.Left;
            this.picKilometraje.Image = global::Galnelin.WorkShop.Properties.Resources.odometro_32;
            this.picKilometraje.Location = new System.Drawing.Point(0, 0);
            this.picKilometraje.Name = "picKilometraje";
            this.picKilometraje.Size = new System.Drawing.Size(57, 56);
            this.picKilometraje.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picKilometraje.TabIndex = 0;
            this.picKilometraje.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 204);
            this.panel1.TabIndex = 11;
            // 
            // ctlEncabezadoVehiculo1
            // 
            this.ctlEncabezadoVehiculo1.BackColor = System.Drawing.Color.White;
            this.ctlEncabezadoVehiculo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEncabezadoVehiculo1.Location = new System.Drawing.Point(0, 0);
            this.ctlEncabezadoVehiculo1.Name = "ctlEncabezadoVehiculo1";
            this.ctlEncabezadoVehiculo1.Pro_Cliente = null;
            this.ctlEncabezadoVehiculo1.Pro_Conexion = null;
            this.ctlEncabezadoVehiculo1.Pro_Cotizador = null;
            this.ctlEncabezadoVehiculo1.Pro_Fecha = null;
            this.ctlEncabezadoVehiculo1.Pro_IDVehiculo = 0;
            this.ctlEncabezadoVehiculo1.Pro_Millas = null;
            this.ctlEncabezadoVehiculo1.Pro_Negociador = null;
            this.ctlEncabezadoVehiculo1.Size = new System.Drawing.Size(1064, 94);
            this.ctlEncabezadoVehiculo1.TabIndex = 0;
            // 
            // ctlEncabezado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlContendorInformacion);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Name = "ctlEncabezado";
            this.Size = new System.Drawing.Size(1074, 209);
            this.pnlFooter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNotaTecnica.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIngreso.Properties)).EndInit();
            this.pnlDiagnostico.ResumeLayout(false);
            this.pnlDiagnostico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDiagnostico.Properties)).EndInit();
            this.pnlBitacora.ResumeLayout(false);
            this.pnlBitacora.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBitacora.Properties)).EndInit();
            this.pnlContenedorFiltros.ResumeLayout(false);
            this.pnlFiltroSintoma.ResumeLayout(false);
            this.pnlFiltroSintoma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroSintoma)).EndInit();
            this.pnlFiltroPrioridad.ResumeLayout(false);
            this.pnlFiltroPrioridad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroPrioridad)).EndInit();
            this.pnlFiltroTecnico.ResumeLayout(false);
            this.pnlFiltroTecnico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroTecnico)).EndInit();
            this.pnlFiltroSistema.ResumeLayout(false);
            this.pnlFiltroSistema.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroSistema)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlContendorInformacion.ResumeLayout(false);
            this.pnlCotizador.ResumeLayout(false);
            this.pnlFooterCotizador.ResumeLayout(false);
            this.pnlFooterCotizador.PerformLayout();
            this.pnlTopCotizador.ResumeLayout(false);
            this.pnlTopCotizador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCotizador)).EndInit();
            this.pnlNegociador.ResumeLayout(false);
            this.pnlFooterNegociador.ResumeLayout(false);
            this.pnlFooterNegociador.PerformLayout();
            this.pnlNegociadorTop.ResumeLayout(false);
            this.pnlNegociadorTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNegociador)).EndInit();
            this.pnlCliente.ResumeLayout(false);
            this.pnlFooterCliente.ResumeLayout(false);
            this.pnlFooterCliente.PerformLayout();
            this.pnlTopCliente.ResumeLayout(false);
            this.pnlTopCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCliente)).EndInit();
            this.pnlKilometraje.ResumeLayout(false);
            this.pnlTopKilometraje.ResumeLayout(false);
            this.pnlTopKilometraje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKilometraje)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlContendorInformacion;
        private System.Windows.Forms.Panel pnlCliente;
        private System.Windows.Forms.Panel pnlKilometraje;
        private System.Windows.Forms.PictureBox picKilometraje;
        private System.Windows.Forms.Panel pnlTopKilometraje;
        private System.Windows.Forms.Panel pnlBitacora;
        private System.Windows.Forms.PictureBox picCliente;
        private System.Windows.Forms.Panel pnlFooterCliente;
        private System.Windows.Forms.Label lblDescripcionCliente;
        private System.Windows.Forms.Panel pnlTopCliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlNegociador;
        private System.Windows.Forms.Panel pnlFooterNegociador;
        private System.Windows.Forms.Label lblDescripcionNegociador;
        private System.Windows.Forms.Panel pnlNegociadorTop;
        private System.Windows.Forms.Label lblNegociador;
        private System.Windows.Forms.PictureBox picNegociador;
        private System.Windows.Forms.Panel pnlCotizador;
        private System.Windows.Forms.Panel pnlFooterCotizador;
        private System.Windows.Forms.Label lblDescripcionCotizador;
        private System.Windows.Forms.Panel pnlTopCotizador;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picCotizador;
        private Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ctlEncabezadoVehiculo ctlEncabezadoVehiculo1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblOdometro;
        private System.Windows.Forms.Label lblKilometraje;
        private DevExpress.XtraEditors.PictureEdit picBitacora;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel pnlContenedorFiltros;
        private System.Windows.Forms.Panel pnlFiltroSintoma;
        private System.Windows.Forms.PictureBox picFiltroSintoma;
        private System.Windows.Forms.Label lblSintoma;
        private System.Windows.Forms.Panel pnlFiltroPrioridad;
        private System.Windows.Forms.PictureBox picFiltroPrioridad;
        private System.Windows.Forms.Label lblPrioridad;
        private System.Windows.Forms.Panel pnlFiltroTecnico;
        private System.Windows.Forms.PictureBox picFiltroTecnico;
        private System.Windows.Forms.Label lblTecnico;
        private System.Windows.Forms.Panel pnlFiltroSistema;
        private System.Windows.Forms.PictureBox picFiltroSistema;
        private System.Windows.Forms.Label lblSistema;
        private System.Windows.Forms.Panel pnlDiagnostico;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit picDiagnostico;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit picIngreso;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit cmdNotaTecnica;
    }
}
