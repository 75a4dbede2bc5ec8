using System;
using System.Windows.Forms;

using Infragistics.Win.Misc;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Asks how many times a service that allows more than one (taller.servicio.cantidadmayorqueuno)
    /// goes on the inspection sheet. iCantidad holds the amount chosen (1 until OK is pressed).
    /// </summary>
    public class frmCantidadServicio : System.Windows.Forms.Form
    {
        private Label lblCantidad;
        private NumericUpDown txtCantidad;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;

        public int iCantidad = 1;

        public frmCantidadServicio()
        {
            this.InitializeComponent();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // The spinner's Minimum is 0, so zero can be picked; this check keeps iCantidad at 1
            // or more and leaves the dialog open.
            if (txtCantidad.Value < 1)
            {
                Galnelin.Bodega.AlertasSistema.Warning("La cantidad debe ser mayor que cero.");
                return;
            }
            // Maximum 999 keeps the decimal well inside Int32 range.
            this.iCantidad = Convert.ToInt32(txtCantidad.Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblCantidad = new Label();
            this.txtCantidad = new NumericUpDown();
            this.cmdAceptar = new UltraButton();
            this.cmdCancelar = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(12, 15);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(120, 20);
            this.lblCantidad.Text = "Cantidad del servicio:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(140, 12);
            this.txtCantidad.Maximum = 999;
            this.txtCantidad.Minimum = 0;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(80, 20);
            this.txtCantidad.Value = 1;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(40, 50);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(80, 28);
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(130, 50);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(80, 28);
            this.cmdCancelar.Text = "&Cancelar";
            // 
            // frmCantidadServicio
            // 
            this.AcceptButton = this.cmdAceptar;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(240, 90);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCantidadServicio";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cantidad";
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
