using System;
using Galnelin.Bodega;

namespace Galnelin.WorkShop
{
	public class frmAsignarEncargado : System.Windows.Forms.Form
	{
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxMecanico;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private DataSets.dsMecanico dsMecanico1;
        private System.Windows.Forms.ImageList ilImages;
        private System.ComponentModel.IContainer components;
        private DataSets.dsMecanico dsMecanico2;
        private DataSets.dsMecanico dsMecanico3;
        private Devart.Data.PostgreSql.PgSqlCommand pgSqlSelectCommand1;
        private int iMecanico;

        public frmAsignarEncargado(DataSets.dsMecanico dsMec)
        {
            InitializeComponent();
            dsMecanico3 = dsMec;
            cbxMecanico.DataSource = dsMecanico3;
        }

        public frmAsignarEncargado(System.Data.DataSet dsMec)
        {
            InitializeComponent();
            cbxMecanico.DataSource = dsMec;
            cbxMecanico.DisplayMember = "nombre";
            cbxMecanico.ValueMember = "codigo";
        }

        public frmAsignarEncargado(System.Data.DataTable dtmecanico)
        {
            InitializeComponent();
            cbxMecanico.DataSource = dtmecanico;
            cbxMecanico.DisplayMember = "nombre";
            cbxMecanico.ValueMember = "mecanicoid";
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAsignarEncargado));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxMecanico = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.dsMecanico3 = new Galnelin.WorkShop.DataSets.dsMecanico();
            this.pgSqlSelectCommand1 = new Devart.Data.PostgreSql.PgSqlCommand();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMecanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico3)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(4, 11);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Mecanico:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigo.Location = new System.Drawing.Point(64, 8);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(64, 22);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.ValueChanged += new System.EventHandler(this.txtCodigo_ValueChanged);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // cbxMecanico
            // 
            this.cbxMecanico.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.cbxMecanico.DisplayLayout.Appearance = appearance1;
            this.cbxMecanico.DisplayLayout.AutoFitColumns = true;
            this.cbxMecanico.DisplayMember = "";
            this.cbxMecanico.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxMecanico.Location = new System.Drawing.Point(132, 8);
            this.cbxMecanico.Name = "cbxMecanico";
            this.cbxMecanico.Size = new System.Drawing.Size(236, 22);
            this.cbxMecanico.TabIndex = 2;
            this.cbxMecanico.ValueMember = "";
            this.cbxMecanico.ValueChanged += new System.EventHandler(this.cbxMecanico_ValueChanged);
            this.cbxMecanico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMecanico_KeyDown);
            // 
            // cmdAceptar
            // 
            appearance5.Image = 1;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdAceptar.Appearance = appearance5;
            this.cmdAceptar.ImageList = this.ilImages;
            this.cmdAceptar.Location = new System.Drawing.Point(100, 36);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(88, 40);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar (F9)";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdCancelar
            // 
            appearance7.Image = 0;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance7;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(192, 36);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(88, 40);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar (F12)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // dsMecanico3
            // 
            this.dsMecanico3.DataSetName = "dsMecanico";
            this.dsMecanico3.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // pgSqlSelectCommand1
            // 
            this.pgSqlSelectCommand1.CommandText = "select *, (nombre || \' \' || apellido) as nombre_completo from taller.mecanico wh" +
    "ere inactivo = false";
            // 
            // frmAsignarEncargado
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(374, 80);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cbxMecanico);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAsignarEncargado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asignar Mecanico";
            this.Load += new System.EventHandler(this.frmAsignarEncargado_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAsignarEncargado_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMecanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico3)).EndInit();
            this.ResumeLayout(false);

		}

		private void txtCodigo_ValueChanged(object sender, System.EventArgs e)
		{
			uint codigo;
			if (txtCodigo.Value == null || txtCodigo.Value == DBNull.Value)
			{
				cbxMecanico.Value = DBNull.Value;
			}
			else if (uint.TryParse(Convert.ToString(txtCodigo.Value), out codigo))
			{
				cbxMecanico.Value = codigo;
			}
		}

		private void cmdAceptar_Click(object sender, System.EventArgs e)
		{
			if (cbxMecanico.Value == null || cbxMecanico.Value == DBNull.Value)
			{
				AlertasSistema.Warning("No ha seleccionado ningun mecanico, si desea cancelar la operacion presione el boton Cancelar");
				return;
			}

			// OK only once a mechanic is picked (the button itself carries no DialogResult, which
			// would close the dialog as accepted before this check); F9 comes here too.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void txtCodigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				cbxMecanico.Focus();
			}
		}

		private void cbxMecanico_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				cmdAceptar.Focus();
			}
		}

		public int Mecanico
		{
			get
			{
				return this.iMecanico;
			}
		}

		private void cbxMecanico_ValueChanged(object sender, System.EventArgs e)
		{
			if (cbxMecanico.Value != null && cbxMecanico.Value != DBNull.Value)
			{
				txtCodigo.Text = cbxMecanico.Value.ToString();
				this.iMecanico = Convert.ToInt32(cbxMecanico.Value);
			}
		}

		private void frmAsignarEncargado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F9)
			{
				cmdAceptar_Click(sender, EventArgs.Empty);
				return;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12)
			{
				cmdCancelar_Click(sender, EventArgs.Empty);
				return;
			}
		}

		private void frmAsignarEncargado_Load(object sender, System.EventArgs e)
		{
		}
	}
}
