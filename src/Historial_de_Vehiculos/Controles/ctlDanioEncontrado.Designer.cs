namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    partial class ctlDanioEncontrado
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
            this.picImagen = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picDescripcion = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picImagen.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picImagen
            // 
            this.picImagen.Dock = System.Windows.Forms.DockStyle.Top;
            this.picImagen.Location = new System.Drawing.Point(1, 1);
            this.picImagen.Name = "picImagen";
            this.picImagen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picImagen.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picImagen.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picImagen.Size = new System.Drawing.Size(293, 93);
            this.picImagen.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.picDescripcion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 94);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(293, 29);
            this.panel1.TabIndex = 1;
            // 
            // picDescripcion
            // 
            this.picDescripcion.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.picDescripcion.Appearance.Options.UseFont = true;
            this.picDescripcion.Appearance.Options.UseTextOptions = true;
            this.picDescripcion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.picDescripcion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.picDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDescripcion.Location = new System.Drawing.Point(0, 0);
            this.picDescripcion.Name = "picDescripcion";
            this.picDescripcion.Size = new System.Drawing.Size(293, 29);
            this.picDescripcion.TabIndex = 0;
            this.picDescripcion.Text = "VENTANAS ELECTRICAS";
            // 
            // ctlDanioEncontrado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picImagen);
            this.Name = "ctlDanioEncontrado";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(295, 126);
            ((System.ComponentModel.ISupportInitialize)(this.picImagen.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.PictureEdit picImagen;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.LabelControl picDescripcion;
    }
}
