namespace Core.Componentes.Multimedia
{
    partial class ctl_camara_multimedia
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_camara_multimedia));
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pageCamara = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.picCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.cc_capturador_fotografia = new DevExpress.XtraEditors.Camera.CameraControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdGirarCamara = new DevExpress.XtraEditors.PictureEdit();
            this.cmdTomarFoto = new DevExpress.XtraEditors.PictureEdit();
            this.pageEdicion = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.picCerrar2 = new DevExpress.XtraEditors.PictureEdit();
            this.pb_imagen_capturada = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdEdicion = new DevExpress.XtraEditors.PictureEdit();
            this.cmdRefresh = new DevExpress.XtraEditors.PictureEdit();
            this.cmdVolver = new DevExpress.XtraEditors.PictureEdit();
            this.cmdGuardar = new DevExpress.XtraEditors.PictureEdit();
            this.btn_color_azul = new System.Windows.Forms.Button();
            this.btn_color_verde = new System.Windows.Forms.Button();
            this.btn_color_rojo = new System.Windows.Forms.Button();
            this.btn_color_amarillo = new System.Windows.Forms.Button();
            this.btn_color_blanco = new System.Windows.Forms.Button();
            this.btn_color_negro = new System.Windows.Forms.Button();
            this.pb_imagen_respaldo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.pageCamara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGirarCamara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTomarFoto.Properties)).BeginInit();
            this.pageEdicion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_imagen_capturada)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEdicion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRefresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVolver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGuardar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_imagen_respaldo)).BeginInit();
            this.SuspendLayout();
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Controls.Add(this.pageCamara);
            this.navigationFrame1.Controls.Add(this.pageEdicion);
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Location = new System.Drawing.Point(0, 0);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageCamara,
            this.pageEdicion});
            this.navigationFrame1.SelectedPage = this.pageCamara;
            this.navigationFrame1.Size = new System.Drawing.Size(761, 455);
            this.navigationFrame1.TabIndex = 1;
            this.navigationFrame1.Text = "navigationFrame1";
            // 
            // pageCamara
            // 
            this.pageCamara.Caption = "pageCamara";
            this.pageCamara.Controls.Add(this.picCerrar);
            this.pageCamara.Controls.Add(this.cc_capturador_fotografia);
            this.pageCamara.Controls.Add(this.panel1);
            this.pageCamara.Name = "pageCamara";
            this.pageCamara.Size = new System.Drawing.Size(761, 455);
            // 
            // picCerrar
            // 
            this.picCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picCerrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.picCerrar.EditValue = ((object)(resources.GetObject("picCerrar.EditValue")));
            this.picCerrar.Location = new System.Drawing.Point(715, 0);
            this.picCerrar.Name = "picCerrar";
            this.picCerrar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCerrar.Size = new System.Drawing.Size(46, 42);
            this.picCerrar.TabIndex = 6;
            // 
            // cc_capturador_fotografia
            // 
            this.cc_capturador_fotografia.AutoStartDefaultDevice = false;
            this.cc_capturador_fotografia.Cursor = System.Windows.Forms.Cursors.Default;
            this.cc_capturador_fotografia.DeviceNotFoundString = "No hay camara instalada en este equipo.";
            this.cc_capturador_fotografia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cc_capturador_fotografia.Location = new System.Drawing.Point(0, 0);
            this.cc_capturador_fotografia.Name = "cc_capturador_fotografia";
            this.cc_capturador_fotografia.ShowSettingsButton = false;
            this.cc_capturador_fotografia.Size = new System.Drawing.Size(761, 380);
            this.cc_capturador_fotografia.TabIndex = 2;
            this.cc_capturador_fotografia.Text = "cc_captura_fotografia";
            this.cc_capturador_fotografia.VideoStretchMode = DevExpress.XtraEditors.Camera.VideoStretchMode.ZoomOutside;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cmdGirarCamara);
            this.panel1.Controls.Add(this.cmdTomarFoto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 380);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(761, 75);
            this.panel1.TabIndex = 0;
            // 
            // cmdGirarCamara
            // 
            this.cmdGirarCamara.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdGirarCamara.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdGirarCamara.EditValue = ((object)(resources.GetObject("cmdGirarCamara.EditValue")));
            this.cmdGirarCamara.Location = new System.Drawing.Point(0, 0);
            this.cmdGirarCamara.Name = "cmdGirarCamara";
            this.cmdGirarCamara.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdGirarCamara.Size = new System.Drawing.Size(100, 75);
            this.cmdGirarCamara.TabIndex = 0;
            // 
            // cmdTomarFoto
            // 
            this.cmdTomarFoto.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdTomarFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdTomarFoto.EditValue = ((object)(resources.GetObject("cmdTomarFoto.EditValue")));
            this.cmdTomarFoto.Location = new System.Drawing.Point(0, 0);
            this.cmdTomarFoto.Name = "cmdTomarFoto";
            this.cmdTomarFoto.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdTomarFoto.Size = new System.Drawing.Size(761, 75);
            this.cmdTomarFoto.TabIndex = 1;
            // 
            // pageEdicion
            // 
            this.pageEdicion.Caption = "pageEdicion";
            this.pageEdicion.Controls.Add(this.picCerrar2);
            this.pageEdicion.Controls.Add(this.pb_imagen_capturada);
            this.pageEdicion.Controls.Add(this.panel2);
            this.pageEdicion.Controls.Add(this.pb_imagen_respaldo);
            this.pageEdicion.Name = "pageEdicion";
            this.pageEdicion.Size = new System.Drawing.Size(761, 455);
            // 
            // picCerrar2
            // 
            this.picCerrar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picCerrar2.Cursor = System.Windows.Forms.Cursors.Default;
            this.picCerrar2.EditValue = ((object)(resources.GetObject("picCerrar2.EditValue")));
            this.picCerrar2.Location = new System.Drawing.Point(715, 0);
            this.picCerrar2.Name = "picCerrar2";
            this.picCerrar2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCerrar2.Size = new System.Drawing.Size(46, 42);
            this.picCerrar2.TabIndex = 18;
            // 
            // pb_imagen_capturada
            // 
            this.pb_imagen_capturada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_imagen_capturada.Location = new System.Drawing.Point(0, 0);
            this.pb_imagen_capturada.Name = "pb_imagen_capturada";
            this.pb_imagen_capturada.Size = new System.Drawing.Size(761, 394);
            this.pb_imagen_capturada.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_imagen_capturada.TabIndex = 18;
            this.pb_imagen_capturada.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdEdicion);
            this.panel2.Controls.Add(this.cmdRefresh);
            this.panel2.Controls.Add(this.cmdVolver);
            this.panel2.Controls.Add(this.cmdGuardar);
            this.panel2.Controls.Add(this.btn_color_azul);
            this.panel2.Controls.Add(this.btn_color_verde);
            this.panel2.Controls.Add(this.btn_color_rojo);
            this.panel2.Controls.Add(this.btn_color_amarillo);
            this.panel2.Controls.Add(this.btn_color_blanco);
            this.panel2.Controls.Add(this.btn_color_negro);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 394);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(761, 61);
            this.panel2.TabIndex = 17;
            // 
            // cmdEdicion
            // 
            this.cmdEdicion.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdEdicion.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdEdicion.EditValue = ((object)(resources.GetObject("cmdEdicion.EditValue")));
            this.cmdEdicion.Location = new System.Drawing.Point(59, 0);
            this.cmdEdicion.Name = "cmdEdicion";
            this.cmdEdicion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdEdicion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.cmdEdicion.Size = new System.Drawing.Size(59, 61);
            this.cmdEdicion.TabIndex = 19;
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdRefresh.EditValue = ((object)(resources.GetObject("cmdRefresh.EditValue")));
            this.cmdRefresh.Location = new System.Drawing.Point(572, 0);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdRefresh.Size = new System.Drawing.Size(98, 61);
            this.cmdRefresh.TabIndex = 27;
            // 
            // cmdVolver
            // 
            this.cmdVolver.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdVolver.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdVolver.EditValue = ((object)(resources.GetObject("cmdVolver.EditValue")));
            this.cmdVolver.Location = new System.Drawing.Point(0, 0);
            this.cmdVolver.Name = "cmdVolver";
            this.cmdVolver.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdVolver.Size = new System.Drawing.Size(59, 61);
            this.cmdVolver.TabIndex = 26;
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdGuardar.EditValue = ((object)(resources.GetObject("cmdGuardar.EditValue")));
            this.cmdGuardar.Location = new System.Drawing.Point(670, 0);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdGuardar.Size = new System.Drawing.Size(91, 61);
            this.cmdGuardar.TabIndex = 28;
            // 
            // btn_color_azul
            // 
            this.btn_color_azul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_color_azul.BackColor = System.Drawing.Color.Blue;
            this.btn_color_azul.Location = new System.Drawing.Point(165, 33);
            this.btn_color_azul.Name = "btn_color_azul";
            this.btn_color_azul.Size = new System.Drawing.Size(37, 23);
            this.btn_color_azul.TabIndex = 20;
            this.btn_color_azul.UseVisualStyleBackColor = false;
            // 
            // btn_color_verde
            // 
            this.btn_color_verde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_color_verde.BackColor = System.Drawing.Color.Green;
            this.btn_color_verde.Location = new System.Drawing.Point(122, 34);
            this.btn_color_verde.Name = "btn_color_verde";
            this.btn_color_verde.Size = new System.Drawing.Size(37, 23);
            this.btn_color_verde.TabIndex = 21;
            this.btn_color_verde.UseVisualStyleBackColor = false;
            // 
            // btn_color_rojo
            // 
            this.btn_color_rojo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_color_rojo.BackColor = System.Drawing.Color.Red;
            this.btn_color_rojo.Location = new System.Drawing.Point(208, 34);
            this.btn_color_rojo.Name = "btn_color_rojo";
            this.btn_color_rojo.Size = new System.Drawing.Size(37, 23);
            this.btn_color_rojo.TabIndex = 25;
            this.btn_color_rojo.UseVisualStyleBackColor = false;
            // 
            // btn_color_amarillo
            // 
            this.btn_color_amarillo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_color_amarillo.BackColor = System.Drawing.Color.Yellow;
            this.btn_color_amarillo.Location = new System.Drawing.Point(165, 4);
            this.btn_color_amarillo.Name = "btn_color_amarillo";
            this.btn_color_amarillo.Size = new System.Drawing.Size(37, 23);
            this.btn_color_amarillo.TabIndex = 22;
            this.btn_color_amarillo.UseVisualStyleBackColor = false;
            // 
            // btn_color_blanco
            // 
            this.btn_color_blanco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_color_blanco.BackColor = System.Drawing.Color.White;
            this.btn_color_blanco.Location = new System.Drawing.Point(122, 4);
            this.btn_color_blanco.Name = "btn_color_blanco";
            this.btn_color_blanco.Size = new System.Drawing.Size(37, 23);
            this.btn_color_blanco.TabIndex = 23;
            this.btn_color_blanco.UseVisualStyleBackColor = false;
            // 
            // btn_color_negro
            // 
            this.btn_color_negro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_color_negro.BackColor = System.Drawing.Color.Black;
            this.btn_color_negro.Location = new System.Drawing.Point(208, 4);
            this.btn_color_negro.Name = "btn_color_negro";
            this.btn_color_negro.Size = new System.Drawing.Size(37, 23);
            this.btn_color_negro.TabIndex = 24;
            this.btn_color_negro.UseVisualStyleBackColor = false;
            // 
            // pb_imagen_respaldo
            // 
            this.pb_imagen_respaldo.Location = new System.Drawing.Point(383, 221);
            this.pb_imagen_respaldo.Name = "pb_imagen_respaldo";
            this.pb_imagen_respaldo.Size = new System.Drawing.Size(29, 27);
            this.pb_imagen_respaldo.TabIndex = 16;
            this.pb_imagen_respaldo.TabStop = false;
            this.pb_imagen_respaldo.Visible = false;
            // 
            // ctl_camara_multimedia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navigationFrame1);
            this.Name = "ctl_camara_multimedia";
            this.Size = new System.Drawing.Size(761, 455);
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            this.pageCamara.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdGirarCamara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTomarFoto.Properties)).EndInit();
            this.pageEdicion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_imagen_capturada)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdEdicion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRefresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVolver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGuardar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_imagen_respaldo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage pageCamara;
        private DevExpress.XtraEditors.PictureEdit picCerrar;
        private DevExpress.XtraEditors.Camera.CameraControl cc_capturador_fotografia;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PictureEdit cmdGirarCamara;
        private DevExpress.XtraEditors.PictureEdit cmdTomarFoto;
        private DevExpress.XtraBars.Navigation.NavigationPage pageEdicion;
        private DevExpress.XtraEditors.PictureEdit picCerrar2;
        private System.Windows.Forms.PictureBox pb_imagen_capturada;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PictureEdit cmdEdicion;
        private DevExpress.XtraEditors.PictureEdit cmdRefresh;
        private DevExpress.XtraEditors.PictureEdit cmdVolver;
        private DevExpress.XtraEditors.PictureEdit cmdGuardar;
        private System.Windows.Forms.Button btn_color_azul;
        private System.Windows.Forms.Button btn_color_verde;
        private System.Windows.Forms.Button btn_color_rojo;
        private System.Windows.Forms.Button btn_color_amarillo;
        private System.Windows.Forms.Button btn_color_blanco;
        private System.Windows.Forms.Button btn_color_negro;
        private System.Windows.Forms.PictureBox pb_imagen_respaldo;
    }
}
