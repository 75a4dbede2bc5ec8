namespace Galnelin.WorkShop.VerificadorVinGerencia
{
    partial class ctl_FotoView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_FotoView));
            this.pictureView = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtVinPlaca = new DevExpress.XtraEditors.TextEdit();
            this.cmdEditarGuardar = new DevExpress.XtraEditors.PictureEdit();
            this.cmdGirarFoto = new DevExpress.XtraEditors.PictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.lblNombre = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureView.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVinPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEditarGuardar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGirarFoto.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureView
            // 
            this.pictureView.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureView.Location = new System.Drawing.Point(0, 36);
            this.pictureView.Name = "pictureView";
            this.pictureView.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureView.Properties.AllowScrollViaMouseDrag = true;
            this.pictureView.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.pictureView.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureView.Properties.ShowScrollBars = true;
            this.pictureView.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.pictureView.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureView.Properties.ZoomAcceleration = 3D;
            this.pictureView.Size = new System.Drawing.Size(616, 344);
            this.pictureView.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.cmdEditarGuardar);
            this.panel1.Controls.Add(this.cmdGirarFoto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 380);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 47);
            this.panel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtVinPlaca);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(60, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(496, 47);
            this.panel2.TabIndex = 10;
            // 
            // txtVinPlaca
            // 
            this.txtVinPlaca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVinPlaca.EditValue = "VIN - PLACA";
            this.txtVinPlaca.Location = new System.Drawing.Point(0, 0);
            this.txtVinPlaca.Name = "txtVinPlaca";
            this.txtVinPlaca.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVinPlaca.Properties.Appearance.Options.UseFont = true;
            this.txtVinPlaca.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVinPlaca.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVinPlaca.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtVinPlaca.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVinPlaca.Properties.MaxLength = 17;
            this.txtVinPlaca.Size = new System.Drawing.Size(496, 44);
            this.txtVinPlaca.TabIndex = 0;
            // 
            // cmdEditarGuardar
            // 
            this.cmdEditarGuardar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdEditarGuardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdEditarGuardar.EditValue = global::Galnelin.WorkShop.Properties.Resources.save_32x32;
            this.cmdEditarGuardar.Location = new System.Drawing.Point(556, 0);
            this.cmdEditarGuardar.Name = "cmdEditarGuardar";
            this.cmdEditarGuardar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdEditarGuardar.Size = new System.Drawing.Size(60, 47);
            this.cmdEditarGuardar.TabIndex = 11;
            this.cmdEditarGuardar.Click += new System.EventHandler(this.cmdEditarGuardar_Click);
            // 
            // cmdGirarFoto
            // 
            this.cmdGirarFoto.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdGirarFoto.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdGirarFoto.EditValue = resources.GetObject("cmdGirarFoto.EditValue");
            this.cmdGirarFoto.Location = new System.Drawing.Point(0, 0);
            this.cmdGirarFoto.Name = "cmdGirarFoto";
            this.cmdGirarFoto.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdGirarFoto.Size = new System.Drawing.Size(60, 47);
            this.cmdGirarFoto.TabIndex = 8;
            this.cmdGirarFoto.Click += new System.EventHandler(this.cmdGirarFoto_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdCerrar);
            this.panel3.Controls.Add(this.lblNombre);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(616, 36);
            this.panel3.TabIndex = 10;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCerrar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdCerrar.EditValue = global::Galnelin.WorkShop.Properties.Resources.delete_32x32;
            this.cmdCerrar.Location = new System.Drawing.Point(0, 0);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdCerrar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdCerrar.Size = new System.Drawing.Size(43, 36);
            this.cmdCerrar.TabIndex = 9;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNombre.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.Location = new System.Drawing.Point(0, 0);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(616, 36);
            this.lblNombre.TabIndex = 8;
            this.lblNombre.Text = "PLACA";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ctl_FotoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "ctl_FotoView";
            this.Size = new System.Drawing.Size(616, 427);
            ((System.ComponentModel.ISupportInitialize)(this.pictureView.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVinPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEditarGuardar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGirarFoto.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureView;
        private DevExpress.XtraEditors.PictureEdit cmdGirarFoto;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PictureEdit cmdEditarGuardar;
        private DevExpress.XtraEditors.TextEdit txtVinPlaca;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PictureEdit cmdCerrar;
        private System.Windows.Forms.Label lblNombre;
    }
}
