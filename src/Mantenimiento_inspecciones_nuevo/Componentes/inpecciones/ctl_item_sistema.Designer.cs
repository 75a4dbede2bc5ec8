namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones
{
    partial class ctl_item_sistema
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_item_sistema));
            this.panel2 = new System.Windows.Forms.Panel();
            this.toggleItemHabilitado = new DevExpress.XtraEditors.ToggleSwitch();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkProductosCombo = new DevExpress.XtraEditors.CheckEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chkSeSupervisa = new DevExpress.XtraEditors.CheckEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdSistema = new DevExpress.XtraEditors.SimpleButton();
            this.chkMoa = new DevExpress.XtraEditors.CheckEdit();
            this.picIconoInspeccion = new DevExpress.XtraEditors.PictureEdit();
            this.picEditarIcono = new DevExpress.XtraEditors.PictureEdit();
            this.picEditar = new DevExpress.XtraEditors.PictureEdit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleItemHabilitado.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductosCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeSupervisa.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIconoInspeccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditarIcono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.toggleItemHabilitado);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 36);
            this.panel2.TabIndex = 11;
            // 
            // toggleItemHabilitado
            // 
            this.toggleItemHabilitado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toggleItemHabilitado.Dock = System.Windows.Forms.DockStyle.Right;
            this.toggleItemHabilitado.Location = new System.Drawing.Point(173, 0);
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
            this.toggleItemHabilitado.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.toggleTecnicoVa_EditValueChanging);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.chkProductosCombo);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.chkSeSupervisa);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.chkMoa);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(266, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(34, 188);
            this.panel4.TabIndex = 12;
            // 
            // chkProductosCombo
            // 
            this.chkProductosCombo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkProductosCombo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkProductosCombo.Location = new System.Drawing.Point(0, 13);
            this.chkProductosCombo.Name = "chkProductosCombo";
            this.chkProductosCombo.Properties.AutoHeight = false;
            this.chkProductosCombo.Properties.Caption = "";
            this.chkProductosCombo.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkProductosCombo.Properties.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.correa_de_distribucion__1_;
            this.chkProductosCombo.Properties.ImageOptions.ImageUnchecked = global::Galnelin.WorkShop.Properties.Resources.correa_de_distribucion;
            this.chkProductosCombo.Size = new System.Drawing.Size(34, 30);
            this.chkProductosCombo.TabIndex = 12;
            this.chkProductosCombo.ToolTip = "PRODUCTOS CONFIGURADOS PARA AÑADIR AUTOMATICAMENTE";
            this.chkProductosCombo.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkProductosCombo_EditValueChanging);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 43);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(34, 4);
            this.panel6.TabIndex = 11;
            // 
            // chkSeSupervisa
            // 
            this.chkSeSupervisa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkSeSupervisa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkSeSupervisa.Location = new System.Drawing.Point(0, 47);
            this.chkSeSupervisa.Name = "chkSeSupervisa";
            this.chkSeSupervisa.Properties.AutoHeight = false;
            this.chkSeSupervisa.Properties.Caption = "";
            this.chkSeSupervisa.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkSeSupervisa.Properties.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.tareas;
            this.chkSeSupervisa.Properties.ImageOptions.ImageUnchecked = global::Galnelin.WorkShop.Properties.Resources.tareas__1_;
            this.chkSeSupervisa.Size = new System.Drawing.Size(34, 30);
            this.chkSeSupervisa.TabIndex = 10;
            this.chkSeSupervisa.ToolTip = "LA INSPECCION NO NECESITA VISTO BUENO DE CALIDAD";
            this.chkSeSupervisa.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkSeSupervisa_EditValueChanging);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 77);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(34, 4);
            this.panel5.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 81);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(34, 4);
            this.panel3.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.picEditarIcono);
            this.panel1.Controls.Add(this.picEditar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 123);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(34, 65);
            this.panel1.TabIndex = 6;
            // 
            // cmdSistema
            // 
            this.cmdSistema.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.cmdSistema.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSistema.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdSistema.Appearance.Options.UseBackColor = true;
            this.cmdSistema.Appearance.Options.UseFont = true;
            this.cmdSistema.Appearance.Options.UseForeColor = true;
            this.cmdSistema.Appearance.Options.UseTextOptions = true;
            this.cmdSistema.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cmdSistema.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdSistema.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdSistema.Location = new System.Drawing.Point(0, 177);
            this.cmdSistema.Name = "cmdSistema";
            this.cmdSistema.Size = new System.Drawing.Size(266, 47);
            this.cmdSistema.TabIndex = 13;
            this.cmdSistema.Text = "Sistema";
            this.cmdSistema.Click += new System.EventHandler(this.cmdSistema_Click);
            // 
            // chkMoa
            // 
            this.chkMoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkMoa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkMoa.Location = new System.Drawing.Point(0, 85);
            this.chkMoa.Name = "chkMoa";
            this.chkMoa.Properties.AutoHeight = false;
            this.chkMoa.Properties.Caption = "";
            this.chkMoa.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkMoa.Properties.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.moa_true;
            this.chkMoa.Properties.ImageOptions.ImageUnchecked = global::Galnelin.WorkShop.Properties.Resources.moa_false;
            this.chkMoa.Size = new System.Drawing.Size(34, 38);
            this.chkMoa.TabIndex = 13;
            this.chkMoa.ToolTip = "LA INSPECCION NO NECESITA VISTO BUENO DE CALIDAD";
            this.chkMoa.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkMoa_EditValueChanging);
            // 
            // picIconoInspeccion
            // 
            this.picIconoInspeccion.Cursor = System.Windows.Forms.Cursors.Default;
            this.picIconoInspeccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picIconoInspeccion.EditValue = ((object)(resources.GetObject("picIconoInspeccion.EditValue")));
            this.picIconoInspeccion.Location = new System.Drawing.Point(0, 36);
            this.picIconoInspeccion.Name = "picIconoInspeccion";
            this.picIconoInspeccion.Properties.AllowFocused = false;
            this.picIconoInspeccion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIconoInspeccion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picIconoInspeccion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picIconoInspeccion.Size = new System.Drawing.Size(266, 141);
            this.picIconoInspeccion.TabIndex = 9;
            // 
            // picEditarIcono
            // 
            this.picEditarIcono.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEditarIcono.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picEditarIcono.EditValue = ((object)(resources.GetObject("picEditarIcono.EditValue")));
            this.picEditarIcono.Location = new System.Drawing.Point(0, 5);
            this.picEditarIcono.Name = "picEditarIcono";
            this.picEditarIcono.Properties.AllowFocused = false;
            this.picEditarIcono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditarIcono.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEditarIcono.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picEditarIcono.Size = new System.Drawing.Size(34, 30);
            this.picEditarIcono.TabIndex = 4;
            this.picEditarIcono.ToolTip = "CAMBIAR IMAGEN";
            this.picEditarIcono.Click += new System.EventHandler(this.picEditarIcono_Click);
            // 
            // picEditar
            // 
            this.picEditar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEditar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picEditar.EditValue = ((object)(resources.GetObject("picEditar.EditValue")));
            this.picEditar.Location = new System.Drawing.Point(0, 35);
            this.picEditar.Name = "picEditar";
            this.picEditar.Properties.AllowFocused = false;
            this.picEditar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEditar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picEditar.Size = new System.Drawing.Size(34, 30);
            this.picEditar.TabIndex = 3;
            this.picEditar.ToolTip = "EDITAR DESCRIPCION";
            this.picEditar.Click += new System.EventHandler(this.picEditar_Click);
            // 
            // ctl_item_sistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.picIconoInspeccion);
            this.Controls.Add(this.cmdSistema);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Name = "ctl_item_sistema";
            this.Size = new System.Drawing.Size(300, 224);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleItemHabilitado.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkProductosCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeSupervisa.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIconoInspeccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditarIcono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        public DevExpress.XtraEditors.ToggleSwitch toggleItemHabilitado;
        public DevExpress.XtraEditors.PictureEdit picIconoInspeccion;
        public DevExpress.XtraEditors.SimpleButton cmdSistema;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.PictureEdit picEditarIcono;
        public DevExpress.XtraEditors.PictureEdit picEditar;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.CheckEdit chkSeSupervisa;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        public DevExpress.XtraEditors.CheckEdit chkProductosCombo;
        public bool v_cambiarEstado;
        public DevExpress.XtraEditors.CheckEdit chkMoa;
    }
}
