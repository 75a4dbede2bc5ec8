/*
 * An empty WinForms user control: the constructor builds only its own surface, 848 by 265 pixels
 * with font-based scaling, and Dispose releases the designer component container when one exists.
 */
using System.Windows.Forms;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo_TrabajoSugerido_Nuevo : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public cOrdenTrabajo_TrabajoSugerido_Nuevo()
        {
            InitializeComponent();
        }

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
            this.SuspendLayout();
            // 
            // cOrdenTrabajo_TrabajoSugerido_Nuevo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "cOrdenTrabajo_TrabajoSugerido_Nuevo";
            this.Size = new System.Drawing.Size(848, 265);
            this.ResumeLayout(false);
        }
    }
}
