/*
 * Shows the full detail of one visit on three tabs and lets the user confirm the vehicle's VIN or
 * plate. ConstruirControl stores the connection, visit id (Pro_IdFicha), vehicle id, branch and
 * employee code and opens the connection. It then feeds each section control either the visit id
 * or the vehicle id, and loads the road-test tab. The VIN tab is loaded by CargarVin each time it
 * is selected. Saving a comparator choice, or a plate or VIN corrected in a photo, goes through
 * GuardarVinPlaca, which reloads that tab. The header's events are relayed: going back leaves as
 * OnClickAtras, a grouping change reaches three grids, and a technical note is shown in a dialog.
 */
using Devart.Data.PostgreSql;
using System;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller;
using Galnelin.WorkShop.ValidacionVINGerencia;
using Galnelin.WorkShop.VerificadorVinGerencia;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    /// <summary>
    /// Detalle de una visita: encabezado de la ficha, informacion del vehiculo, sintomas, servicios
    /// aprobados, diagnostico, trabajos autorizados y no autorizados, daños encontrados; ademas la
    /// prueba de carretera de la visita y la validacion del VIN con las fotos de placa y VIN.
    /// </summary>
    public class ctlPrincipal : UserControl
    {
        public PgSqlConnection Pro_Conexion { get; set; }
        public int Pro_IdFicha { get; set; }
        public int Pro_idVehiculo { get; set; }
        public string Pro_Sucursal { get; private set; }
        /// <summary>
        /// Sent as p_codigo_empleado whenever a VIN or plate is saved; a null code goes to the
        /// database as NULL.
        /// </summary>
        public string Pro_CodigoEmpleado { get; private set; }

        /// <summary>
        /// Carries the header's own sender and arguments unchanged; the owner decides what going
        /// back means.
        /// </summary>
        public event EventHandler OnClickAtras;

        public readonly ctlEncabezado ctlEncabezado1 = new ctlEncabezado();
        public readonly ctlInformacionVehiculo ctlInformacionVehiculo1 = new ctlInformacionVehiculo();
        public readonly ctlSintomasPresentadosPorCliente ctlSintomasPresentadosPorCliente1 = new ctlSintomasPresentadosPorCliente();
        public readonly ctlServiciosAprobadosPorcliente ctlServiciosAprobadosPorcliente1 = new ctlServiciosAprobadosPorcliente();
        public readonly ctlDiagnosticoRealizado ctlDiagnosticoRealizado1 = new ctlDiagnosticoRealizado();
        public readonly ctlTrabajosAutorizados ctlTrabajosAutorizados1 = new ctlTrabajosAutorizados();
        public readonly ctlTrabajosNoAutorizados ctlTrabajosNoAutorizados1 = new ctlTrabajosNoAutorizados();
        public readonly ctlDanioEncontrado ctlDanioEncontrado1 = new ctlDanioEncontrado();
        public readonly ctl_verificacion_pruebas_carretera ctlPruebaCarretera1 = new ctl_verificacion_pruebas_carretera();
        public readonly ctl_confirmacion_vin_comparador ctlComparadorVin1 = new ctl_confirmacion_vin_comparador();
        public readonly ctl_FotoView ctlFotoPlaca1 = new ctl_FotoView();
        public readonly ctl_FotoView ctlFotoVin1 = new ctl_FotoView();
        public readonly TabControl tabDetalle = new TabControl();
        public readonly TabPage pageDetalle = new TabPage("Detalle de la visita");
        public readonly TabPage pagePrueba = new TabPage("Prueba de carretera");
        public readonly TabPage pageVin = new TabPage("VIN y placa");
        private readonly Label lblSinPrueba = new Label { Dock = DockStyle.Top, Height = 30, Text = "Esta visita no tiene prueba de carretera.", Visible = false };

        public ctlPrincipal()
        {
            BackColor = Color.White;
            ctlEncabezado1.Dock = DockStyle.Top;
            ctlEncabezado1.OnClickAtras += (s, e) => OnClickAtras?.Invoke(s, e);
            ctlEncabezado1.OnClickAgrupacion += CtlEncabezado1_OnClickAgrupacion;
            // The note text arrives as the event's sender and is shown as-is in an information
            // dialog.
            ctlEncabezado1.OnClickNotaTecnica += (s, e) => CajaDialogo.Information(Convert.ToString(s));

            var panelDetalle = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            // Los controles con Dock Top se apilan en el orden inverso al que se agregan.
            Control[] apilados = { ctlDanioEncontrado1, ctlTrabajosNoAutorizados1, ctlTrabajosAutorizados1, ctlDiagnosticoRealizado1, ctlServiciosAprobadosPorcliente1, ctlSintomasPresentadosPorCliente1, ctlInformacionVehiculo1 };
            foreach (Control c in apilados)
            {
                // Every stacked section is forced to Dock Top here, whatever its own setting, so
                // the panel scrolls them as one column.
                c.Dock = DockStyle.Top;
                panelDetalle.Controls.Add(c);
            }
            // The damage section sits in the stack but stays hidden, and ConstruirControl does not
            // build it.
            ctlDanioEncontrado1.Visible = false;
            pageDetalle.Controls.Add(panelDetalle);

            ctlPruebaCarretera1.Dock = DockStyle.Fill;
            pagePrueba.Controls.Add(ctlPruebaCarretera1);
            // The label and the road-test control share this page; CargarPruebaCarretera makes
            // exactly one of them visible.
            pagePrueba.Controls.Add(lblSinPrueba);

            ctlComparadorVin1.Dock = DockStyle.Fill;
            ctlComparadorVin1.OnAceptar += CtlComparadorVin1_OnAceptar;
            // Closing the comparator only switches back to the detail tab; nothing is saved.
            ctlComparadorVin1.OnCerrar += (s, e) => tabDetalle.SelectedTab = pageDetalle;
            var panelFotos = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 300, ColumnCount = 2 };
            panelFotos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panelFotos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            ctlFotoPlaca1.Dock = DockStyle.Fill;
            ctlFotoVin1.Dock = DockStyle.Fill;
            // Each lambda passes its own photo control so FotoCerrada knows whether to save a
            // plate or a VIN; s carries the save flag.
            ctlFotoPlaca1.OnCerrar += (s, e) => FotoCerrada(ctlFotoPlaca1, s);
            ctlFotoVin1.OnCerrar += (s, e) => FotoCerrada(ctlFotoVin1, s);
            panelFotos.Controls.Add(ctlFotoPlaca1, 0, 0);
            panelFotos.Controls.Add(ctlFotoVin1, 1, 0);
            pageVin.Controls.Add(ctlComparadorVin1);
            pageVin.Controls.Add(panelFotos);

            tabDetalle.Dock = DockStyle.Fill;
            // The page order sets the tab order: detail, road test, then VIN and plate.
            tabDetalle.TabPages.AddRange(new[] { pageDetalle, pagePrueba, pageVin });
            // El comparador se llena cuando su pestaña se muestra: su rejilla no espera filas antes de existir en pantalla.
            tabDetalle.SelectedIndexChanged += (s, e) => { if (tabDetalle.SelectedTab == pageVin) CargarVin(); };
            Controls.Add(tabDetalle);
            Controls.Add(ctlEncabezado1);
        }

        /// <summary>
        /// Must run before any tab is used, because every loader below reads the ids stored here.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, int pIdFicha, int pIdVehiculo, string pSucursal, string pCodigoEmpleado)
        {
            Pro_Conexion = pConexion;
            Pro_IdFicha = pIdFicha;
            Pro_idVehiculo = pIdVehiculo;
            Pro_Sucursal = pSucursal;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();

            // Selecting the detail tab first means loading another visit never starts on the VIN
            // tab. This switch does not run CargarVin, because the handler reacts only when
            // pageVin becomes the selected tab.
            tabDetalle.SelectedTab = pageDetalle;
            // The header gets both ids, the vehicle section only the vehicle id, and the remaining
            // sections only the visit id.
            ctlEncabezado1.ConstruirControl(Pro_Conexion, Pro_IdFicha, Pro_idVehiculo);
            ctlInformacionVehiculo1.ConstruirControl(Pro_Conexion, Pro_idVehiculo);
            ctlSintomasPresentadosPorCliente1.ConstruirControl(Pro_Conexion, Pro_IdFicha);
            ctlServiciosAprobadosPorcliente1.ConstruirControl(Pro_Conexion, Pro_IdFicha);
            ctlDiagnosticoRealizado1.ConstruirControl(Pro_Conexion, Pro_IdFicha);
            ctlTrabajosAutorizados1.ConstruirControl(Pro_Conexion, Pro_IdFicha);
            ctlTrabajosNoAutorizados1.ConstruirControl(Pro_Conexion, Pro_IdFicha);
            CargarPruebaCarretera();
        }

        /// <summary>Ultima solicitud de prueba de carretera de la visita, si la hay.</summary>
        private void CargarPruebaCarretera()
        {
            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM area_servicio.ft_proc_devuelve_ultima_solicitud_prueba(:p_id_ficha_ingreso);", Pro_Conexion);
            cmd.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = Pro_IdFicha;
            // Zero means "no request". Both ids stay 0 when the function returns no row or the
            // query throws, and in both cases only lblSinPrueba shows.
            int idSolicitud = 0;
            int idNotificacion = 0;
            try
            {
                using (PgSqlDataReader dr = cmd.ExecuteReader())
                {
                    // Only the first returned row is read; any further rows are ignored.
                    if (dr.Read())
                    {
                        idSolicitud = dr.GetInt32("id_solicitud");
                        idNotificacion = dr.GetInt32("id_notificacion");
                    }
                }
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo recuperar la prueba de carretera de la visita. " + ex.Message);
            }
            // For example, idSolicitud 57 hides the label, shows the road-test control and loads
            // it as the tester's result; 0 shows only the label.
            lblSinPrueba.Visible = idSolicitud == 0;
            ctlPruebaCarretera1.Visible = idSolicitud != 0;
            if (idSolicitud != 0)
                ctlPruebaCarretera1.construirControl(idSolicitud, idNotificacion, Pro_Conexion, ctl_verificacion_pruebas_carretera.TIPO_CARGA.RESULTADO_PROBADOR);
        }

        /// <summary>
        /// Rebuilds the VIN tab for the current vehicle: first the comparator, then the stored
        /// plate and VIN handed to the two photo viewers. Runs each time the tab is selected and
        /// after each successful save.
        /// </summary>
        private void CargarVin()
        {
            ctlComparadorVin1.ConstruirControl(Pro_Conexion, Pro_idVehiculo);
            // Both stay null when no vehicle row matches. A NULL column becomes an empty string,
            // because DBNull.ToString() returns "".
            string placa = null, vin = null;
            PgSqlCommand cmd = new PgSqlCommand("SELECT placa, vin FROM taller.vehiculo WHERE vehiculoid = :p_id_vehiculo;", Pro_Conexion);
            cmd.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = Pro_idVehiculo;
            using (PgSqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                {
                    placa = dr["placa"].ToString();
                    vin = dr["vin"].ToString();
                }
            }
            ctlFotoPlaca1.cargar(Pro_idVehiculo, ctl_FotoView.TIPO_IMAGEN.PLACA, Pro_Conexion, placa);
            ctlFotoVin1.cargar(Pro_idVehiculo, ctl_FotoView.TIPO_IMAGEN.VIN, Pro_Conexion, vin);
        }

        /// <summary>El VIN elegido entre los candidatos queda como VIN del vehiculo.</summary>
        private void CtlComparadorVin1_OnAceptar(object sender, EventArgs e)
        {
            // The chosen VIN arrives as the event's sender. The comparator's Pro_seleccion goes as
            // p_seleccion, and no plate is sent.
            GuardarVinPlaca(Convert.ToString(sender), null, ctlComparadorVin1.Pro_seleccion);
        }

        /// <summary>La placa o el VIN corregidos en la foto (sender true) se guardan en el vehiculo.</summary>
        private void FotoCerrada(ctl_FotoView pFoto, object pGuardar)
        {
            // Only a boxed true saves. False, null or any non-bool sender closes the photo without
            // writing.
            if (!(pGuardar is bool) || !(bool)pGuardar)
                return;
            // Pro_VinPlaca holds the edited text for whichever kind the photo is, so it goes into
            // p_vin for a VIN photo and p_placa otherwise, always with selection 0.
            if (pFoto.Pro_tipoFoto == ctl_FotoView.TIPO_IMAGEN.VIN)
                GuardarVinPlaca(pFoto.Pro_VinPlaca, null, 0);
            else
                GuardarVinPlaca(null, pFoto.Pro_VinPlaca, 0);
        }

        /// <summary>
        /// Sends one confirmation call for the vehicle. The shown callers pass a VIN or a plate,
        /// never both, and the missing one is sent as NULL.
        /// </summary>
        private void GuardarVinPlaca(string pVin, string pPlaca, int pSeleccion)
        {
            PgSqlCommand cmd = new PgSqlCommand("SELECT area_servicio.ft_proc_confirmar_vin_placa_vehiculo(:p_id_vehiculo, :p_vin, :p_placa, :p_seleccion, :p_codigo_empleado);", Pro_Conexion);
            cmd.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = Pro_idVehiculo;
            cmd.Parameters.Add("p_vin", PgSqlType.VarChar).Value = (object)pVin ?? DBNull.Value;
            cmd.Parameters.Add("p_placa", PgSqlType.VarChar).Value = (object)pPlaca ?? DBNull.Value;
            cmd.Parameters.Add("p_seleccion", PgSqlType.Int).Value = pSeleccion;
            cmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = (object)Pro_CodigoEmpleado ?? DBNull.Value;
            try
            {
                cmd.ExecuteNonQuery();
                // The message depends only on whether pVin is null. For example, a saved VIN "ABC"
                // shows "VIN del vehículo confirmado: ABC".
                CajaDialogo.Information(pVin != null ? "VIN del vehículo confirmado: " + pVin : "Placa del vehículo guardada: " + pPlaca);
                // Reloads the comparator and photos with the saved values. Because this call is
                // inside the try, a reload failure also shows the save-error message.
                CargarVin();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo guardar el dato del vehículo. " + ex.Message);
            }
        }

        private void CtlEncabezado1_OnClickAgrupacion(object sender, EventArgs e)
        {
            // The header sends the grouping as its sender. For example, sender 2 calls
            // AgruparGrid(2) on the diagnosis, authorized-work and unauthorized-work grids, and a
            // non-numeric sender throws here.
            int agrupacion = Convert.ToInt32(sender);
            ctlDiagnosticoRealizado1.AgruparGrid(agrupacion);
            ctlTrabajosAutorizados1.AgruparGrid(agrupacion);
            ctlTrabajosNoAutorizados1.AgruparGrid(agrupacion);
        }
    }
}
