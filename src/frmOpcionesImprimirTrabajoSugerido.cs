/*
 * A borderless dialog shows four stacked buttons for choosing what to print. The three print
 * buttons each store a selection code (1, 2 or 3) and close the form with OK. The cancel button
 * closes it with Cancel and leaves the code at -1. The caller reads Tipo once the dialog closes.
 * All four buttons share hover handlers that switch between a highlighted gradient and the plain
 * control colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Summary description for frmOpcionesImprimirTrabajoSugerido.
	/// </summary>
	public class frmOpcionesImprimirTrabajoSugerido : System.Windows.Forms.Form
	{
        private UltraButton cmdNo;
        private UltraButton cmdAutorizados;
        private UltraButton cmdTodos;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private UltraButton cmdCancelar;

        /// <summary>
        /// Selection code exposed through Tipo: -1 until a print button is clicked, then 1, 2 or 3.
        /// </summary>
        private int iTipo;

		public frmOpcionesImprimirTrabajoSugerido()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
            // Starting at -1 lets Cancel, or any close without a choice, be told apart from every
            // print option.
            this.iTipo = -1;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.cmdNo = new Infragistics.Win.Misc.UltraButton();
            this.cmdAutorizados = new Infragistics.Win.Misc.UltraButton();
            this.cmdTodos = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // cmdNo
            // 
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdNo.Appearance = appearance3;
            this.cmdNo.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdNo.FlatMode = true;
            this.cmdNo.Location = new System.Drawing.Point(0, 0);
            this.cmdNo.Name = "cmdNo";
            this.cmdNo.Size = new System.Drawing.Size(266, 44);
            this.cmdNo.SupportThemes = false;
            this.cmdNo.TabIndex = 0;
            this.cmdNo.Text = "Imprimir No Autorizados";
            this.cmdNo.Click += new System.EventHandler(this.cmdNo_Click);
            this.cmdNo.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdNo.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdAutorizados
            // 
            appearance1.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdAutorizados.Appearance = appearance1;
            this.cmdAutorizados.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdAutorizados.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdAutorizados.FlatMode = true;
            this.cmdAutorizados.Location = new System.Drawing.Point(0, 44);
            this.cmdAutorizados.Name = "cmdAutorizados";
            this.cmdAutorizados.Size = new System.Drawing.Size(266, 44);
            this.cmdAutorizados.SupportThemes = false;
            this.cmdAutorizados.TabIndex = 1;
            this.cmdAutorizados.Text = "Imprimir Autorizados";
            this.cmdAutorizados.Click += new System.EventHandler(this.cmdAutorizados_Click);
            this.cmdAutorizados.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdAutorizados.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdTodos
            // 
            appearance18.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdTodos.Appearance = appearance18;
            this.cmdTodos.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdTodos.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdTodos.FlatMode = true;
            this.cmdTodos.Location = new System.Drawing.Point(0, 88);
            this.cmdTodos.Name = "cmdTodos";
            this.cmdTodos.Size = new System.Drawing.Size(266, 44);
            this.cmdTodos.SupportThemes = false;
            this.cmdTodos.TabIndex = 2;
            this.cmdTodos.Text = "Imprimir Todos";
            this.cmdTodos.Click += new System.EventHandler(this.cmdTodos_Click);
            this.cmdTodos.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdTodos.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdCancelar
            // 
            appearance19.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdCancelar.Appearance = appearance19;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdCancelar.FlatMode = true;
            this.cmdCancelar.Location = new System.Drawing.Point(0, 132);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(266, 44);
            this.cmdCancelar.SupportThemes = false;
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdCancelar.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // frmOpcionesImprimirTrabajoSugerido
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(266, 176);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdTodos);
            this.Controls.Add(this.cmdAutorizados);
            this.Controls.Add(this.cmdNo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmOpcionesImprimirTrabajoSugerido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmOpcionesImprimirTrabajoSugerido";
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Shared by all four buttons, so sender is cast to UltraButton. Each button has its own
        /// Appearance object, so only the hovered button changes.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, System.EventArgs e)
        {
            ((UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
            ((UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
            ((UltraButton)sender).Appearance.BackColor2 = Color.White;
            ((UltraButton)sender).Appearance.BackGradientStyle = GradientStyle.Vertical;
        }

        /// <summary>
        /// Restores the Control colours. BackColor2 stays White, but it has no visible effect once
        /// the gradient style is None.
        /// </summary>
        private void ultraButton1_MouseLeave(object sender, System.EventArgs e)
        {
            ((UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((UltraButton)sender).Appearance.BackGradientStyle = GradientStyle.None;
        }

        private void cmdNo_Click(object sender, System.EventArgs e)
        {
            this.iTipo = 1;
        }

        private void cmdAutorizados_Click(object sender, System.EventArgs e)
        {
            this.iTipo = 2;
        }

        private void cmdTodos_Click(object sender, System.EventArgs e)
        {
            this.iTipo = 3;
        }

        /// <summary>
        /// Read after the dialog closes. A Cancel result leaves it at -1.
        /// </summary>
        public int Tipo
        {
            get
            {
                return this.iTipo;
            }
        }

    }
}
