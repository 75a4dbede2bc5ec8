/*
 * A window that loads catalog detail rows for a branch and date range, then writes the flagged
 * rows into taller.catalogo. Search passes the connection, branch and dates to the embedded detail
 * control, which fills the shared dsCatalogo1 dataset. Save walks that dataset and inserts each
 * marked row not already stored. The connection either comes from a pool and is returned to it
 * when the form is disposed, or is supplied by the caller and left open. Pressing Enter moves
 * focus through the fields in order: from date, to date, branch, then search.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;
using Galnelin.Core;

namespace Galnelin.WorkShop
{
	public class frmCrearCatalogo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.Panel pFill;
		private Galnelin.WorkShop.CCatalogo.cDetalleCatalogo cDetalleCatalogo1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxDesde;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraButton cmdBuscar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxHasta;
		private Galnelin.WorkShop.DataSets.dsCatalogo dsCatalogo1;
		// Attributes
		private PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpPool;
		private string sSucursal;
		/// <summary>
		/// True when the connection was taken from cpPool, so Dispose knows it must hand it back; a
		/// caller-supplied connection is left to its owner.
		/// </summary>
		private bool usaPool;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private System.ComponentModel.IContainer components;

		// Methods
		public frmCrearCatalogo( string sConnectionString, string pSucursal )
		{
			// The controls must exist before the branch text box and the detail control's dataset
			// are set below.
			InitializeComponent();

			this.cpPool = ConnectionPool.InstanceOf( sConnectionString );
			this.pscConnection = this.cpPool.Open();
			this.usaPool = true;

			this.sSucursal = pSucursal;
			this.txtSucursal.Text = this.sSucursal;

			// The detail control fills this same dataset, which cmdGuardar_Click and
			// cmdNuevo_Click later read and clear.
			this.cDetalleCatalogo1.DsCatalogo = this.dsCatalogo1;
		}

		public frmCrearCatalogo(PgSqlConnection pConnection, string pSucursal)
		{
			this.InitializeComponent();
			this.pscConnection = pConnection;
			this.usaPool = false;
			this.sSucursal = pSucursal;
			this.txtSucursal.Text = this.sSucursal;
			this.cDetalleCatalogo1.DsCatalogo = this.dsCatalogo1;
		}

		protected override void Dispose( bool disposing )
		{
			// The pooled connection is released whether or not disposing is true, so it is
			// returned on both the Dispose and finalizer paths.
			if ( this.usaPool )
			{
				this.cpPool.Close( this.pscConnection );
				this.pscConnection = null;
			}

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearCatalogo));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.pTop = new System.Windows.Forms.Panel();
			this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pBottom = new System.Windows.Forms.Panel();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.pFill = new System.Windows.Forms.Panel();
			this.cDetalleCatalogo1 = new Galnelin.WorkShop.CCatalogo.cDetalleCatalogo();
			this.dsCatalogo1 = new Galnelin.WorkShop.DataSets.dsCatalogo();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxHasta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxDesde)).BeginInit();
			this.pBottom.SuspendLayout();
			this.pFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsCatalogo1)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cmdBuscar);
			this.pTop.Controls.Add(this.txtSucursal);
			this.pTop.Controls.Add(this.ultraLabel3);
			this.pTop.Controls.Add(this.cbxHasta);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.cbxDesde);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(1011, 36);
			this.pTop.TabIndex = 0;
			this.pTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pTop_Paint);
			// 
			// cmdBuscar
			// 
			appearance.Image = 2;
			appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdBuscar.Appearance = appearance;
			this.cmdBuscar.ImageList = this.ilImages;
			this.cmdBuscar.Location = new System.Drawing.Point(560, 4);
			this.cmdBuscar.Name = "cmdBuscar";
			this.cmdBuscar.Size = new System.Drawing.Size(116, 28);
			this.cmdBuscar.TabIndex = 6;
			this.cmdBuscar.Text = "Buscar";
			this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			this.ilImages.Images.SetKeyName(3, "");
			// 
			// txtSucursal
			// 
			this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
			this.txtSucursal.Location = new System.Drawing.Point(440, 4);
			this.txtSucursal.Name = "txtSucursal";
			this.txtSucursal.Size = new System.Drawing.Size(112, 21);
			this.txtSucursal.TabIndex = 5;
			this.txtSucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txtSucursal_Validating);
			this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(384, 8);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(52, 16);
			this.ultraLabel3.TabIndex = 4;
			this.ultraLabel3.Text = "Sucursal:";
			// 
			// cbxHasta
			// 
			this.cbxHasta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
			this.cbxHasta.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.cbxHasta.FormatString = "dd/MM/yyyy";
			this.cbxHasta.Location = new System.Drawing.Point(264, 4);
			this.cbxHasta.Name = "cbxHasta";
			this.cbxHasta.Size = new System.Drawing.Size(112, 21);
			this.cbxHasta.TabIndex = 3;
			this.cbxHasta.Enter += new System.EventHandler(this.cbxHasta_Enter);
			this.cbxHasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxHasta_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(208, 8);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Hasta:";
			// 
			// cbxDesde
			// 
			this.cbxDesde.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
			this.cbxDesde.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.cbxDesde.FormatString = "dd/MM/yyyy";
			this.cbxDesde.Location = new System.Drawing.Point(88, 4);
			this.cbxDesde.Name = "cbxDesde";
			this.cbxDesde.Size = new System.Drawing.Size(112, 21);
			this.cbxDesde.TabIndex = 1;
			this.cbxDesde.Enter += new System.EventHandler(this.cbxDesde_Enter);
			this.cbxDesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxDesde_KeyDown);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(32, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(52, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Desde:";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cmdNuevo);
			this.pBottom.Controls.Add(this.cmdGuardar);
			this.pBottom.Controls.Add(this.cmdCerrar);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 434);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(1011, 44);
			this.pBottom.TabIndex = 1;
			// 
			// cmdNuevo
			// 
			appearance2.Image = 3;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance2;
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(368, 4);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(96, 36);
			this.cmdNuevo.TabIndex = 9;
			this.cmdNuevo.Text = "Nuevo";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdGuardar
			// 
			appearance3.Image = 1;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance3;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(268, 4);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(96, 36);
			this.cmdGuardar.TabIndex = 8;
			this.cmdGuardar.Text = "Guardar";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdCerrar
			// 
			appearance4.Image = 0;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance4;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(468, 4);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(96, 36);
			this.cmdCerrar.TabIndex = 7;
			this.cmdCerrar.Text = "Cerrar";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// pFill
			// 
			this.pFill.Controls.Add(this.cDetalleCatalogo1);
			this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pFill.Location = new System.Drawing.Point(0, 36);
			this.pFill.Name = "pFill";
			this.pFill.Size = new System.Drawing.Size(1011, 398);
			this.pFill.TabIndex = 2;
			// 
			// cDetalleCatalogo1
			// 
			this.cDetalleCatalogo1.Connection = null;
			this.cDetalleCatalogo1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cDetalleCatalogo1.FechaFinal = new System.DateTime(0);
			this.cDetalleCatalogo1.FechaInicio = new System.DateTime(0);
			this.cDetalleCatalogo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cDetalleCatalogo1.Location = new System.Drawing.Point(0, 0);
			this.cDetalleCatalogo1.Name = "cDetalleCatalogo1";
			this.cDetalleCatalogo1.Size = new System.Drawing.Size(1011, 398);
			this.cDetalleCatalogo1.Sucursal = null;
			this.cDetalleCatalogo1.TabIndex = 0;
			// 
			// dsCatalogo1
			// 
			this.dsCatalogo1.DataSetName = "dsCatalogo";
			this.dsCatalogo1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCatalogo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// frmCrearCatalogo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1011, 478);
			this.Controls.Add(this.pFill);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.pTop);
			this.Name = "frmCrearCatalogo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Crear Catalogo";
			this.pTop.ResumeLayout(false);
			this.pTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxHasta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxDesde)).EndInit();
			this.pBottom.ResumeLayout(false);
			this.pFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsCatalogo1)).EndInit();
			this.ResumeLayout(false);
		}

		private void pTop_Paint(object sender, PaintEventArgs e)
		{
		}

		private void cmdBuscar_Click(object sender, EventArgs e)
		{
			// The designer leaves the detail control's connection and branch null, so these
			// properties must be set before LoadData runs.
			this.cDetalleCatalogo1.Connection = this.pscConnection;
			this.cDetalleCatalogo1.Sucursal = this.sSucursal;
			this.cDetalleCatalogo1.FechaFinal = (DateTime) this.cbxHasta.Value;
			this.cDetalleCatalogo1.FechaInicio = (DateTime) this.cbxDesde.Value;
			this.cDetalleCatalogo1.LoadData();
		}

		private void cbxDesde_KeyDown(object sender, KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Return )
			{
				this.cbxHasta.Focus();
			}
		}

		private void cbxDesde_Enter(object sender, EventArgs e)
		{
			this.cbxDesde.SelectAll();
		}

		private void txtSucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Return )
			{
				this.cmdBuscar.Focus();
			}
		}

		/// <summary>
		/// Checks the typed branch against the database; cancelling keeps focus in the box, and
		/// sSucursal changes only when the branch is found.
		/// </summary>
		private void txtSucursal_Validating(object sender, CancelEventArgs e)
		{
			Galnelin.Core.Sucursal sucursal = new Sucursal( this.pscConnection );
			if ( !sucursal.RecuperarRegistro( this.txtSucursal.Text ) )
			{
				AlertasSistema.Error( "La sucursal ingresada no es valida." );  
				e.Cancel = true;
			}
			else
			{
				this.sSucursal = this.txtSucursal.Text;
			}		
		}

		private void cmdGuardar_Click(object sender, EventArgs e)
		{
			//Se guarda lo del datatable en la tabla

		foreach (Galnelin.WorkShop.DataSets.dsCatalogo.catalogoRow row in this.dsCatalogo1.catalogo.Rows)
			{
				try
				{
					// Only rows the user marked with operar are saved; the others are skipped.
					if (row.operar == true)
					{
						// IS NOT DISTINCT FROM lets a null suspension type match a stored null, so
						// rows without one are still detected as duplicates.
						PgSqlCommand pgsqlcom = new PgSqlCommand("SELECT COUNT(*) FROM taller.catalogo WHERE codigoproducto = :codigoproducto and modelomotorid = :modelomotorid and tipo_suspencion_id IS NOT DISTINCT FROM :tipo_suspencion_id ", this.pscConnection);

						pgsqlcom.Parameters.Add("codigoproducto", PgSqlType.Char).Value = row.codigoproducto;
						pgsqlcom.Parameters.Add("especificacionid", PgSqlType.Int).Value = row.especificacionid;
						pgsqlcom.Parameters.Add("modelomotorid", PgSqlType.Int).Value = row.modelomotorid;
						try
						{
							// Add runs before the row getter, so when the typed row throws on a
							// null column the parameter already exists and the catch can set it to
							// DBNull.
							pgsqlcom.Parameters.Add("tipo_suspencion_id", PgSqlType.Int).Value = row.tipo_suspencion_id;
						}
						catch (Exception)
						{
							pgsqlcom.Parameters["tipo_suspencion_id"].Value = System.DBNull.Value;
						}
						pgsqlcom.Parameters.Add("descripcion_adicional_producto", PgSqlType.VarChar).Value = row.descripcion_adicional_producto;
						// The same command is reused: on a count of zero its text becomes the
						// INSERT, keeping the parameters already bound and adding the
						// classification.
						if (Convert.ToInt32(pgsqlcom.ExecuteScalar()) <= 0)
						{
							string comandosql =
						"INSERT INTO taller.catalogo (especificacionid, codigoproducto,modelomotorid,tipo_suspencion_id, descripcion_adicional_producto, clasificacion_item_catalogo) VALUES (:especificacionid, :codigoproducto,:modelomotorid, :tipo_suspencion_id, :descripcion_adicional_producto, :clasificacion_item_catalogo);";
							pgsqlcom.CommandText = comandosql;
							pgsqlcom.Parameters.Add("clasificacion_item_catalogo", PgSqlType.Int).Value = frmMantenimientoCatalogo.Enumeracion_Clasificacion_Item_Catalog.Item_Basado_En_Experiencia;
							pgsqlcom.ExecuteNonQuery();
						}
					}

				}
				catch (PgSqlException ex)
				{

					// A database error on one row is reported, and the loop goes on to the next
					// row.
					AlertasSistema.Warning("No se ha podido salvar el producto: " + row.codigoproducto + "\n" + ex.Message); 
				}
			}
			// After the loop the dataset is emptied and focus returns to the start date for a new
			// search.
			AlertasSistema.Saved();
			this.dsCatalogo1.Clear();
			this.cbxDesde.Focus();
		}	

		private void cmdCerrar_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void cbxHasta_Enter(object sender, EventArgs e)
		{
			this.cbxHasta.SelectAll();
		}

		private void cbxHasta_KeyDown(object sender, KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Return )
			{
				this.txtSucursal.Focus();
			}
		}

		/// <summary>
		/// Discards the loaded rows without saving and readies the form for a new range.
		/// </summary>
		private void cmdNuevo_Click(object sender, EventArgs e)
		{
			this.dsCatalogo1.Clear();
			this.cbxDesde.Focus();
		}
	}
}
