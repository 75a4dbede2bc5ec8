namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    
        
    partial class ctlInformacionVehiculo: System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            this.picMarcaVehiculo = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlVehiculo = new System.Windows.Forms.Panel();
            this.pnlCaracteristicasVehiculo = new System.Windows.Forms.Panel();
            this.lblPlaca = new DevExpress.XtraEditors.LabelControl();
            this.lblVIN = new DevExpress.XtraEditors.LabelControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.picColorVehiculo = new DevExpress.XtraEditors.PictureEdit();
            this.memoVehiculo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picMarcaVehiculo.Properties)).BeginInit();
            this.pnlVehiculo.SuspendLayout();
            this.pnlCaracteristicasVehiculo.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColorVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoVehiculo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // picMarcaVehiculo
            // 
            this.picMarcaVehiculo.Dock = System.Windows.Forms.DockStyle.Left;
            this.picMarcaVehiculo.EditValue = global::Galnelin.WorkShop.Properties.Resources.car;
            this.picMarcaVehiculo.Location = new System.Drawing.Point(5, 5);
            this.picMarcaVehiculo.Name = "picMarcaVehiculo";
            this.picMarcaVehiculo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMarcaVehiculo.Properties.NullText = " ";
            this.picMarcaVehiculo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picMarcaVehiculo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picMarcaVehiculo.Size = new System.Drawing.Size(74, 96);
            this.picMarcaVehiculo.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 106);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(5, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(361, 5);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(5, 101);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(361, 5);
            this.panel3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(361, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 96);
            this.panel4.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(79, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(10, 96);
            this.panel5.TabIndex = 5;
            // 
            // pnlVehiculo
            // 
            this.pnlVehiculo.Controls.Add(this.memoVehiculo);
            this.pnlVehiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVehiculo.Location = new System.Drawing.Point(89, 5);
            this.pnlVehiculo.Name = "pnlVehiculo";
            this.pnlVehiculo.Size = new System.Drawing.Size(272, 48);
            this.pnlVehiculo.TabIndex = 6;
            // 
            // pnlCaracteristicasVehiculo
            // 
            this.pnlCaracteristicasVehiculo.Controls.Add(this.lblPlaca);
            this.pnlCaracteristicasVehiculo.Controls.Add(this.lblVIN);
            this.pnlCaracteristicasVehiculo.Controls.Add(this.panel6);
            this.pnlCaracteristicasVehiculo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCaracteristicasVehiculo.Location = new System.Drawing.Point(89, 53);
            this.pnlCaracteristicasVehiculo.Name = "pnlCaracteristicasVehiculo";
            this.pnlCaracteristicasVehiculo.Size = new System.Drawing.Size(272, 48);
            this.pnlCaracteristicasVehiculo.TabIndex = 7;
            // 
            // lblPlaca
            // 
            this.lblPlaca.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaca.Appearance.Options.UseFont = true;
            this.lblPlaca.Appearance.Options.UseTextOptions = true;
            this.lblPlaca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPlaca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPlaca.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPlaca.Location = new System.Drawing.Point(0, 23);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(249, 22);
            this.lblPlaca.TabIndex = 9;
            this.lblPlaca.Text = "PLACA";
            // 
            // lblVIN
            // 
            this.lblVIN.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVIN.Appearance.Options.UseFont = true;
            this.lblVIN.Appearance.Options.UseTextOptions = true;
            this.lblVIN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblVIN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVIN.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVIN.Location = new System.Drawing.Point(0, 0);
            this.lblVIN.Name = "lblVIN";
            this.lblVIN.Size = new System.Drawing.Size(249, 23);
            this.lblVIN.TabIndex = 8;
            this.lblVIN.Text = "VIN";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.picColorVehiculo);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(249, 0);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(5);
            this.panel6.Size = new System.Drawing.Size(23, 48);
            this.panel6.TabIndex = 10;
            // 
            // picColorVehiculo
            // 
            this.picColorVehiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picColorVehiculo.Location = new System.Drawing.Point(5, 5);
            this.picColorVehiculo.Name = "picColorVehiculo";
            this.picColorVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.Green;
            this.picColorVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.picColorVehiculo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picColorVehiculo.Properties.NullText = " ";
            this.picColorVehiculo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picColorVehiculo.Size = new System.Drawing.Size(13, 38);
            this.picColorVehiculo.TabIndex = 0;
            // 
            // memoVehiculo
            // 
            this.memoVehiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoVehiculo.EditValue = "MODELO, AÑO Y MARCA";
            this.memoVehiculo.Location = new System.Drawing.Point(0, 0);
            this.memoVehiculo.Name = "memoVehiculo";
            this.memoVehiculo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoVehiculo.Properties.Appearance.Options.UseFont = true;
            this.memoVehiculo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoVehiculo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoVehiculo.Size = new System.Drawing.Size(272, 48);
            this.memoVehiculo.TabIndex = 0;
            // 
            // ctlInformacionVehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlVehiculo);
            this.Controls.Add(this.pnlCaracteristicasVehiculo);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.picMarcaVehiculo);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ctlInformacionVehiculo";
            this.Size = new System.Drawing.Size(366, 106);
            ((System.ComponentModel.ISupportInitialize)(this.picMarcaVehiculo.Properties)).EndInit();
            this.pnlVehiculo.ResumeLayout(false);
            this.pnlCaracteristicasVehiculo.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picColorVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoVehiculo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlVehiculo;
        private System.Windows.Forms.Panel pnlCaracteristicasVehiculo;
        private DevExpress.XtraEditors.LabelControl lblPlaca;
        private DevExpress.XtraEditors.LabelControl lblVIN;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.PictureEdit picColorVehiculo;
        public DevExpress.XtraEditors.PictureEdit picMarcaVehiculo;
        private DevExpress.XtraEditors.MemoEdit memoVehiculo;
    }

    }
