namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion
{
    partial class ctl_niveles_cuadrantes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_niveles_cuadrantes));
            this.panel1 = new System.Windows.Forms.Panel();
            this.N1C2 = new DevExpress.XtraEditors.LabelControl();
            this.N1C1 = new DevExpress.XtraEditors.LabelControl();
            this.N2C4 = new DevExpress.XtraEditors.LabelControl();
            this.N3C7 = new DevExpress.XtraEditors.LabelControl();
            this.N2C5 = new DevExpress.XtraEditors.LabelControl();
            this.N3C8 = new DevExpress.XtraEditors.LabelControl();
            this.N1C3 = new DevExpress.XtraEditors.LabelControl();
            this.N2C6 = new DevExpress.XtraEditors.LabelControl();
            this.N3C9 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.N1 = new DevExpress.XtraEditors.LabelControl();
            this.N2 = new DevExpress.XtraEditors.LabelControl();
            this.N3 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.cmsGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.N1C2);
            this.panel1.Controls.Add(this.N1C1);
            this.panel1.Controls.Add(this.N2C4);
            this.panel1.Controls.Add(this.N3C7);
            this.panel1.Controls.Add(this.N2C5);
            this.panel1.Controls.Add(this.N3C8);
            this.panel1.Controls.Add(this.N1C3);
            this.panel1.Controls.Add(this.N2C6);
            this.panel1.Controls.Add(this.N3C9);
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(86, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(274, 385);
            this.panel1.TabIndex = 0;
            // 
            // N1C2
            // 
            this.N1C2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.N1C2.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N1C2.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.N1C2.Appearance.Options.UseBackColor = true;
            this.N1C2.Appearance.Options.UseFont = true;
            this.N1C2.Appearance.Options.UseForeColor = true;
            this.N1C2.Appearance.Options.UseTextOptions = true;
            this.N1C2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N1C2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N1C2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N1C2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N1C2.Location = new System.Drawing.Point(94, 259);
            this.N1C2.Name = "N1C2";
            this.N1C2.Size = new System.Drawing.Size(84, 119);
            this.N1C2.TabIndex = 36;
            this.N1C2.Text = "2";
            this.N1C2.Click += new System.EventHandler(this.On_click_Cuadrante);
            // 
            // N1C1
            // 
            this.N1C1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.N1C1.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N1C1.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.N1C1.Appearance.Options.UseBackColor = true;
            this.N1C1.Appearance.Options.UseFont = true;
            this.N1C1.Appearance.Options.UseForeColor = true;
            this.N1C1.Appearance.Options.UseTextOptions = true;
            this.N1C1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N1C1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N1C1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N1C1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N1C1.Location = new System.Drawing.Point(184, 259);
            this.N1C1.Name = "N1C1";
            this.N1C1.Size = new System.Drawing.Size(84, 119);
            this.N1C1.TabIndex = 33;
            this.N1C1.Text = "1";
            this.N1C1.Click += new System.EventHandler(this.On_click_Cuadrante);
            // 
            // N2C4
            // 
            this.N2C4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.N2C4.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N2C4.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.N2C4.Appearance.Options.UseBackColor = true;
            this.N2C4.Appearance.Options.UseFont = true;
            this.N2C4.Appearance.Options.UseForeColor = true;
            this.N2C4.Appearance.Options.UseTextOptions = true;
            this.N2C4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N2C4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N2C4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N2C4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N2C4.Location = new System.Drawing.Point(184, 132);
            this.N2C4.Name = "N2C4";
            this.N2C4.Size = new System.Drawing.Size(84, 119);
            this.N2C4.TabIndex = 34;
            this.N2C4.Text = "4";
            this.N2C4.Click += new System.EventHandler(this.On_click_Cuadrante);
            // 
            // N3C7
            // 
            this.N3C7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.N3C7.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N3C7.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.N3C7.Appearance.Options.UseBackColor = true;
            this.N3C7.Appearance.Options.UseFont = true;
            this.N3C7.Appearance.Options.UseForeColor = true;
            this.N3C7.Appearance.Options.UseTextOptions = true;
            this.N3C7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N3C7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N3C7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N3C7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N3C7.Location = new System.Drawing.Point(184, 7);
            this.N3C7.Name = "N3C7";
            this.N3C7.Size = new System.Drawing.Size(84, 119);
            this.N3C7.TabIndex = 35;
            this.N3C7.Text = "7";
            this.N3C7.Click += new System.EventHandler(this.On_click_Cuadrante);
            // 
            // N2C5
            // 
            this.N2C5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.N2C5.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N2C5.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.N2C5.Appearance.Options.UseBackColor = true;
            this.N2C5.Appearance.Options.UseFont = true;
            this.N2C5.Appearance.Options.UseForeColor = true;
            this.N2C5.Appearance.Options.UseTextOptions = true;
            this.N2C5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N2C5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N2C5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N2C5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N2C5.Location = new System.Drawing.Point(94, 132);
            this.N2C5.Name = "N2C5";
            this.N2C5.Size = new System.Drawing.Size(84, 119);
            this.N2C5.TabIndex = 31;
            this.N2C5.Text = "5";
            this.N2C5.Click += new System.EventHandler(this.On_click_Cuadrante);
            // 
            // N3C8
            // 
            this.N3C8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.N3C8.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N3C8.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.N3C8.Appearance.Options.UseBackColor = true;
            this.N3C8.Appearance.Options.UseFont = true;
            this.N3C8.Appearance.Options.UseForeColor = true;
            this.N3C8.Appearance.Options.UseTextOptions = true;
            this.N3C8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N3C8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N3C8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N3C8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N3C8.Location = new System.Drawing.Point(94, 7);
            this.N3C8.Name = "N3C8";
            this.N3C8.Size = new System.Drawing.Size(84, 119);
            this.N3C8.TabIndex = 32;
            this.N3C8.Text = "8";
            this.N3C8.Click += new System.EventHandler(this.On_click_Cuadrante);
            // 
            // N1C3
            // 
            this.N1C3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.N1C3.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N1C3.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.N1C3.Appearance.Options.UseBackColor = true;
            this.N1C3.Appearance.Options.UseFont = true;
            this.N1C3.Appearance.Options.UseForeColor = true;
            this.N1C3.Appearance.Options.UseTextOptions = true;
            this.N1C3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N1C3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N1C3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N1C3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N1C3.Location = new System.Drawing.Point(2, 259);
            this.N1C3.Name = "N1C3";
            this.N1C3.Size = new System.Drawing.Size(84, 119);
            this.N1C3.TabIndex = 27;
            this.N1C3.Text = "3";
            this.N1C3.Click += new System.EventHandler(this.On_click_Cuadrante);
            // 
            // N2C6
            // 
            this.N2C6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.N2C6.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N2C6.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.N2C6.Appearance.Options.UseBackColor = true;
            this.N2C6.Appearance.Options.UseFont = true;
            this.N2C6.Appearance.Options.UseForeColor = true;
            this.N2C6.Appearance.Options.UseTextOptions = true;
            this.N2C6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N2C6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N2C6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N2C6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N2C6.Location = new System.Drawing.Point(2, 132);
            this.N2C6.Name = "N2C6";
            this.N2C6.Size = new System.Drawing.Size(84, 119);
            this.N2C6.TabIndex = 28;
            this.N2C6.Text = "6";
            this.N2C6.Click += new System.EventHandler(this.On_click_Cuadrante);
            // 
            // N3C9
            // 
            this.N3C9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.N3C9.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N3C9.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.N3C9.Appearance.Options.UseBackColor = true;
            this.N3C9.Appearance.Options.UseFont = true;
            this.N3C9.Appearance.Options.UseForeColor = true;
            this.N3C9.Appearance.Options.UseTextOptions = true;
            this.N3C9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N3C9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N3C9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N3C9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N3C9.Location = new System.Drawing.Point(4, 7);
            this.N3C9.Name = "N3C9";
            this.N3C9.Size = new System.Drawing.Size(84, 119);
            this.N3C9.TabIndex = 29;
            this.N3C9.Text = "9";
            this.N3C9.Click += new System.EventHandler(this.On_click_Cuadrante);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(274, 385);
            this.pictureEdit1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.N1);
            this.panel2.Controls.Add(this.N2);
            this.panel2.Controls.Add(this.N3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(86, 385);
            this.panel2.TabIndex = 1;
            // 
            // N1
            // 
            this.N1.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.N1.Appearance.BorderColor = System.Drawing.Color.White;
            this.N1.Appearance.Font = new System.Drawing.Font("Segoe UI", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N1.Appearance.ForeColor = System.Drawing.Color.White;
            this.N1.Appearance.Options.UseBackColor = true;
            this.N1.Appearance.Options.UseBorderColor = true;
            this.N1.Appearance.Options.UseFont = true;
            this.N1.Appearance.Options.UseForeColor = true;
            this.N1.Appearance.Options.UseTextOptions = true;
            this.N1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N1.Dock = System.Windows.Forms.DockStyle.Top;
            this.N1.Location = new System.Drawing.Point(0, 256);
            this.N1.Name = "N1";
            this.N1.Size = new System.Drawing.Size(86, 128);
            this.N1.TabIndex = 7;
            this.N1.Text = "1";
            this.N1.Click += new System.EventHandler(this.On_click_nivel);
            // 
            // N2
            // 
            this.N2.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.N2.Appearance.BorderColor = System.Drawing.Color.White;
            this.N2.Appearance.Font = new System.Drawing.Font("Segoe UI", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N2.Appearance.ForeColor = System.Drawing.Color.White;
            this.N2.Appearance.Options.UseBackColor = true;
            this.N2.Appearance.Options.UseBorderColor = true;
            this.N2.Appearance.Options.UseFont = true;
            this.N2.Appearance.Options.UseForeColor = true;
            this.N2.Appearance.Options.UseTextOptions = true;
            this.N2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N2.Dock = System.Windows.Forms.DockStyle.Top;
            this.N2.Location = new System.Drawing.Point(0, 128);
            this.N2.Name = "N2";
            this.N2.Size = new System.Drawing.Size(86, 128);
            this.N2.TabIndex = 8;
            this.N2.Text = "2";
            this.N2.Click += new System.EventHandler(this.On_click_nivel);
            // 
            // N3
            // 
            this.N3.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.N3.Appearance.BorderColor = System.Drawing.Color.White;
            this.N3.Appearance.Font = new System.Drawing.Font("Segoe UI", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.N3.Appearance.ForeColor = System.Drawing.Color.White;
            this.N3.Appearance.Options.UseBackColor = true;
            this.N3.Appearance.Options.UseBorderColor = true;
            this.N3.Appearance.Options.UseFont = true;
            this.N3.Appearance.Options.UseForeColor = true;
            this.N3.Appearance.Options.UseTextOptions = true;
            this.N3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.N3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.N3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.N3.Dock = System.Windows.Forms.DockStyle.Top;
            this.N3.Location = new System.Drawing.Point(0, 0);
            this.N3.Name = "N3";
            this.N3.Size = new System.Drawing.Size(86, 128);
            this.N3.TabIndex = 9;
            this.N3.Text = "3";
            this.N3.Click += new System.EventHandler(this.On_click_nivel);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdCancelar);
            this.panel3.Controls.Add(this.cmsGuardar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 385);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(360, 44);
            this.panel3.TabIndex = 38;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Appearance.BackColor = System.Drawing.Color.IndianRed;
            this.cmdCancelar.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdCancelar.Appearance.Options.UseBackColor = true;
            this.cmdCancelar.Appearance.Options.UseFont = true;
            this.cmdCancelar.Appearance.Options.UseForeColor = true;
            this.cmdCancelar.Appearance.Options.UseTextOptions = true;
            this.cmdCancelar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmdCancelar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdCancelar.Location = new System.Drawing.Point(0, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(174, 44);
            this.cmdCancelar.TabIndex = 19;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cmsGuardar
            // 
            this.cmsGuardar.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.cmsGuardar.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsGuardar.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmsGuardar.Appearance.Options.UseBackColor = true;
            this.cmsGuardar.Appearance.Options.UseFont = true;
            this.cmsGuardar.Appearance.Options.UseForeColor = true;
            this.cmsGuardar.Appearance.Options.UseTextOptions = true;
            this.cmsGuardar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmsGuardar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmsGuardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmsGuardar.Location = new System.Drawing.Point(171, 0);
            this.cmsGuardar.Name = "cmsGuardar";
            this.cmsGuardar.Size = new System.Drawing.Size(189, 44);
            this.cmsGuardar.TabIndex = 18;
            this.cmsGuardar.Text = "Guardar";
            this.cmsGuardar.Click += new System.EventHandler(this.cmdTipoSistema_Click);
            // 
            // ctl_niveles_cuadrantes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Name = "ctl_niveles_cuadrantes";
            this.Size = new System.Drawing.Size(360, 429);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl N1C2;
        private DevExpress.XtraEditors.LabelControl N1C1;
        private DevExpress.XtraEditors.LabelControl N2C4;
        private DevExpress.XtraEditors.LabelControl N3C7;
        private DevExpress.XtraEditors.LabelControl N2C5;
        private DevExpress.XtraEditors.LabelControl N3C8;
        private DevExpress.XtraEditors.LabelControl N1C3;
        private DevExpress.XtraEditors.LabelControl N2C6;
        private DevExpress.XtraEditors.LabelControl N3C9;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl N1;
        private DevExpress.XtraEditors.LabelControl N2;
        private DevExpress.XtraEditors.LabelControl N3;
        private System.Windows.Forms.Panel panel3;
        public DevExpress.XtraEditors.SimpleButton cmdCancelar;
        public DevExpress.XtraEditors.SimpleButton cmsGuardar;
    }
}
