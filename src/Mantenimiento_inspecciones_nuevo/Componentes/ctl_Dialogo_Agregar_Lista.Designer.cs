namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes {
    partial class ctl_Dialogo_Agregar_Lista {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_Dialogo_Agregar_Lista));
            this.txtNombreCorto = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo_producto = new DevExpress.XtraEditors.TextEdit();
            this.time = new DevExpress.XtraEditors.TimeSpanEdit();
            this.lblTituloVentana = new DevExpress.XtraEditors.LabelControl();
            this.picAceptar = new DevExpress.XtraEditors.PictureEdit();
            this.comboNivelTecnicio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtNombreLargo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCorto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo_producto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAceptar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNivelTecnicio.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreLargo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNombreCorto
            // 
            this.txtNombreCorto.EnterMoveNextControl = true;
            this.txtNombreCorto.Location = new System.Drawing.Point(3, 47);
            this.txtNombreCorto.Name = "txtNombreCorto";
            this.txtNombreCorto.Properties.Appearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.txtNombreCorto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreCorto.Properties.Appearance.Options.UseBorderColor = true;
            this.txtNombreCorto.Properties.Appearance.Options.UseFont = true;
            this.txtNombreCorto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNombreCorto.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtNombreCorto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtNombreCorto.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.txtNombreCorto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtNombreCorto.Properties.NullValuePrompt = "Descrip. corta";
            this.txtNombreCorto.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtNombreCorto.Size = new System.Drawing.Size(299, 38);
            this.txtNombreCorto.TabIndex = 0;
            this.txtNombreCorto.ToolTip = "Descripcion corta";
            // 
            // txtCodigo_producto
            // 
            this.txtCodigo_producto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigo_producto.EnterMoveNextControl = true;
            this.txtCodigo_producto.Location = new System.Drawing.Point(3, 164);
            this.txtCodigo_producto.Name = "txtCodigo_producto";
            this.txtCodigo_producto.Properties.Appearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.txtCodigo_producto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo_producto.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCodigo_producto.Properties.Appearance.Options.UseFont = true;
            this.txtCodigo_producto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtCodigo_producto.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.txtCodigo_producto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCodigo_producto.Properties.NullValuePrompt = "Codigo producto.";
            this.txtCodigo_producto.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCodigo_producto.Size = new System.Drawing.Size(299, 38);
            this.txtCodigo_producto.TabIndex = 2;
            this.txtCodigo_producto.ToolTip = "Codigo Producto";
            // 
            // time
            // 
            this.time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.time.EditValue = System.TimeSpan.Parse("00:00:00");
            this.time.Location = new System.Drawing.Point(14, 13);
            this.time.Name = "time";
            this.time.Properties.AllowEditDays = false;
            this.time.Properties.AllowEditSeconds = false;
            this.time.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time.Properties.Appearance.Options.UseFont = true;
            this.time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time.Size = new System.Drawing.Size(111, 38);
            this.time.TabIndex = 4;
            this.time.ToolTip = "Tiempo";
            // 
            // lblTituloVentana
            // 
            this.lblTituloVentana.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVentana.Appearance.Options.UseFont = true;
            this.lblTituloVentana.Appearance.Options.UseTextOptions = true;
            this.lblTituloVentana.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTituloVentana.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTituloVentana.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTituloVentana.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTituloVentana.Location = new System.Drawing.Point(0, 0);
            this.lblTituloVentana.Name = "lblTituloVentana";
            this.lblTituloVentana.Size = new System.Drawing.Size(305, 41);
            this.lblTituloVentana.TabIndex = 14;
            this.lblTituloVentana.Text = "Agregar Nueva Inspeccion";
            // 
            // picAceptar
            // 
            this.picAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAceptar.EditValue = resources.GetObject("picAceptar.EditValue");
            this.picAceptar.Location = new System.Drawing.Point(204, 3);
            this.picAceptar.Name = "picAceptar";
            this.picAceptar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picAceptar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAceptar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picAceptar.Size = new System.Drawing.Size(54, 54);
            this.picAceptar.TabIndex = 15;
            this.picAceptar.Click += new System.EventHandler(this.picAceptar_Click);
            // 
            // comboNivelTecnicio
            // 
            this.comboNivelTecnicio.EnterMoveNextControl = true;
            this.comboNivelTecnicio.Location = new System.Drawing.Point(3, 220);
            this.comboNivelTecnicio.Name = "comboNivelTecnicio";
            this.comboNivelTecnicio.Properties.Appearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.comboNivelTecnicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboNivelTecnicio.Properties.Appearance.Options.UseBorderColor = true;
            this.comboNivelTecnicio.Properties.Appearance.Options.UseFont = true;
            this.comboNivelTecnicio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.comboNivelTecnicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboNivelTecnicio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboNivelTecnicio.Properties.Items.AddRange(new object[] {
            "TECNICO A",
            "TECNICO B",
            "TECNICO C",
            "TECNICO D"});
            this.comboNivelTecnicio.Properties.NullValuePrompt = "Nivel del Tecnico.";
            this.comboNivelTecnicio.Properties.NullValuePromptShowForEmptyValue = true;
            this.comboNivelTecnicio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboNivelTecnicio.Size = new System.Drawing.Size(299, 38);
            this.comboNivelTecnicio.TabIndex = 3;
            this.comboNivelTecnicio.ToolTip = "Nivel del Tecnico";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.time);
            this.panel1.Controls.Add(this.picAceptar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 262);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 70);
            this.panel1.TabIndex = 17;
            // 
            // txtNombreLargo
            // 
            this.txtNombreLargo.Location = new System.Drawing.Point(3, 101);
            this.txtNombreLargo.Name = "txtNombreLargo";
            this.txtNombreLargo.Properties.Appearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.txtNombreLargo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.txtNombreLargo.Properties.Appearance.Options.UseBorderColor = true;
            this.txtNombreLargo.Properties.Appearance.Options.UseFont = true;
            this.txtNombreLargo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNombreLargo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtNombreLargo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtNombreLargo.Size = new System.Drawing.Size(299, 46);
            this.txtNombreLargo.TabIndex = 1;
            // 
            // ctl_Dialogo_Agregar_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtNombreLargo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comboNivelTecnicio);
            this.Controls.Add(this.txtNombreCorto);
            this.Controls.Add(this.txtCodigo_producto);
            this.Controls.Add(this.lblTituloVentana);
            this.Name = "ctl_Dialogo_Agregar_Lista";
            this.Size = new System.Drawing.Size(305, 332);
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCorto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo_producto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAceptar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNivelTecnicio.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreLargo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit txtNombreCorto;
        private DevExpress.XtraEditors.TextEdit txtCodigo_producto;
        private DevExpress.XtraEditors.PictureEdit picAceptar;
        private DevExpress.XtraEditors.TimeSpanEdit time;
        private DevExpress.XtraEditors.LabelControl lblTituloVentana;
        private DevExpress.XtraEditors.ComboBoxEdit comboNivelTecnicio;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.MemoEdit txtNombreLargo;
    }
}
