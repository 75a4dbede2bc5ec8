/*
 * Builds an invoice object from a work order and its customer, both held in typed DataSets that
 * the caller supplies through the write-only properties, together with the connection, date and
 * notes. Facturar reads the order's first row and loads the branch, the credit account and the
 * customer. It finds any linked ticket and converts each billable detail row into an invoice line
 * through FacturarDetalle. That call fills the subtotal, discount, tax and total fields, which
 * Facturar then passes to the invoice header. The connection, both DataSets and Fecha must
 * therefore be set before Facturar is called.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Summary description for cFacturarOT.
    /// </summary>
    public class cFacturarOT : System.Windows.Forms.UserControl
	{
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Supplied through Connection and shared by every record object and command created here.
		/// </summary>
		private PgSqlConnection pscConnection;
		private string sSucursal;
		private DateTime dtFecha;
		/// <summary>
		/// The four totals are recomputed by FacturarDetalle and read back by Facturar when the
		/// header is built.
		/// </summary>
		private decimal dSubTotal;
		private decimal dImpuesto;
		private decimal dDescuento;
		private decimal dTotal;
		/// <summary>
		/// Set by Facturar; FacturarDetalle reads its tax rate, so that method depends on Facturar
		/// having run first.
		/// </summary>
		private Galnelin.Core.Sucursal soSucursal;
		private Galnelin.Core.Tools.TipoFacturacion tCliente;

		public cFacturarOT()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(
				typeof(cFacturarOT));
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize) (this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dsOrdenTrabajo1)).BeginInit();
			this.SuspendLayout();
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dsOrdenTrabajo1
			// 
			this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
			this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image) (resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(4, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(20, 16);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// cFacturarOT
			// 
			this.Controls.Add(this.pictureBox1);
			this.Name = "cFacturarOT";
			this.Size = new System.Drawing.Size(28, 24);
			((System.ComponentModel.ISupportInitialize) (this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dsOrdenTrabajo1)).EndInit();
			this.ResumeLayout(false);
		}

		public Galnelin.Core.Factura Facturar()
		{
			Galnelin.Core.Factura foFactura = new Galnelin.Core.Factura( ref pscConnection );
			Galnelin.Core.ClienteCredito oClienteCredito = new ClienteCredito(pscConnection);
			Galnelin.Core.Taller.Cliente oCliente = new Galnelin.Core.Taller.Cliente(pscConnection);
			// Only the first order row is used, so the DataSet must contain at least one; an empty
			// table makes the indexer throw.
			Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow oRowOrden = (Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0];
			soSucursal = new Sucursal(pscConnection);
			soSucursal.RecuperarRegistro(oRowOrden.sucursal);
			// The branch number loaded here overwrites any value given through the Sucursal
			// property, and FacturarDetalle stamps it on every line.
			sSucursal = soSucursal.NumSucursal;
			if (!oRowOrden.IscuentacreditoNull())
			{
				oClienteCredito.RecuperarRegistro(oRowOrden.cuentacredito);
				// With a credit account, the customer comes from the account's client code rather
				// than from the order row.
				oCliente.RecuperarRegistro(oClienteCredito.CodigoCliente);
			}
			else
			{
				// Orders with no credit account load the fixed client code given here.
				oCliente.RecuperarRegistro("99X-99");
			}

			// Null when the order has no ticket or the ticket could not be loaded.
			foFactura.TicketTeleventasAsociado = AsociarTicket(oRowOrden.ordentrabajoid);

			//la factura la dejamos con el número vacío, pues se le tiene que asignar
			//el que corresponda, de acuerdo con la tabla de numeracion
			string carnetExoneracion;
			if ( oRowOrden.IscarnetexoneracionNull() )
			{
				carnetExoneracion = "";
			}
			else
			{
				carnetExoneracion = oRowOrden.carnetexoneracion;
			}
			string ordenCompra;
			if( oRowOrden.IsordencompraNull() )
			{
				ordenCompra = "";
			}
			else
			{
				ordenCompra = oRowOrden.ordencompra;
			}

			int diascredito;
			if( oRowOrden.IsdiascreditoNull() )
			{
				diascredito = 0;
			}
			else
			{
				diascredito = oRowOrden.diascredito;
			}

			int tipofactura = oRowOrden.tipofactura; // 1 contado, 2 credito
			int tipopago = oRowOrden.tipopago; //1 efectivo, 2 tarjeta, 3 consignacion
			//tipocliente 1 detalle, 2 flota, 3 mayorista
			if(oRowOrden.tipocliente == 2)
			{
				tCliente = Galnelin.Core.Tools.TipoFacturacion.Flota;				
			}
			else if(oRowOrden.tipocliente == 3)
			{
				tCliente = Galnelin.Core.Tools.TipoFacturacion.Mayorista;				
			}
			else
			{
				// Any other tipocliente is billed as retail (detalle).
				tCliente = Galnelin.Core.Tools.TipoFacturacion.Normal;						
			}

			int ordentrabajoId = oRowOrden.ordentrabajoid;
			// Must run before AgregarRegistro, because it sets the total fields passed in the next
			// call.
			FacturaDetalleCollection facturacolecction = FacturarDetalle(tipofactura);
			// The customer name comes from the first row of dsCliente, which must therefore not be
			// empty.
			foFactura.AgregarRegistro("", soSucursal.NumSucursal, oCliente,
				oClienteCredito, ((Galnelin.WorkShop.DataSets.dsCliente.clienteRow) dsCliente1.cliente.Rows[0]).nombre, tipofactura, 
				ordenCompra, "", carnetExoneracion, 0, dtFecha, diascredito, 
				dSubTotal, dDescuento, dImpuesto, dTotal, "", ObservacionesFactura, false, "", tipopago,
				"", "", "", "", "", facturacolecction);

			foFactura.TipoFacturacion = tCliente.ToString();
			foFactura.OrdenTrabajoId = ordentrabajoId;
			return foFactura;
		}

		private Galnelin.Core.Televentas.Ticket AsociarTicket( int pOrdenTrabajoID )
		{
			// primero busco si la orden se está asociando a algún ticket
			PgSqlCommand oPsqlComand = new PgSqlCommand( "select * from taller.sp_obtener_ticket_en_ordentrabajo ( :otid )", pscConnection );
			oPsqlComand.Parameters.Add( "otid", PgSqlType.Int ).Value = pOrdenTrabajoID;
			// A query that returns no row gives null, which Convert.ToInt32 turns into 0, the
			// no-ticket case.
			int idTicket = Convert.ToInt32( oPsqlComand.ExecuteScalar() );

			// si es cero, el servicio no está asociado a ningún ticket
			if( idTicket != 0 )
			{
				Galnelin.Core.Televentas.Ticket foTicket = new Galnelin.Core.Televentas.Ticket( pscConnection );
				foTicket.RecuperarRegistro( idTicket );

				// A ticket id that fails to load is handled the same way as no ticket.
				if( foTicket.Recuperado )
				{
					// asocio a la factura el numero de ticket que aplicó
					return foTicket;
				}
			}
			return null;
		}
		//esta función recibirá el tipo de factura(credito o contado) y los productos que se facturarán
		public Galnelin.Core.FacturaDetalleCollection FacturarDetalle(int tipofactura)
		{
			Galnelin.Core.FacturaDetalleCollection foFacturaDetalleColeccion = new FacturaDetalleCollection( pscConnection );

			dSubTotal = 0;
			dImpuesto = 0;
			dDescuento = 0;
			// Each billable detail row becomes one invoice line, and its amounts are added to the
			// totals.
			foreach (Galnelin.WorkShop.DataSets.dsOrdenTrabajo.OrdenTrabajoDetalleFacturarRow rowdetalle in dsOrdenTrabajo1.OrdenTrabajoDetalleFacturar.Rows)
			{
				Galnelin.Core.FacturaDetalle foFactDetalle = new FacturaDetalle(pscConnection);
				Galnelin.Core.Producto oProducto = new Producto(pscConnection);

				oProducto.RecuperarRegistro(rowdetalle.codigoproducto.Trim());			
				decimal costo_producto_especial;
				try
				{
					costo_producto_especial = rowdetalle.costo_producto_especial;
				}
				catch( System.Data.StrongTypingException)
				{
					rowdetalle.costo_producto_especial = 0;
				}
				foFactDetalle.AgregarRegistro("", sSucursal, oProducto, rowdetalle.cantidad,
					rowdetalle.descuento, rowdetalle.precio, 
					0, 0, rowdetalle.precio, rowdetalle.descripcion, rowdetalle.tipoprecioacordado, rowdetalle.costo_producto_especial);
				foFactDetalle.Fecha = dtFecha;
				foFactDetalle.OrdenTrabajoDetalleID = rowdetalle.ordentrabajodetalleid;
				foFactDetalle.OrdenTrabajoID = rowdetalle.ordentrabajoid;
				((AbstractCollection)foFacturaDetalleColeccion).Add(foFactDetalle);

				// The discount is per unit: quantity 2, price 100 and discount 10 add 200 to the
				// subtotal and 20 to the discount.
				dSubTotal = dSubTotal + (rowdetalle.cantidad*rowdetalle.precio);
				dDescuento = dDescuento + (rowdetalle.cantidad*rowdetalle.descuento);
			}
			if(!((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0]).es_exonerada)
			{
				// Tax is charged on the net amount, subtotal minus discount, at the branch rate
				// divided by 100; exempt orders get zero tax.
				dImpuesto = (dSubTotal-dDescuento) * (soSucursal.Impuesto/100);
			}
			else
			{
				dImpuesto = 0;
			}

			// In the example above the net is 180, and the total is 180 plus the tax.
			dTotal = (dSubTotal-dDescuento)+dImpuesto;

			return foFacturaDetalleColeccion;
		}

		public PgSqlConnection Connection
		{
			set{ pscConnection = value; }	
		}

		public Galnelin.WorkShop.DataSets.dsCliente Cliente
		{
			set{dsCliente1 = value;}		
		}

		public Galnelin.WorkShop.DataSets.dsOrdenTrabajo OrdenTrabajo
		{
			set{dsOrdenTrabajo1 = value;}		
		}

		/// <summary>
		/// Facturar replaces this value with the branch number of the order's branch.
		/// </summary>
		public string Sucursal
		{
			set{sSucursal = value;}	
		}

		public string ObservacionesFactura { get; set; }

		public DateTime Fecha
		{
			set{dtFecha = value;}
		}
	}
}
