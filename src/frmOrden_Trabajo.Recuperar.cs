/*
 * Loads a saved work order into the form and fills its controls, and also supplies the lookup
 * tables and tab jumps the form relies on. RecuperarOrdenTrabajo checks the order's state, calls
 * LoadOrdenTrabajo to fill dsOrdenTrabajo1, then reads row 0 of that table to set the credit
 * account, owner name, mechanic, seller, oil data, price list and customer controls. Every
 * database method repeats the same open-on-demand step on the shared pscConnection, so they can
 * run in any order. LoadTables fills the lookup datasets and combos; funcion1 to funcion3 switch
 * tabs, with funcion1 first checking the order's mileage.
 */
namespace Galnelin.WorkShop
{
  using Devart.Data.PostgreSql;
  using Infragistics.Win.UltraWinEditors;
  using Infragistics.Win.UltraWinExplorerBar;
  using Infragistics.Win.UltraWinTabControl;
  using System;
  using System.Data;
  using System.Windows.Forms;
  using Galnelin.Core;

  public partial class frmOrden_Trabajo : Form
  {
    /// <summary>
    /// Warns the user and closes the form, so changed data is seen only after the order is opened
    /// again.
    /// </summary>
    private void RecargarOrdentrabajo()
    {
      MessageBox.Show("LA ORDEN SE CERRARA PARA QUE LOS CAMBIOS TENGAN EFECTOS, POR FAVOR VUELVALA A RECARGAR..", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);

      this.Close();
    }

    /// <summary>
    /// Passes vTipoPagoOT straight through with no checks in either direction.
    /// </summary>
    public Core.Tools.TiposPago TipoPagoOT
    {
      get { return vTipoPagoOT; }
      set { vTipoPagoOT = value; }
    }

    #region Recuperar y eliminar orden de trabajo
    #region RecuperarOrdenTrabajo
    /// <summary>
    /// Returns true whenever it returns; errors outside the seller lookup and the customer name
    /// block are not caught here and leave the method as exceptions.
    /// </summary>
    public bool RecuperarOrdenTrabajo(int iCodigo)
    {
      // Opens the connection only when it is not open, and copies the form's connection string and
      // password only when the string is empty, so a string set elsewhere is kept.
      if (pscConnection.State != ConnectionState.Open)
      {
        if (pscConnection.ConnectionString == "")
        {
          pscConnection.ConnectionString = sConnectionStringPropery;
          pscConnection.Password = sPassword;
        }

        pscConnection.Open();
      }
 
      PgSqlCommand pgc = new PgSqlCommand("select estado from taller.ordentrabajo where ordentrabajoid = :ot", pscConnection);
      pgc.Parameters.Add("ot", PgSqlType.Int).Value = Convert.ToInt32(iCodigo);
      
      // State 7 disables the suggested-work and order grids before any data is loaded; the same
      // state is checked again further down for the explorer items.
      if ((int)pgc.ExecuteScalar() == 7)
      {
        this.cOrdenTrabajo_TrabajoSugerido1.gridDesahabilitar();
        this.cOrdenTrabajo2.gridDesahabilitar();
      }

      // Fills dsOrdenTrabajo1 for this id; every later step reads Rows[0] of it, so this call must
      // come before them.
      LoadOrdenTrabajo(iCodigo);
      //esto es solo para cuando se recupera la orden de trabajo desde la sucursal de las cuentas por cobrar
      cOrdenTrabajo2.CuentaCredito = dsOrdenTrabajo1.ordentrabajo.Rows[0]["cuentacredito"].ToString();
      // The textbox mirrors cOrdenTrabajo2.CuentaCredito, so the test below checks the same text
      // the order control holds.
      txtCuentaCredito.Value = cOrdenTrabajo2.CuentaCredito;

      // The value is a string here, so an empty account is treated like a missing one and takes
      // the else branch.
      if (txtCuentaCredito.Value != null && txtCuentaCredito.Value != DBNull.Value && txtCuentaCredito.Value.ToString() != "")
      {
        // With an account, the owner name is taken from the credit customer record found by that
        // account over the same connection.
        Core.ClienteCredito oClienteCredito = new Core.ClienteCredito(pscConnection);
        oClienteCredito.RecuperarRegistro(txtCuentaCredito.Value.ToString());
        this.txtNombreDueño.Value = oClienteCredito.Nombre;
      }
      else
      {
        // An empty account is stored as DBNull rather than as an empty string.
        txtCuentaCredito.Value = DBNull.Value;
        // The fallback name is read by column position, 27 and then 30 when the first is blank, so
        // these depend on the column order of the ordentrabajo table.
        this.txtNombreDueño.Value = dsOrdenTrabajo1.ordentrabajo.Rows[0].ItemArray[27];
        if (string.IsNullOrEmpty(txtNombreDueño.Text.Trim()))
        {
          this.txtNombreDueño.Value = dsOrdenTrabajo1.ordentrabajo.Rows[0].ItemArray[30];
        }
      }


      // The customer data control gets the connection and all four datasets here, ahead of the
      // LoadData calls below.
      cOrdenTrabajo_DatosCliente1.Connection = pscConnection;
      cOrdenTrabajo_DatosCliente1.Cliente = dsCliente1;
      cOrdenTrabajo_DatosCliente1.DsOrdenTrabajo = dsOrdenTrabajo1;
      cOrdenTrabajo_DatosCliente1.DsVehiculoEspecificacion = dsVehiculoEspecificacion1;
      cOrdenTrabajo_DatosCliente1.DsSucursal = dsSucursal1;

      //Asignar el codigo del mecanico que se asigno para esta ot
      //a la propiedad del custom control para poderlo actualizar en la base de datos
      if ((int)dsOrdenTrabajo1.ordentrabajo.Rows[0]["mecanicoid"] != 0)
      {
        cOrdenTrabajo2.MecanicoAsignadoOT = (int)dsOrdenTrabajo1.ordentrabajo.Rows[0]["mecanicoid"];
      }
      else
      {
        cOrdenTrabajo2.MecanicoAsignadoOT = 0;
      }
      try
      {
        // Joins the order to vendedores on vendedorid; if no seller matches, ExecuteScalar gives
        // null, ToString throws, and the empty catch leaves txtVendedor with its previous text.
        var vender = new PgSqlCommand("select v1.nombre from taller.ordentrabajo o,public.vendedores v1 where ordentrabajoid = :codigo and o.vendedorid = v1.codigovendedor", pscConnection);

        vender.Parameters.Add("codigo", PgSqlType.Int).Value = iCodigo;

        txtVendedor.Text = vender.ExecuteScalar().ToString();
      } catch (Exception)
      {
      }
      // The order's vehicle gives the specification code used by both oil lookups, which come back
      // as strings.
      var oEspecificacion = new Core.Taller.Vehiculo(pscConnection);
      oEspecificacion.RecuperarRegistro(Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["vehiculoid"]));
      //Cantidad de quartos para llenar el aceite
      this.txtCantidadQuartosAceite.Value = CantidadCuartosAceite(oEspecificacion.Especificaciones.Codigo);
      //Tipo de Aceite que se recomienda para la especificacion del vehiculo
      this.txtTipoAceiteRecomendado.Value = this.TipoAceiteRecomendado(oEspecificacion.Especificaciones.Codigo);

      //Por defecto, si no hay cliente las acciones de cotizacion, entrega, facturacion, reclamo
      //estaran deshabilitadas, de lo contrario en cada control se habilitaran
      if (dsOrdenTrabajo1.ordentrabajo.Rows[0]["clienteid"] == DBNull.Value)
      {
        //Deshablitar las pestañas de Cotizaciones y Entrega del vehiculo
        Bodega.AlertasSistema.Warning("No se ha asignado un cliente a la orden de trabajo, Consulte con Servicio al Cliente ya que no podra realizar muchas de las tareas necesarias.");
        //funcionalidades de los tabs disponibles
        this.cOrdenTrabajo_Cotizaciones1.Enabled = false;
        this.cOrdenTrabajo_Entregas1.Enabled = false;
        this.cOrdenTrabajo_Facturas2.Enabled = false;
        this.cOrdenTrabajo_Reclamo1.Enabled = false;
        this.cOrdenTrabajo_TrabajoSugerido1.Enabled = false;
        this.cOrdenTrabajo2.Enabled = false;
        // Without a customer, the tabs stay disabled and the data control is loaded with an empty
        // client id plus the vehicle and order ids.
        cOrdenTrabajo_DatosCliente1.LoadData("", Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["vehiculoid"]), Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]));

      }
      else
      {
        // The client id is cast to string, so the column holds text, not a number.
        cOrdenTrabajo_DatosCliente1.LoadData(
          (string)dsOrdenTrabajo1.ordentrabajo.Rows[0]["clienteid"], 
          Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["vehiculoid"]), 
          Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]));
      }
      //Agregado en caso de que el estado de la ot sea EN INSPECCION 
      //bloquea la entrega de los servicios con la propiedad de esta seccion en explorerbar
      if (((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).estado == 7)
      {
        // Blocks the encargado and entregavehiculo items of the ordentrabajo group while the order
        // is in state 7.
        this.uExplorer.Groups["ordentrabajo"].Items["encargado"].Settings.Enabled = Infragistics.Win.DefaultableBoolean.False;
        this.uExplorer.Groups["ordentrabajo"].Items["entregavehiculo"].Settings.Enabled = Infragistics.Win.DefaultableBoolean.False;
      }

      // CodigoTipoPrecio keeps the stored list only when it is present and positive; for example 5
      // stays 5, while null, 0 or -3 all become 0.
      if (!dsOrdenTrabajo1.ordentrabajo.Rows[0].IsNull("codigolistaprecio"))
      {
        //cuando el cliente no tenga listaprecio, sea 0 y se
        //carguen los precios de los cuadros matriz
        int iCodigoTipoPrecio = Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["codigolistaprecio"]);

        if (iCodigoTipoPrecio > 0)
        {
          CodigoTipoPrecio = iCodigoTipoPrecio;
        }
        else
        {
          CodigoTipoPrecio = 0;
        }
      }
      else
      {
        CodigoTipoPrecio = 0;
      }
      // The order control receives the same price code, after both branches above have set it.
      cOrdenTrabajo2.CodigoTipoPrecio = CodigoTipoPrecio;
      #region llenar Id y descripcion de Vehiculo/Especificacion/Cliente

      try
      {
        // Joins four name parts with single spaces, so blank parts leave extra spaces: Ana, empty,
        // Perez, empty gives "Ana  Perez ". Any error shows its message, source and stack trace
        // and the method goes on.
        this.ultraTextEditor8.Text = dsCliente1.cliente.Rows[0]["nombre1"].ToString()
                                               + " " + dsCliente1.cliente.Rows[0]["nombre2"].ToString()
                                               + " " + dsCliente1.cliente.Rows[0]["apellido1"].ToString()
                                               + " " + dsCliente1.cliente.Rows[0]["apellido2"].ToString();
        this.ultraTextEditor10.Text = dsCliente1.vehiculo.Rows[0]["placa"].ToString();
      }
      catch (Exception exp)
      {
        //no tiene cliente esta ot, mesaje en pantalla.
        MessageBox.Show(exp.Message + exp.Source + exp.StackTrace);
      }
      //llamando al vehiculo para obtener la especificacion
      Core.Taller.Vehiculo oVehiculo = new Core.Taller.Vehiculo(pscConnection);
      // This vehicle id is read from dsCliente1, not from the order row, and sits outside the try,
      // so that table needs a row here.
      oVehiculo.RecuperarRegistro(Convert.ToInt32(dsCliente1.vehiculo.Rows[0]["vehiculoid"]));

      this.txtVIN.Value = oVehiculo.Vin;
      this.ultraTextEditor11.Text = oVehiculo.DescripcionEspecificacion;

      #endregion

      return true;
    }
    #endregion

    #region TipoAceiteRecnomendado
    /// <summary>
    /// Runs the stored function with the specification id and returns the first column of the first
    /// row as text.
    /// </summary>
    private string TipoAceiteRecomendado(int pEspecificacionID)
    {
      if (pscConnection.State != ConnectionState.Open)
      {
        if (pscConnection.ConnectionString == "")
        {
          pscConnection.ConnectionString = sConnectionStringPropery;
          pscConnection.Password = sPassword;
        }

        pscConnection.Open();
      }

      PgSqlCommand pgc = new PgSqlCommand("select * from taller.sp_devuelve_tipo_aceite_especificacion_vehiculo(:id)", pscConnection);
      pgc.Parameters.Add("id", PgSqlType.Int).Value = pEspecificacionID;
      return pgc.ExecuteScalar().ToString();


    }
    #endregion
    #region CantidadCuartosAceite

    /// <summary>
    /// Same pattern as TipoAceiteRecomendado, with a different stored function; the text goes
    /// straight into the quarts textbox.
    /// </summary>
    private string CantidadCuartosAceite(int pEspecificacionID)
    {
      if (pscConnection.State != ConnectionState.Open)
      {
        if (pscConnection.ConnectionString == "")
        {
          pscConnection.ConnectionString = sConnectionStringPropery;
          pscConnection.Password = sPassword;
        }

        pscConnection.Open();
      }


      PgSqlCommand pgc = new PgSqlCommand("select * from taller.sp_devuelve_cantidad_quartos_aceite_especificacion_vehiculo(:id)", pscConnection);
      pgc.Parameters.Add("id", PgSqlType.Int).Value = pEspecificacionID;
      return pgc.ExecuteScalar().ToString();


    }
    #endregion
    #region LoadTables
    /// <summary>
    /// One adapter serves every lookup: its command text is swapped between fills, and each dataset
    /// is cleared first so repeated calls do not stack rows.
    /// </summary>
    private void LoadTables()
    {

      if (pscConnection.State != ConnectionState.Open)
      {
        if (pscConnection.ConnectionString == "")
        {
          pscConnection.ConnectionString = sConnectionStringPropery;
          pscConnection.Password = sPassword;
        }

        pscConnection.Open();
      }

      //Cargando el Adapter para crear nuevo REGISTRO
      this.psdaAdapter = new PgSqlDataAdapter("SELECT * FROM taller.club;",this.pscConnection);
      dsClubs1.Clear();
      psdaAdapter.Fill(dsClubs1, "club");

      psdaAdapter.SelectCommand.CommandText = "SELECT * FROM localidades;";
      dsSucursal1.Clear();
      psdaAdapter.Fill(dsSucursal1, "localidades");

      psdaAdapter.SelectCommand.CommandText = "SELECT * FROM taller.estado;";
      dsEstado1.Clear();
      psdaAdapter.Fill(dsEstado1, "estado");

      psdaAdapter.SelectCommand.CommandText = "SELECT * FROM taller.mecanico ;";
      dsMecanico1.Clear();
      psdaAdapter.Fill(dsMecanico1, "mecanico");

      // Clearing the combo keeps items from an earlier call from being duplicated.
      cbxMecanico.Items.Clear();

      foreach (DataSets.dsMecanico.mecanicoRow iRow in dsMecanico1.mecanico.Rows)
      {
        iRow["sucursal"].ToString();
        //Solamanete se llaman los mecanicos de la sucursal del usuario
        if (iRow["sucursal"].ToString() == sSucursal)
        {
          // Only mechanics whose sucursal text equals sSucursal are listed, with mecanicoid as the
          // item value.
          cbxMecanico.Items.Add(iRow.mecanicoid, iRow.nombre_completo);
        }
      }

      psdaAdapter.SelectCommand.CommandText = "SELECT * FROM  taller.entrega_tipo;";
      // The delivery types go into dsOrdenTrabajo1 itself, not into a separate dataset.
      psdaAdapter.Fill(dsOrdenTrabajo1, "entrega_tipo");

      cbxEstado.Items.Clear();

      foreach (DataSets.dsEstado.estadoRow iRow in dsEstado1.estado.Rows)
      {
        // Every state row is listed, with estadoid as the value and its description as the text.
        cbxEstado.Items.Add(iRow.estadoid, iRow.descripcion);
      }
    }
    #endregion
    #endregion

    #region FUNCIONES DEL PADRE
    /// <summary>
    /// Reads the mileage for the id typed in txtOrdenTrabajoID. Above 0 it jumps to quotations;
    /// otherwise it opens frmKilometrajeVin. If that dialog sets bRecargar, the form closes
    /// whatever the dialog result; OK without a reload goes to quotations, and any other result
    /// without a reload does nothing.
    /// </summary>
    public void funcion1()
    {
      if (pscConnection.State != ConnectionState.Open)
      {
        if (pscConnection.ConnectionString == "")
        {
          pscConnection.ConnectionString = sConnectionStringPropery;
          pscConnection.Password = sPassword;
        }

        pscConnection.Open();
      }

      PgSqlCommand Obtener_Kilometraje_y_Vehiculoid = new PgSqlCommand("SELECT kilometraje FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", pscConnection);

      // The textbox text is bound to an Int parameter, so the id is sent as the text typed there.
      Obtener_Kilometraje_y_Vehiculoid.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;

      // This vehicle query runs only in the zero-mileage branch, where its result is passed into
      // the dialog's constructor.
      PgSqlCommand Obtiene_Vehiculoid = new PgSqlCommand("SELECT vehiculoid FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", pscConnection);

      Obtiene_Vehiculoid.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
      //si el kilometraje es mayor a 0 marca una alerta de que ya se registro kilometraje
      if (Convert.ToInt32(Obtener_Kilometraje_y_Vehiculoid.ExecuteScalar()) > 0)
      {
        this.utTab.SelectedTab = this.utTab.Tabs["cotizaciones"];
      }
      else
      {
        //si el kilometraje es 0 se abre el formulario para ponerle kilometraje y VIN TEXTO del vehiculo 

        frmKilometrajeVin oMensaje = new frmKilometrajeVin(this.pscConnection, Convert.ToInt32(Obtiene_Vehiculoid.ExecuteScalar()), Convert.ToInt32(this.txtOrdenTrabajoID.Text), sUser);
        if (oMensaje.ShowDialog(this) == DialogResult.OK)
        {

          if (oMensaje.bRecargar == true)
          {
            this.Close();
          }
          else
          {
            this.utTab.SelectedTab = this.utTab.Tabs["cotizaciones"];
          }
        }
        else
        {
          if (oMensaje.bRecargar == true)
          {
            this.Close();
          }
        }
      }
    }
    public void funcion2()
    {
      // Switches tabs by key; funcion3 below does the same with the ordentrabajo tab.
      this.utTab.SelectedTab = this.utTab.Tabs["trabajosugerido"];
    }
    public void funcion3()
    {
      this.utTab.SelectedTab = this.utTab.Tabs["ordentrabajo"];
    }
    #endregion
  }
}
