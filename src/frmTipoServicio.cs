/*
 * Modal chooser between normal service and preventive maintenance, whose answer reaches the caller
 * only through DialogResult: No for normal, Yes for the VIP option. The caller's dsCliente decides
 * in the constructor whether the VIP button can be used. F5 and F9 give the same results as the
 * buttons, because KeyPreview lets the form see keys before its controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Galnelin.WorkShop.DataSets;
using System.Resources;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Summary description for frmTipoServicio.
	/// </summary>
	public class frmTipoServicio : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;

		private Infragistics.Win.Misc.UltraButton cmdServicioNormal;
		private Infragistics.Win.Misc.UltraButton cmdServicioVIP;
        private System.Windows.Forms.ImageList iImages;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private System.ComponentModel.IContainer components;

		public frmTipoServicio(dsCliente pCliente)
		{
			// The designer creates its own dsCliente1; the assignment below replaces it with the
			// caller's data, so it must come after this call.
			InitializeComponent();

			//Obtener el dataset con los datos
			this.dsCliente1 = pCliente;

			//El boton de vip solo se activa si el vehiculo esta en club
			try
			{
				//Verificar si es que pertenece al club vip
				if(((dsCliente.t_vehiculo_clubsRow)this.dsCliente1.t_vehiculo_clubs.Rows[0]).clubid != 1)
				{
					// Any clubid other than 1 in the first row disables it; an empty table throws
					// IndexOutOfRangeException and disables it too, while a NullReferenceException
					// leaves it enabled.
					this.cmdServicioVIP.Enabled = false;
				}
			}
			catch(System.NullReferenceException)
			{
			}
			catch(System.IndexOutOfRangeException)
			{
				//No existe en el club
				this.cmdServicioVIP.Enabled = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTipoServicio));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdServicioVIP = new Infragistics.Win.Misc.UltraButton();
            this.iImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdServicioNormal = new Infragistics.Win.Misc.UltraButton();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdServicioVIP);
            this.groupBox1.Controls.Add(this.cmdServicioNormal);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(306, 108);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccione el tipo de servicio a realizar:";
            // 
            // cmdServicioVIP
            // 
            appearance4.BorderColor = System.Drawing.SystemColors.Control;
            appearance4.Image = 1;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
            this.cmdServicioVIP.Appearance = appearance4;
            this.cmdServicioVIP.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.cmdServicioVIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdServicioVIP.FlatMode = true;
            this.cmdServicioVIP.ImageList = this.iImages;
            this.cmdServicioVIP.ImageSize = new System.Drawing.Size(32, 32);
            this.cmdServicioVIP.Location = new System.Drawing.Point(3, 61);
            this.cmdServicioVIP.Name = "cmdServicioVIP";
            this.cmdServicioVIP.Size = new System.Drawing.Size(300, 44);
            this.cmdServicioVIP.SupportThemes = false;
            this.cmdServicioVIP.TabIndex = 1;
            this.cmdServicioVIP.Text = "Mantenimiento Preventivo (F9)";
            this.cmdServicioVIP.Click += new System.EventHandler(this.cmdServicioNormal_Click);
            this.cmdServicioVIP.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdServicioVIP.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // iImages
            // 
            this.iImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iImages.ImageSize = new System.Drawing.Size(32, 32);
            this.iImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iImages.ImageStream")));
            this.iImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdServicioNormal
            // 
            appearance5.BorderColor = System.Drawing.SystemColors.Control;
            appearance5.Image = 0;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
            this.cmdServicioNormal.Appearance = appearance5;
            this.cmdServicioNormal.DialogResult = System.Windows.Forms.DialogResult.No;
            this.cmdServicioNormal.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdServicioNormal.FlatMode = true;
            this.cmdServicioNormal.ImageList = this.iImages;
            this.cmdServicioNormal.ImageSize = new System.Drawing.Size(32, 32);
            this.cmdServicioNormal.Location = new System.Drawing.Point(3, 17);
            this.cmdServicioNormal.Name = "cmdServicioNormal";
            this.cmdServicioNormal.Size = new System.Drawing.Size(300, 44);
            this.cmdServicioNormal.SupportThemes = false;
            this.cmdServicioNormal.TabIndex = 0;
            this.cmdServicioNormal.Text = "Servicio Normal (F5)";
            this.cmdServicioNormal.Click += new System.EventHandler(this.cmdServicioNormal_Click);
            this.cmdServicioNormal.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdServicioNormal.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // frmTipoServicio
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(306, 108);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTipoServicio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipo de Servicio";
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTipoServicio_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void cmdServicioNormal_Click(object sender, System.EventArgs e)
		{
			// Both buttons use this handler; the DialogResult set on each button is what the
			// caller reads after Close.
			this.Close();
		}

		private void frmTipoServicio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F5)
			{
				this.DialogResult = DialogResult.No;
				this.Close();
				return;
			}

			if(e.KeyCode == Keys.F9)
			{
                // F9 is ignored while the VIP button is disabled, so the keyboard cannot get past
                // the club check.
                if (this.cmdServicioVIP.Enabled)
                {
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
			}

		}

		/// <summary>
		/// Shared by both buttons; sender is cast to UltraButton, so this handler must only be
		/// wired to those controls.
		/// </summary>
		private void ultraButton1_MouseEnter(object sender, System.EventArgs e)
		{
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
		}

		private void ultraButton1_MouseLeave(object sender, System.EventArgs e)
		{
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
		}
	}
}
