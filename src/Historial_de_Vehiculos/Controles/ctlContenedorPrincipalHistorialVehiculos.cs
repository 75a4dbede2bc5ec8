/*
 * Hosts two pages in one navigation frame: a history page with the vehicle header above its visit
 * list, and a detail page. ConstruirControl stores the connection, vehicle, branch and employee
 * code, then loads the header and the list. Picking a visit builds the detail control from that
 * row while a wait form shows. The detail's back click returns to the history page, and the
 * header's back click is passed up through OnIrAtras.
 */
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    public partial class ctlContenedorPrincipalHistorialVehiculos : UserControl
    {
        public ctlContenedorPrincipalHistorialVehiculos()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, because the child controls exist only once it
            // has run.
            ctlPrincipal1.OnClickAtras += ctlPrincipal1_IrAtras;
            ctlHistorialVisitas1.OnClickVer += ctlHistorialVisitas1_OnClickVer;
            ctlEncabezadoVehiculo1.OnClickAtras += CtlEncabezadoVehiculo1_OnClickAtras;
        }

        private void CtlEncabezadoVehiculo1_OnClickAtras(object sender, EventArgs e)
        {
            // Re-raises the header's click with its own sender; with no subscriber nothing
            // happens.
            OnIrAtras?.Invoke(sender,e);
        }

        #region PROPIEDADES, VARIABLES, ARRAYS
        public PgSqlConnection Pro_Conexion { get; set; }
        public int Pro_ID_Vehiculo { get; set; }
        public string Pro_sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        #endregion

        #region METODOS PUBLICOS
        /// <summary>
        /// Call this before any visit is opened, because the detail handler reads the connection,
        /// branch and employee code stored here.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, int pID_Vehiculo, String pSucursal, String pCodigoEmpleado)
        {
            Pro_Conexion = pConexion;
            Pro_ID_Vehiculo = pID_Vehiculo;
            Pro_sucursal = pSucursal;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            // Resets to the history page, so rebuilding for another vehicle never leaves the old
            // detail page showing.
            this.NavegacionPrincipal.SelectedPage = navHistorialVisitas;            
            ctlEncabezadoVehiculo1.ConstruirControl(Pro_Conexion,Pro_ID_Vehiculo);
            ctlHistorialVisitas1.ConstruirControl(Pro_Conexion, Pro_ID_Vehiculo);
        }
        #endregion

        #region EVENTOS
        //Evento para el Boton.
        public event EventHandler OnIrAtras;
        private void ctlPrincipal1_IrAtras(object sender, EventArgs e)
        {
            this.NavegacionPrincipal.SelectedPage = navHistorialVisitas;
        }
        private void ctlHistorialVisitas1_OnClickVer(object sender, EventArgs e)
        {
            splashScreenManager1.ShowWaitForm();
            // The sender is cast to the data row, so any other sender type throws
            // InvalidCastException.
            var fila = (DataSet.dsHistorialVisita.dtHistorialVisitaRow)sender;
            ctlPrincipal1.ConstruirControl(Pro_Conexion, fila.id_ficha_ingreso, fila.id_vehiculo, Pro_sucursal, Pro_CodigoEmpleado);
            NavegacionPrincipal.SelectedPage = navContenedorControles;
            splashScreenManager1.CloseWaitForm();
        }
        #endregion
    }
}
