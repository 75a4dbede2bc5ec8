/*
 * Shows one work order with its detail lines and linked invoices, and closes the order in the
 * database when the user confirms delivery. Both constructors merge the caller's datasets into the
 * form's bound datasets, copy the vehicle specification text into the first vehicle row, then run
 * VerificarProductos and VerificarFacturas. VerificarProductos colors detail rows and sets bError
 * or bWarning. An error disables the deliver button; a warning makes cmdEntregar_Click ask for a
 * permission check first. The connection either comes from the caller or is opened from a pool and
 * handed back in Dispose.
 */
using Galnelin.Bodega;
using Galnelin.Core;
using Galnelin.WorkShop.DataSets;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galnelin.WorkShop
{
    public class frmEntregaVehiculo : System.Windows.Forms.Form
    {
        
        #region "Variables de Clase"

        System.Windows.Forms.Panel pTop;
        System.Windows.Forms.Panel pBottom;
        Infragistics.Win.UltraWinGrid.UltraGrid grdOrdenTrabajo;
        Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
        Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        System.Windows.Forms.Panel pCenter;
        Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        Infragistics.Win.Misc.UltraButton cmdEntregar;
        Infragistics.Win.Misc.UltraButton cmdCancelar;
        Infragistics.Win.UltraWinGrid.UltraDropDown ddCliente;
        Infragistics.Win.UltraWinGrid.UltraDropDown ddVehiculo;
        Infragistics.Win.UltraWinGrid.UltraDropDown ddContacto;
        Infragistics.Win.UltraWinGrid.UltraDropDown ddEstado;
        Infragistics.Win.UltraWinGrid.UltraDropDown ddTipo;
        Galnelin.WorkShop.DataSets.dsEstado dsEstado1;
        System.Windows.Forms.ImageList ilImages;
        private System.ComponentModel.IContainer components;
        System.Windows.Forms.Panel panel1;
        Infragistics.Win.Misc.UltraLabel ultraLabel1;
        Infragistics.Win.UltraWinGrid.UltraGrid grdFacturas;
        Galnelin.Bodega.DataSets.dsFacturacion dsFacturacion1;

        /// <summary>
        /// Every query and the closing call use this connection; the form owns it only when usaPool
        /// is true.
        /// </summary>
        PgSqlConnection pscConnection;
        Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// True only with the connection-string constructor, which tells Dispose to return the
        /// connection to cpPool; a caller's connection is left open for its owner.
        /// </summary>
        bool usaPool;
        /// <summary>
        /// Set by VerificarProductos and never cleared. bError disables delivery, and bWarning is
        /// read again in cmdEntregar_Click.
        /// </summary>
        bool bError;
        bool bWarning;

        string sUser;

        #endregion

        #region "Contructores"

        /// <summary>
        /// Uses a connection the caller keeps ownership of, so Dispose does not close it.
        /// </summary>
        public frmEntregaVehiculo(PgSqlConnection pConnection, dsOrdenTrabajo pOrdenTrabajo, dsCliente pCliente, dsVehiculoEspecificacion pEspecificacion, string pUser, dsEstado pEstado)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usaPool = false;

            dsOrdenTrabajo1.Merge(pOrdenTrabajo);
            dsCliente1.Merge(pCliente);
            dsVehiculoEspecificacion1.Merge(pEspecificacion);
            dsEstado1.Merge(pEstado);
            sUser = pUser;
            // The merges must run first. Both tables need at least one row, or Rows[0] throws
            // IndexOutOfRangeException. The copied value is what ddVehiculo shows through its
            // full_espec display member.
            dsCliente1.vehiculo.Rows[0]["full_espec"] = dsVehiculoEspecificacion1.especificacion.Rows[0]["full_desc"];
            // Both checks read the merged data, so they must stay after the merges.
            VerificarProductos();
            VerificarFacturas();
        }

        public frmEntregaVehiculo(string sConnection, dsOrdenTrabajo pOrdenTrabajo, dsCliente pCliente, dsVehiculoEspecificacion pEspecificacion, string pUser, dsEstado pEstado)
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(sConnection);
            // The connection opened here is returned through cpPool.Close in Dispose.
            pscConnection = cpPool.Open();
            usaPool = true;

            dsOrdenTrabajo1.Merge(pOrdenTrabajo);
            dsCliente1.Merge(pCliente);
            dsVehiculoEspecificacion1.Merge(pEspecificacion);
            dsEstado1.Merge(pEstado);
            sUser = pUser;
            dsCliente1.vehiculo.Rows[0]["full_espec"] = dsVehiculoEspecificacion1.especificacion.Rows[0]["full_desc"];
            VerificarProductos();
            VerificarFacturas();

        }

        #endregion

        #region "Disposable Atributtes"

        protected override void Dispose(bool disposing)
        {
            // Only a pooled connection is handed back; a connection passed in by the caller stays
            // open.
            if (usaPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntregaVehiculo));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("facturas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeroordencompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeroordentrabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracionimpuesto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaemision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("impuesto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("atencion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formapago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correolectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofacturacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturasfacturasdetalle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("facturasfacturasdetalle", 0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(226);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion8 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(226);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion9 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(200);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion6 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(106);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion7 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(106);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion8 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-120);
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(11468782);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_facturado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_agregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleentregas");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(807);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(807);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(772);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(252);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(252);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-266);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-48);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion9 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-40);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion10 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion11 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion12 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-40);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion10 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion11 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion12 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-40);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion13 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(30);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion14 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(30);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion15 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-44);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion13 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion14 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion15 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-40);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion16 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(30);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion17 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(30);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion18 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-44);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion16 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion17 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion18 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-40);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion19 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion20 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion21 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-48);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion19 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion20 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion21 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-40);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("conito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipopago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordencompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_exonerada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_vip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto_entregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoorden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamo_ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigolistaprecio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombremecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajotrabajosugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoordentrabajodetalle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajohojainspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_cotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_plantilla");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajotrabajosugerido", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajoordentrabajodetalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 2);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajohojainspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_inspeccion", 4);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_servicio", 4);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_sintoma", 4);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_estado", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_cotizacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_plantilla", 0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion22 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(579);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion23 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(579);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion24 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion22 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(122);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion23 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(122);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion24 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-136);
            this.pTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.grdFacturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsFacturacion1 = new Galnelin.Bodega.DataSets.dsFacturacion();
            this.grdOrdenTrabajo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.pBottom = new System.Windows.Forms.Panel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdEntregar = new Infragistics.Win.Misc.UltraButton();
            this.pCenter = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.ddTipo = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddEstado = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsEstado1 = new Galnelin.WorkShop.DataSets.dsEstado();
            this.ddContacto = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.ddVehiculo = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddCliente = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.pTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFacturacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdenTrabajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.panel1);
            this.pTop.Controls.Add(this.grdOrdenTrabajo);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(809, 124);
            this.pTop.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grdFacturas);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(581, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(228, 124);
            this.panel1.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(228, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Facturas:";
            // 
            // grdFacturas
            // 
            this.grdFacturas.DataMember = "facturas";
            this.grdFacturas.DataSource = this.dsFacturacion1;
            this.grdFacturas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdFacturas.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn49.Width = 8;
            ultraGridColumn50.Width = 8;
            ultraGridColumn51.Width = 8;
            ultraGridColumn52.Width = 8;
            ultraGridColumn53.Width = 8;
            ultraGridColumn54.Width = 8;
            ultraGridColumn55.Width = 8;
            ultraGridColumn56.Width = 8;
            ultraGridColumn57.Width = 8;
            ultraGridColumn58.Width = 17;
            ultraGridColumn59.Width = 8;
            ultraGridColumn60.Width = 8;
            ultraGridColumn61.Width = 8;
            ultraGridColumn62.Width = 8;
            ultraGridColumn63.Width = 8;
            ultraGridColumn64.Width = 8;
            ultraGridColumn65.Width = 17;
            ultraGridColumn66.Width = 8;
            ultraGridColumn67.Width = 8;
            ultraGridColumn68.Width = 8;
            ultraGridColumn69.Width = 8;
            ultraGridColumn70.Width = 8;
            ultraGridColumn71.Width = 8;
            ultraGridColumn72.Width = 8;
            ultraGridColumn73.Width = 8;
            ultraGridColumn74.Width = 8;
            ultraGridColumn75.Width = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76});
            this.grdFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdFacturas.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
            this.grdFacturas.DisplayLayout.ColScrollRegions.Add(colScrollRegion8);
            this.grdFacturas.DisplayLayout.ColScrollRegions.Add(colScrollRegion9);
            this.grdFacturas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.SizeInPoints = 10F;
            this.grdFacturas.DisplayLayout.Override.CellAppearance = appearance4;
            this.grdFacturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdFacturas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdFacturas.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdFacturas.DisplayLayout.Override.NullText = "";
            this.grdFacturas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdFacturas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion6);
            this.grdFacturas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion7);
            this.grdFacturas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion8);
            valueList1.Key = "tipofactura";
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Contado";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Crédito";
            valueList1.ValueListItems.Add(valueListItem1);
            valueList1.ValueListItems.Add(valueListItem2);
            this.grdFacturas.DisplayLayout.ValueLists.Add(valueList1);
            this.grdFacturas.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFacturas.Location = new System.Drawing.Point(0, 16);
            this.grdFacturas.Name = "grdFacturas";
            this.grdFacturas.Size = new System.Drawing.Size(228, 108);
            this.grdFacturas.TabIndex = 1;
            // 
            // dsFacturacion1
            // 
            this.dsFacturacion1.DataSetName = "dsFacturacion";
            this.dsFacturacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsFacturacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdOrdenTrabajo
            // 
            this.grdOrdenTrabajo.DataSource = this.dsOrdenTrabajo1;
            this.grdOrdenTrabajo.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance5.BorderColor = System.Drawing.SystemColors.Control;
            this.grdOrdenTrabajo.DisplayLayout.Appearance = appearance5;
            this.grdOrdenTrabajo.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn1.Width = 8;
            ultraGridColumn2.Width = 11;
            ultraGridColumn4.Width = 15;
            ultraGridColumn5.Width = 20;
            ultraGridColumn6.Width = 15;
            ultraGridColumn7.Width = 22;
            ultraGridColumn8.Width = 22;
            ultraGridColumn9.Width = 16;
            ultraGridColumn10.Width = 22;
            ultraGridColumn34.Width = 13;
            ultraGridColumn35.Width = 16;
            ultraGridColumn36.Width = 15;
            ultraGridColumn37.Width = 15;
            ultraGridColumn38.Width = 13;
            ultraGridColumn39.Width = 22;
            ultraGridColumn40.Width = 23;
            ultraGridColumn41.Width = 22;
            ultraGridColumn42.Width = 15;
            ultraGridColumn43.Width = 19;
            ultraGridColumn44.Width = 17;
            ultraGridColumn45.Width = 23;
            ultraGridColumn46.Width = 18;
            ultraGridColumn47.Width = 22;
            ultraGridColumn48.Width = 29;
            ultraGridColumn77.Width = 22;
            ultraGridColumn78.Width = 22;
            ultraGridColumn79.Width = 22;
            ultraGridColumn80.Width = 22;
            ultraGridColumn81.Width = 22;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87});
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.grdOrdenTrabajo.DisplayLayout.ColScrollRegions.Add(colScrollRegion22);
            this.grdOrdenTrabajo.DisplayLayout.ColScrollRegions.Add(colScrollRegion23);
            this.grdOrdenTrabajo.DisplayLayout.ColScrollRegions.Add(colScrollRegion24);
            this.grdOrdenTrabajo.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdOrdenTrabajo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdOrdenTrabajo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdOrdenTrabajo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdOrdenTrabajo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdOrdenTrabajo.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdOrdenTrabajo.DisplayLayout.Override.NullText = "";
            this.grdOrdenTrabajo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion22);
            this.grdOrdenTrabajo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion23);
            this.grdOrdenTrabajo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion24);
            this.grdOrdenTrabajo.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdOrdenTrabajo.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdOrdenTrabajo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOrdenTrabajo.Location = new System.Drawing.Point(0, 0);
            this.grdOrdenTrabajo.Name = "grdOrdenTrabajo";
            this.grdOrdenTrabajo.Size = new System.Drawing.Size(581, 124);
            this.grdOrdenTrabajo.TabIndex = 0;
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ddTipo);
            this.pBottom.Controls.Add(this.ddEstado);
            this.pBottom.Controls.Add(this.ddContacto);
            this.pBottom.Controls.Add(this.ddVehiculo);
            this.pBottom.Controls.Add(this.ddCliente);
            this.pBottom.Controls.Add(this.cmdCancelar);
            this.pBottom.Controls.Add(this.cmdEntregar);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 378);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(809, 44);
            this.pBottom.TabIndex = 2;
            // 
            // cmdCancelar
            // 
            appearance2.Image = 0;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance2;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(396, 4);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(88, 40);
            this.cmdCancelar.TabIndex = 1;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            // 
            // cmdEntregar
            // 
            appearance3.Image = 1;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdEntregar.Appearance = appearance3;
            this.cmdEntregar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cmdEntregar.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdEntregar.ImageList = this.ilImages;
            this.cmdEntregar.Location = new System.Drawing.Point(308, 4);
            this.cmdEntregar.Name = "cmdEntregar";
            this.cmdEntregar.Size = new System.Drawing.Size(88, 40);
            this.cmdEntregar.TabIndex = 0;
            this.cmdEntregar.Text = "Entregar";
            this.cmdEntregar.Click += new System.EventHandler(this.cmdEntregar_Click);
            // 
            // pCenter
            // 
            this.pCenter.Controls.Add(this.grdDetalle);
            this.pCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCenter.Location = new System.Drawing.Point(0, 124);
            this.pCenter.Name = "pCenter";
            this.pCenter.Size = new System.Drawing.Size(809, 254);
            this.pCenter.TabIndex = 3;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "ordentrabajodetalle";
            this.grdDetalle.DataSource = this.dsOrdenTrabajo1;
            this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdDetalle.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn11.Width = 33;
            ultraGridColumn12.Width = 31;
            ultraGridColumn13.Width = 35;
            ultraGridColumn14.Width = 21;
            ultraGridColumn15.Width = 29;
            ultraGridColumn16.Width = 29;
            ultraGridColumn17.Width = 35;
            ultraGridColumn18.Width = 21;
            ultraGridColumn19.Width = 19;
            ultraGridColumn20.Width = 36;
            ultraGridColumn21.Width = 29;
            ultraGridColumn22.Width = 29;
            ultraGridColumn23.Width = 20;
            ultraGridColumn24.Width = 39;
            ultraGridColumn25.Width = 28;
            ultraGridColumn26.Width = 35;
            ultraGridColumn27.Width = 35;
            ultraGridColumn28.Width = 35;
            ultraGridColumn29.Width = 39;
            ultraGridColumn30.Width = 47;
            ultraGridColumn31.Width = 54;
            ultraGridColumn32.Width = 27;
            ultraGridColumn33.Width = 65;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn3});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalle.DisplayLayout.Override.NullText = "";
            this.grdDetalle.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.grdDetalle.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.grdDetalle.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.grdDetalle.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(809, 254);
            this.grdDetalle.TabIndex = 0;
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddTipo
            // 
            this.ddTipo.DataMember = "entrega_tipo";
            this.ddTipo.DataSource = this.dsOrdenTrabajo1;
            this.ddTipo.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.ddTipo.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.ddTipo.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            this.ddTipo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.ddTipo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
            this.ddTipo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion9);
            this.ddTipo.DisplayMember = "descripcion";
            this.ddTipo.Location = new System.Drawing.Point(492, 4);
            this.ddTipo.Name = "ddTipo";
            this.ddTipo.Size = new System.Drawing.Size(36, 28);
            this.ddTipo.TabIndex = 6;
            this.ddTipo.ValueMember = "tipoid";
            this.ddTipo.Visible = false;
            // 
            // ddEstado
            // 
            this.ddEstado.DataMember = "estado";
            this.ddEstado.DataSource = this.dsEstado1;
            this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion10);
            this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion11);
            this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion12);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion10);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion11);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion12);
            this.ddEstado.DisplayMember = "descripcion";
            this.ddEstado.Location = new System.Drawing.Point(532, 4);
            this.ddEstado.Name = "ddEstado";
            this.ddEstado.Size = new System.Drawing.Size(28, 28);
            this.ddEstado.TabIndex = 5;
            this.ddEstado.ValueMember = "estadoid";
            this.ddEstado.Visible = false;
            // 
            // dsEstado1
            // 
            this.dsEstado1.DataSetName = "dsEstado";
            this.dsEstado1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsEstado1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddContacto
            // 
            this.ddContacto.DataMember = "contacto";
            this.ddContacto.DataSource = this.dsCliente1;
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion13);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion14);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion15);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion13);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion14);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion15);
            this.ddContacto.DisplayMember = "nombrecompleto";
            this.ddContacto.Location = new System.Drawing.Point(640, 4);
            this.ddContacto.Name = "ddContacto";
            this.ddContacto.Size = new System.Drawing.Size(32, 28);
            this.ddContacto.TabIndex = 4;
            this.ddContacto.ValueMember = "contactoid";
            this.ddContacto.Visible = false;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddVehiculo
            // 
            this.ddVehiculo.DataMember = "vehiculo";
            this.ddVehiculo.DataSource = this.dsCliente1;
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion16);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion17);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion18);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion16);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion17);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion18);
            this.ddVehiculo.DisplayMember = "full_espec";
            this.ddVehiculo.Location = new System.Drawing.Point(604, 4);
            this.ddVehiculo.Name = "ddVehiculo";
            this.ddVehiculo.Size = new System.Drawing.Size(32, 28);
            this.ddVehiculo.TabIndex = 3;
            this.ddVehiculo.ValueMember = "vehiculoid";
            this.ddVehiculo.Visible = false;
            // 
            // ddCliente
            // 
            this.ddCliente.DataMember = "cliente";
            this.ddCliente.DataSource = this.dsCliente1;
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion19);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion20);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion21);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion19);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion20);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion21);
            this.ddCliente.DisplayMember = "nombre";
            this.ddCliente.Location = new System.Drawing.Point(564, 4);
            this.ddCliente.Name = "ddCliente";
            this.ddCliente.Size = new System.Drawing.Size(36, 28);
            this.ddCliente.TabIndex = 2;
            this.ddCliente.ValueMember = "clienteid";
            this.ddCliente.Visible = false;
            // 
            // frmEntregaVehiculo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(809, 422);
            this.Controls.Add(this.pCenter);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEntregaVehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Entrega de Vehiculo";
            this.Load += new System.EventHandler(this.frmEntregaVehiculo_Load);
            this.pTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFacturacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdenTrabajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCliente)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        #region "Metodos"

        private void VerificarFacturas()
        {
            // Fills dsFacturacion1.facturas with three columns for grdFacturas, whose value list
            // shows tipofactura 1 as Contado and 2 as Crédito. The order id comes from the first
            // ordentrabajo row, so that table must not be empty.
            PgSqlDataAdapter pdaFacturas = new PgSqlDataAdapter("SELECT numerofactura, sucursal, tipofactura FROM facturas WHERE ordentrabajoid = :ordentrabajoid;", pscConnection);

            pdaFacturas.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
            pdaFacturas.Fill(dsFacturacion1, "facturas");

        }

        private void VerificarProductos()
        {
            StringBuilder sbErrores = new StringBuilder();
            // Worked cases: cantidadentregada 2 and not invoiced gives an error and a red row.
            // Cantidad 5, cantidadentregada 2 and invoiced gives a warning and a yellow row.
            // Cantidadentregada 0 and not invoiced matches neither case. The casts assume the
            // cells hold int and bool values, not nulls.
            foreach (UltraGridRow oRow in grdDetalle.Rows)
            {
                //Si fue entregado y no esta facturado, no es posible entregarlo
                if ((int)oRow.Cells["cantidadentregada"].Value > 0 && ((Boolean)oRow.Cells["es_facturado"].Value != true))
                {
                    sbErrores.Append("El Producto: ");
                    sbErrores.Append((string)oRow.Cells["codigoproducto"].Value);
                    sbErrores.Append(" ");
                    sbErrores.Append((string)oRow.Cells["descripcion"].Value);
                    sbErrores.Append(", fue entregado y no ha sido facturado.\n");
                    bError = true;
                    oRow.Appearance.BackColor = Color.Red;
                    oRow.Appearance.ForeColor = Color.White;
                }
                //si fue facturado y no ha sido entregado totalmente, advertencia
                else if ( (int)oRow.Cells["cantidad"].Value > (int)oRow.Cells["cantidadentregada"].Value && ((Boolean)oRow.Cells["es_facturado"].Value))
                {
                    sbErrores.Append("El Producto: ");
                    sbErrores.Append((string)oRow.Cells["codigoproducto"].Value);
                    sbErrores.Append(" ");
                    sbErrores.Append((string)oRow.Cells["descripcion"].Value);
                    sbErrores.Append(", fue facturado y no ha sido entregado totalmente.\n");
                    bWarning = true;
                    oRow.Appearance.BackColor = Color.Yellow;
                }
            }

            // Errors and warnings share one builder, so the error message also lists any warning
            // lines. Disabling cmdEntregar keeps the order from being closed.
            if (bError)
            {
                AlertasSistema.Error(sbErrores.ToString());
                cmdEntregar.Enabled = false;
            }
            else if (bWarning == true)
            {
                AlertasSistema.Warning(sbErrores.ToString());
            }
        }

        #endregion

        #region "Manejo Botones"

        /// <summary>
        /// Only a warning triggers the permission check, because an error has already disabled this
        /// button. Without a warning, the order is closed directly.
        /// </summary>
        private void cmdEntregar_Click(object sender, EventArgs e)
        {
            /*Se verifica si existen productos facturados sin entregar totalmente*/
            if (bWarning == true)
            {
                try
                {
                    // A GalnelinException means the current user lacks the permission. The user is
                    // then offered an administrator login, which is checked against the same
                    // permission code.
                    ValidacionFormulario.ValidarPermisos(pscConnection, sUser, "11100000");
                }
                catch (GalnelinException)
                {
                    // Answering anything but Yes returns without closing the order.
                    if (AlertasSistema.Question("Usted no tiene los permisos necesarios para llevar a cabo esta tarea. Desea Ingresar Clave de Administrador.") == DialogResult.Yes)
                    {
                        frmValidarUsuario fValUsuario = new frmValidarUsuario(pscConnection);
                        // Cancelling the login aborts. Otherwise, only the entered user passing
                        // the same permission code lets the method fall through to close the
                        // order.
                        if (fValUsuario.ShowDialog() != DialogResult.Cancel)
                        {
                            try
                            {
                                ValidacionFormulario.ValidarPermisos(pscConnection, fValUsuario.User, "11100000");
                            }
                            catch (GalnelinException)
                            {
                                AlertasSistema.Error("No se ha podido validar al Administrador, Vuelva a intentar la operacion mas tarde.");
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // Runs the database function for this work order and ignores its return value.
            PgSqlCommand pcOrden = new PgSqlCommand("SELECT * FROM taller.tools_sp_cerrar_ordentrabajo(:value);", pscConnection);
            pcOrden.Parameters.Add("value", PgSqlType.Int).Value = ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;

            try
            {
                pcOrden.ExecuteScalar();
                // Setting DialogResult closes a form shown as a modal dialog and reports OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (PgSqlException ex)
            {
                // The form stays open on failure and DialogResult is not changed, so the user can
                // retry or cancel.
                AlertasSistema.NotSaved(ex.Message);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // cmdCancelar also has DialogResult.Cancel, so a modal caller sees Cancel.
            this.Close();
        }

        #endregion

        /// <summary>
        /// Hooked to Load but does nothing; all setup happens in the constructors.
        /// </summary>
        private void frmEntregaVehiculo_Load(object sender, EventArgs e)
        {

        }
    }
}
