namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes
{
    partial class ctl_Dialogo_Agregar1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_Dialogo_Agregar1));
            this.lblTituloVentana = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtNombreLargo = new DevExpress.XtraEditors.TextEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picAceptar = new DevExpress.XtraEditors.PictureEdit();
            this.txtNombreCorto = new DevExpress.XtraEditors.TextEdit();
            this.panelNombreCorto = new System.Windows.Forms.Panel();
            this.panelCodigoProducto = new System.Windows.Forms.Panel();
            this.txtCodigo_producto = new DevExpress.XtraEditors.TextEdit();
            this.time = new DevExpress.XtraEditors.TimeSpanEdit();
            this.panelCheckHOBD = new System.Windows.Forms.Panel();
            this.picCheckHOBD = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toggEs_removible = new DevExpress.XtraEditors.ToggleSwitch();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreLargo.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAceptar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCorto.Properties)).BeginInit();
            this.panelNombreCorto.SuspendLayout();
            this.panelCodigoProducto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo_producto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time.Properties)).BeginInit();
            this.panelCheckHOBD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckHOBD.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggEs_removible.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTituloVentana
            // 
            this.lblTituloVentana.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVentana.Appearance.Options.UseFont = true;
            this.lblTituloVentana.Appearance.Options.UseTextOptions = true;
            this.lblTituloVentana.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTituloVentana.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTituloVentana.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTituloVentana.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTituloVentana.Location = new System.Drawing.Point(0, 0);
            this.lblTituloVentana.Name = "lblTituloVentana";
            this.lblTituloVentana.Size = new System.Drawing.Size(593, 45);
            this.lblTituloVentana.TabIndex = 8;
            this.lblTituloVentana.Text = "Agregar Nueva Inspeccion";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtNombreLargo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(149, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(175, 59);
            this.panel2.TabIndex = 11;
            // 
            // txtNombreLargo
            // 
            this.txtNombreLargo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreLargo.Location = new System.Drawing.Point(6, 7);
            this.txtNombreLargo.Name = "txtNombreLargo";
            this.txtNombreLargo.Properties.Appearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.txtNombreLargo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreLargo.Properties.Appearance.Options.UseBorderColor = true;
            this.txtNombreLargo.Properties.Appearance.Options.UseFont = true;
            this.txtNombreLargo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtNombreLargo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreLargo.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.txtNombreLargo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtNombreLargo.Properties.NullValuePrompt = "Descripcion.";
            this.txtNombreLargo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtNombreLargo.Size = new System.Drawing.Size(163, 38);
            this.txtNombreLargo.TabIndex = 1;
            this.txtNombreLargo.ToolTip = "Descripcion";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.picAceptar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(534, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(59, 59);
            this.panel3.TabIndex = 12;
            // 
            // picAceptar
            // 
            this.picAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAceptar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picAceptar.EditValue = resources.GetObject("picAceptar.EditValue");
            this.picAceptar.Location = new System.Drawing.Point(0, 0);
            this.picAceptar.Name = "picAceptar";
            this.picAceptar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picAceptar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAceptar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picAceptar.Size = new System.Drawing.Size(59, 59);
            this.picAceptar.TabIndex = 9;
            this.picAceptar.Click += new System.EventHandler(this.picAceptar_Click);
            // 
            // txtNombreCorto
            // 
            this.txtNombreCorto.EnterMoveNextControl = true;
            this.txtNombreCorto.Location = new System.Drawing.Point(3, 7);
            this.txtNombreCorto.Name = "txtNombreCorto";
            this.txtNombreCorto.Properties.Appearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.txtNombreCorto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreCorto.Properties.Appearance.Options.UseBorderColor = true;
            this.txtNombreCorto.Properties.Appearance.Options.UseFont = true;
            this.txtNombreCorto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtNombreCorto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreCorto.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.txtNombreCorto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtNombreCorto.Properties.NullValuePrompt = "Descrip. corta";
            this.txtNombreCorto.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtNombreCorto.Size = new System.Drawing.Size(143, 38);
            this.txtNombreCorto.TabIndex = 0;
            this.txtNombreCorto.ToolTip = "Descripcion corta";
            // 
            // panelNombreCorto
            // 
            this.panelNombreCorto.Controls.Add(this.txtNombreCorto);
            this.panelNombreCorto.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNombreCorto.Location = new System.Drawing.Point(0, 45);
            this.panelNombreCorto.Name = "panelNombreCorto";
            this.panelNombreCorto.Size = new System.Drawing.Size(149, 59);
            this.panelNombreCorto.TabIndex = 10;
            // 
            // panelCodigoProducto
            // 
            this.panelCodigoProducto.Controls.Add(this.txtCodigo_producto);
            this.panelCodigoProducto.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCodigoProducto.Location = new System.Drawing.Point(324, 45);
            this.panelCodigoProducto.Name = "panelCodigoProducto";
            this.panelCodigoProducto.Size = new System.Drawing.Size(145, 59);
            this.panelCodigoProducto.TabIndex = 13;
            // 
            // txtCodigo_producto
            // 
            this.txtCodigo_producto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigo_producto.EnterMoveNextControl = true;
            this.txtCodigo_producto.Location = new System.Drawing.Point(6, 7);
            this.txtCodigo_producto.Name = "txtCodigo_producto";
            this.txtCodigo_producto.Properties.Appearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.txtCodigo_producto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo_producto.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCodigo_producto.Properties.Appearance.Options.UseFont = true;
            this.txtCodigo_producto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtCodigo_producto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo_producto.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.txtCodigo_producto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCodigo_producto.Properties.NullValuePrompt = "Codigo producto.";
            this.txtCodigo_producto.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCodigo_producto.Size = new System.Drawing.Size(133, 38);
            this.txtCodigo_producto.TabIndex = 1;
            this.txtCodigo_producto.ToolTip = "Codigo Producto";
            // 
            // time
            // 
            this.time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.time.EditValue = System.TimeSpan.Parse("00:00:00");
            this.time.Location = new System.Drawing.Point(521, 15);
            this.time.Name = "time";
            this.time.Properties.AllowEditDays = false;
            this.time.Properties.AllowEditSeconds = false;
            this.time.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time.Properties.Appearance.Options.UseFont = true;
            this.time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time.Size = new System.Drawing.Size(67, 20);
            this.time.TabIndex = 3;
            // 
            // panelCheckHOBD
            // 
            this.panelCheckHOBD.Controls.Add(this.picCheckHOBD);
            this.panelCheckHOBD.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCheckHOBD.Location = new System.Drawing.Point(469, 45);
            this.panelCheckHOBD.Name = "panelCheckHOBD";
            this.panelCheckHOBD.Size = new System.Drawing.Size(65, 59);
            this.panelCheckHOBD.TabIndex = 14;
            // 
            // picCheckHOBD
            // 
            this.picCheckHOBD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCheckHOBD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCheckHOBD.EditValue = global::Galnelin.WorkShop.Properties.Resources.motor_con_rayo;
            this.picCheckHOBD.Location = new System.Drawing.Point(0, 0);
            this.picCheckHOBD.Name = "picCheckHOBD";
            this.picCheckHOBD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCheckHOBD.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCheckHOBD.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picCheckHOBD.Size = new System.Drawing.Size(65, 59);
            this.picCheckHOBD.TabIndex = 9;
            this.picCheckHOBD.Click += new System.EventHandler(this.picCheckHOBD_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toggEs_removible);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(593, 27);
            this.panel1.TabIndex = 16;
            // 
            // toggEs_removible
            // 
            this.toggEs_removible.Dock = System.Windows.Forms.DockStyle.Left;
            this.toggEs_removible.EditValue = true;
            this.toggEs_removible.Location = new System.Drawing.Point(0, 0);
            this.toggEs_removible.Name = "toggEs_removible";
            this.toggEs_removible.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggEs_removible.Properties.Appearance.Options.UseFont = true;
            this.toggEs_removible.Properties.OffText = "";
            this.toggEs_removible.Properties.OnText = "Permitir Borrar de insp.";
            this.toggEs_removible.Size = new System.Drawing.Size(324, 27);
            this.toggEs_removible.TabIndex = 16;
            this.toggEs_removible.EditValueChanged += new System.EventHandler(this.toggEs_removible_EditValueChanged);
            // 
            // ctl_Dialogo_Agregar1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelCodigoProducto);
            this.Controls.Add(this.panelCheckHOBD);
            this.Controls.Add(this.time);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelNombreCorto);
            this.Controls.Add(this.lblTituloVentana);
            this.Controls.Add(this.panel1);
            this.Name = "ctl_Dialogo_Agregar1";
            this.Size = new System.Drawing.Size(593, 131);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreLargo.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAceptar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCorto.Properties)).EndInit();
            this.panelNombreCorto.ResumeLayout(false);
            this.panelCodigoProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo_producto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time.Properties)).EndInit();
            this.panelCheckHOBD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCheckHOBD.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggEs_removible.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PictureEdit picAceptar;
        private DevExpress.XtraEditors.LabelControl lblTituloVentana;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit txtNombreCorto;
        private System.Windows.Forms.Panel panelNombreCorto;
        private System.Windows.Forms.Panel panelCodigoProducto;
        private DevExpress.XtraEditors.TextEdit txtCodigo_producto;
        private DevExpress.XtraEditors.TimeSpanEdit time;
        private System.Windows.Forms.Panel panelCheckHOBD;
        private DevExpress.XtraEditors.PictureEdit picCheckHOBD;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ToggleSwitch toggEs_removible;
        public DevExpress.XtraEditors.TextEdit txtNombreLargo;
    }
}
