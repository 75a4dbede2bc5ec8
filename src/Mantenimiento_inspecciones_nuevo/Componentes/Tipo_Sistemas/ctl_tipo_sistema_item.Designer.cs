namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas
{
    partial class ctl_tipo_sistema_item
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_tipo_sistema_item));
            this.panel1 = new System.Windows.Forms.Panel();
            this.picIconoTipoSistema = new DevExpress.XtraEditors.PictureEdit();
            this.cmdTipoSistema = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picConfiguracion = new DevExpress.XtraEditors.PictureEdit();
            this.picEditarIcono = new DevExpress.XtraEditors.PictureEdit();
            this.picEditar = new DevExpress.XtraEditors.PictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toggleItemHabilitado = new DevExpress.XtraEditors.ToggleSwitch();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIconoTipoSistema.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConfiguracion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditarIcono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditar.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleItemHabilitado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.picIconoTipoSistema);
            this.panel1.Controls.Add(this.cmdTipoSistema);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 208);
            this.panel1.TabIndex = 0;
            // 
            // picIconoTipoSistema
            // 
            this.picIconoTipoSistema.Cursor = System.Windows.Forms.Cursors.Default;
            this.picIconoTipoSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picIconoTipoSistema.EditValue = resources.GetObject("picIconoTipoSistema.EditValue");
            this.picIconoTipoSistema.Location = new System.Drawing.Point(0, 36);
            this.picIconoTipoSistema.Name = "picIconoTipoSistema";
            this.picIconoTipoSistema.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIconoTipoSistema.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picIconoTipoSistema.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picIconoTipoSistema.Size = new System.Drawing.Size(309, 125);
            this.picIconoTipoSistema.TabIndex = 14;
            this.picIconoTipoSistema.Click += new System.EventHandler(this.picIconoTipoSistema_Click);
            // 
            // cmdTipoSistema
            // 
            this.cmdTipoSistema.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdTipoSistema.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTipoSistema.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdTipoSistema.Appearance.Options.UseBackColor = true;
            this.cmdTipoSistema.Appearance.Options.UseFont = true;
            this.cmdTipoSistema.Appearance.Options.UseForeColor = true;
            this.cmdTipoSistema.Appearance.Options.UseTextOptions = true;
            this.cmdTipoSistema.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmdTipoSistema.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdTipoSistema.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdTipoSistema.Location = new System.Drawing.Point(0, 161);
            this.cmdTipoSistema.Name = "cmdTipoSistema";
            this.cmdTipoSistema.Size = new System.Drawing.Size(309, 47);
            this.cmdTipoSistema.TabIndex = 17;
            this.cmdTipoSistema.Text = "Sistema";
            this.cmdTipoSistema.Click += new System.EventHandler(this.picConfiguracion_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(309, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(40, 172);
            this.panel4.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.picConfiguracion);
            this.panel2.Controls.Add(this.picEditarIcono);
            this.panel2.Controls.Add(this.picEditar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(40, 127);
            this.panel2.TabIndex = 6;
            // 
            // picConfiguracion
            // 
            this.picConfiguracion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picConfiguracion.Dock = System.Windows.Forms.DockStyle.Top;
            this.picConfiguracion.EditValue = resources.GetObject("picConfiguracion.EditValue");
            this.picConfiguracion.Location = new System.Drawing.Point(0, 0);
            this.picConfiguracion.Name = "picConfiguracion";
            this.picConfiguracion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picConfiguracion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picConfiguracion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picConfiguracion.Size = new System.Drawing.Size(40, 34);
            this.picConfiguracion.TabIndex = 5;
            this.picConfiguracion.Click += new System.EventHandler(this.picConfiguracion_Click);
            // 
            // picEditarIcono
            // 
            this.picEditarIcono.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEditarIcono.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picEditarIcono.EditValue = resources.GetObject("picEditarIcono.EditValue");
            this.picEditarIcono.Location = new System.Drawing.Point(0, 47);
            this.picEditarIcono.Name = "picEditarIcono";
            this.picEditarIcono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditarIcono.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEditarIcono.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picEditarIcono.Size = new System.Drawing.Size(40, 39);
            this.picEditarIcono.TabIndex = 4;
            this.picEditarIcono.Click += new System.EventHandler(this.picEditarIcono_Click);
            // 
            // picEditar
            // 
            this.picEditar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEditar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picEditar.EditValue = resources.GetObject("picEditar.EditValue");
            this.picEditar.Location = new System.Drawing.Point(0, 86);
            this.picEditar.Name = "picEditar";
            this.picEditar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEditar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picEditar.Size = new System.Drawing.Size(40, 41);
            this.picEditar.TabIndex = 3;
            this.picEditar.Click += new System.EventHandler(this.picEditar_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.toggleItemHabilitado);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(349, 36);
            this.panel3.TabIndex = 15;
            // 
            // toggleItemHabilitado
            // 
            this.toggleItemHabilitado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toggleItemHabilitado.Dock = System.Windows.Forms.DockStyle.Right;
            this.toggleItemHabilitado.Location = new System.Drawing.Point(222, 0);
            this.toggleItemHabilitado.Name = "toggleItemHabilitado";
            this.toggleItemHabilitado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.toggleItemHabilitado.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleItemHabilitado.Properties.Appearance.Options.UseBackColor = true;
            this.toggleItemHabilitado.Properties.Appearance.Options.UseFont = true;
            this.toggleItemHabilitado.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Green;
            this.toggleItemHabilitado.Properties.LookAndFeel.SkinName = "Office 2016 Dark";
            this.toggleItemHabilitado.Properties.OffText = "No";
            this.toggleItemHabilitado.Properties.OnText = "Si";
            this.toggleItemHabilitado.Properties.ShowText = false;
            this.toggleItemHabilitado.Size = new System.Drawing.Size(127, 36);
            this.toggleItemHabilitado.TabIndex = 47;
            this.toggleItemHabilitado.EditValueChanged += new System.EventHandler(this.toggleItemHabilitado_EditValueChanged);
            // 
            // ctl_tipo_sistema_item
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "ctl_tipo_sistema_item";
            this.Size = new System.Drawing.Size(349, 208);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIconoTipoSistema.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picConfiguracion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditarIcono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditar.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleItemHabilitado.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.PictureEdit picIconoTipoSistema;
        public DevExpress.XtraEditors.SimpleButton cmdTipoSistema;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        public DevExpress.XtraEditors.PictureEdit picConfiguracion;
        public DevExpress.XtraEditors.PictureEdit picEditarIcono;
        public DevExpress.XtraEditors.PictureEdit picEditar;
        private System.Windows.Forms.Panel panel3;
        public DevExpress.XtraEditors.ToggleSwitch toggleItemHabilitado;
    }
}
