namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Marcas
{
    partial class ctl_itemVehiculo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_itemVehiculo));
            this.toggleItemHabilitado = new DevExpress.XtraEditors.ToggleSwitch();
            this.cmdVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureEstilo = new DevExpress.XtraEditors.PictureEdit();
            this.picEditarVehiculo = new DevExpress.XtraEditors.PictureEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picIcono = new DevExpress.XtraEditors.PictureEdit();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.toggleItemHabilitado.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEstilo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditarVehiculo.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcono.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toggleItemHabilitado
            // 
            this.toggleItemHabilitado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toggleItemHabilitado.Dock = System.Windows.Forms.DockStyle.Right;
            this.toggleItemHabilitado.EditValue = true;
            this.toggleItemHabilitado.Location = new System.Drawing.Point(225, 0);
            this.toggleItemHabilitado.Name = "toggleItemHabilitado";
            this.toggleItemHabilitado.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleItemHabilitado.Properties.Appearance.Options.UseFont = true;
            this.toggleItemHabilitado.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Blue;
            this.toggleItemHabilitado.Properties.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.toggleItemHabilitado.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.toggleItemHabilitado.Properties.OffText = "No";
            this.toggleItemHabilitado.Properties.OnText = "Si";
            this.toggleItemHabilitado.Properties.ShowText = false;
            this.toggleItemHabilitado.Size = new System.Drawing.Size(127, 36);
            this.toggleItemHabilitado.TabIndex = 47;
            this.toggleItemHabilitado.EditValueChanged += new System.EventHandler(this.toggleItemHabilitado_EditValueChanged);
            // 
            // cmdVehiculo
            // 
            this.cmdVehiculo.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.cmdVehiculo.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdVehiculo.Appearance.Options.UseBackColor = true;
            this.cmdVehiculo.Appearance.Options.UseFont = true;
            this.cmdVehiculo.Appearance.Options.UseForeColor = true;
            this.cmdVehiculo.Appearance.Options.UseTextOptions = true;
            this.cmdVehiculo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cmdVehiculo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdVehiculo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdVehiculo.Location = new System.Drawing.Point(0, 201);
            this.cmdVehiculo.Name = "cmdVehiculo";
            this.cmdVehiculo.Size = new System.Drawing.Size(352, 47);
            this.cmdVehiculo.TabIndex = 17;
            this.cmdVehiculo.Text = "vehiculo";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(312, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(40, 165);
            this.panel4.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureEstilo);
            this.panel1.Controls.Add(this.picEditarVehiculo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(40, 82);
            this.panel1.TabIndex = 6;
            // 
            // pictureEstilo
            // 
            this.pictureEstilo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEstilo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureEstilo.EditValue = global::Galnelin.WorkShop.Properties.Resources.Logomakr_1grWZ2;
            this.pictureEstilo.Location = new System.Drawing.Point(0, 0);
            this.pictureEstilo.Name = "pictureEstilo";
            this.pictureEstilo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pictureEstilo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEstilo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEstilo.Size = new System.Drawing.Size(40, 39);
            this.pictureEstilo.TabIndex = 5;
            this.pictureEstilo.Click += new System.EventHandler(this.pictureEstilo_Click);
            // 
            // picEditarVehiculo
            // 
            this.picEditarVehiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEditarVehiculo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picEditarVehiculo.EditValue = resources.GetObject("picEditarVehiculo.EditValue");
            this.picEditarVehiculo.Location = new System.Drawing.Point(0, 39);
            this.picEditarVehiculo.Name = "picEditarVehiculo";
            this.picEditarVehiculo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.picEditarVehiculo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEditarVehiculo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picEditarVehiculo.Size = new System.Drawing.Size(40, 43);
            this.picEditarVehiculo.TabIndex = 3;
            this.picEditarVehiculo.Click += new System.EventHandler(this.picEditarVehiculo_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.toggleItemHabilitado);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 36);
            this.panel2.TabIndex = 15;
            // 
            // picIcono
            // 
            this.picIcono.Cursor = System.Windows.Forms.Cursors.Default;
            this.picIcono.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picIcono.EditValue = resources.GetObject("picIcono.EditValue");
            this.picIcono.Location = new System.Drawing.Point(0, 36);
            this.picIcono.Name = "picIcono";
            this.picIcono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIcono.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picIcono.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picIcono.Size = new System.Drawing.Size(312, 165);
            this.picIcono.TabIndex = 14;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // ctl_itemVehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.picIcono);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cmdVehiculo);
            this.Name = "ctl_itemVehiculo";
            this.Size = new System.Drawing.Size(352, 248);
            ((System.ComponentModel.ISupportInitialize)(this.toggleItemHabilitado.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEstilo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditarVehiculo.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIcono.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        public DevExpress.XtraEditors.ToggleSwitch toggleItemHabilitado;
        public DevExpress.XtraEditors.PictureEdit picIcono;
        public DevExpress.XtraEditors.SimpleButton cmdVehiculo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.PictureEdit picEditarVehiculo;
        private System.Windows.Forms.Panel panel2;
        public DevExpress.XtraEditors.PictureEdit pictureEstilo;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
