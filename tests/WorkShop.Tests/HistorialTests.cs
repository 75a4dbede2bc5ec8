/*
 * Runs the vehicle-history screens end to end against a live PostgreSQL database. Each test seeds
 * its own rows through Valor, builds a screen or control, and drives it by clicking buttons or by
 * calling private event handlers through reflection. It then reads back both control state and
 * database rows. The Visita fixture builds one complete visit, and Contenedor hosts the history
 * container in a shown form for the tests that open a visit's detail. Each test runs inside a
 * Dialogos scope, and some assert on the texts collected in its Vistos list.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.Historial_de_Vehiculos.Controles;
using Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller;
using Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.BitacoraTorre;
using Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Formularios;
using Galnelin.WorkShop.ValidacionVINGerencia;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// Vehicle history (visit list, visit detail), a point's symptoms/findings/media and measures,
    /// photos of a point, road tests and the VIN choice, run as the history container hosts them.
    /// </summary>
    public class HistorialTests
    {
        /// <summary>
        /// Reads an instance field by name, public or private, from the object's runtime type, so
        /// tests can reach designer-generated child controls and datasets. A wrong name makes campo
        /// null, and GetValue then throws a NullReferenceException instead of returning a default.
        /// </summary>
        private static T C<T>(object pantalla, string nombre)
        {
            FieldInfo campo = pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)campo.GetValue(pantalla);
        }

        /// <summary>
        /// Invokes an instance method by name, public or non-public, so handlers such as
        /// cmdAceptar_Click run without a real click. Tests pass the control itself as sender and
        /// EventArgs.Empty. An exception thrown inside the handler reaches the test wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static void H(object pantalla, string metodo, params object[] argumentos)
        {
            pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pantalla, argumentos);
        }

        /// <summary>
        /// Runs one SQL statement on its own connection and returns ExecuteScalar's result. For
        /// INSERT ... RETURNING that result is the new id. For plain INSERT, UPDATE or DELETE,
        /// callers ignore it.
        /// </summary>
        private static object Valor(string sql, params object[] parametros)
        {
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                // Argument i becomes parameter "p" + i. So Valor(sql, a, b) binds a to :p0 and b
                // to :p1, and placeholders must be numbered in argument order.
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parametros[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Types a value into a cell of a grid (its field), as the user does, and leaves the cell.</summary>
        private static void Escribir(Control grid, int fila, string campo, string texto)
        {
            // Searches all descendants for a control named rejilla and takes the first match. If
            // there is none, indexing the empty result throws.
            var rejilla = (DataGridView)grid.Controls.Find("rejilla", true)[0];
            // Picks the column by its bound field rather than its header, so the helper keeps
            // working if columns are reordered or renamed on screen. First throws if no column is
            // bound to campo.
            var columna = rejilla.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == campo);
            // Entering through CurrentCell, BeginEdit, the editing control and EndEdit lets the
            // grid parse and commit the text the way it does for typing. EditingControl is null if
            // no edit starts, for example on a read-only cell.
            rejilla.CurrentCell = rejilla[columna.Index, fila];
            rejilla.BeginEdit(true);
            rejilla.EditingControl.Text = texto;
            rejilla.EndEdit();
        }

        /// <summary>A vehicle with one visit (ficha + work order), a symptom, one diagnosed point with a
        /// finding and a measure, and suggested work (an authorized part with its labour, a refused part).</summary>
        private sealed class Visita
        {
            /// <summary>
            /// Ids returned by the seeding inserts, which tests use to query rows. Placa is
            /// compared against the header labels and the plate-photo control.
            /// </summary>
            public int Vehiculo, Orden, Ficha, Punto, Medida, Sintoma;
            public string Placa;

            public Visita()
            {
                // Takes eight upper-case hex characters from a fresh Guid. The plate is "H" plus
                // the first six, the client "HC" plus all eight, the advisor "A" plus eight and
                // the employee "E" plus eight, so each fixture inserts distinct keys.
                string u = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
                Placa = "H" + u.Substring(0, 6);
                string cliente = "HC" + u;
                Valor("INSERT INTO taller.cliente (clienteid, nombre1, apellido1) VALUES (:p0, 'ANA', :p1)", cliente, "HIST" + u);
                // The seeded VIN has 16 characters, and the kilometrage 45000 is repeated on the
                // work order and the ficha.
                Vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (clienteid, placa, vin, kilometraje) VALUES (:p0, :p1, '1HGCM82633A00435', 45000) RETURNING vehiculoid", cliente, Placa));
                Orden = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (clienteid, vehiculoid, sucursal, kilometraje) VALUES (:p0, :p1, '01', 45000) RETURNING ordentrabajoid", cliente, Vehiculo));
                // The advisor "A"+u and the employee "E"+u are linked through asesor_cotizador.
                // The detail header is expected to show CARLOS REYES as negotiator and ANA FUENTES
                // as quoter. VisitaDeUnAsesorSinCotizadorMuestraElEncabezado deletes this link.
                Valor("INSERT INTO area_servicio.asesores (codigo_empleado, nombre, apellidos) VALUES (:p0, 'CARLOS', 'REYES')", "A" + u);
                Valor("INSERT INTO public.empleados (codigoempleado, sucursal, primernombre, primerapellido) VALUES (:p0, '01', 'ANA', 'FUENTES')", "E" + u);
                Valor("INSERT INTO taller_conf.asesor_cotizador VALUES (:p0, :p1)", "A" + u, "E" + u);
                // The ficha ties the work order, the vehicle and the advisor code together, and
                // its id is what the detail view reports as Pro_IdFicha.
                Ficha = Convert.ToInt32(Valor("INSERT INTO area_servicio.ficha_ingreso (id_ordentrabajo, id_vehiculo, numero_llanta, fecha_promesa_real, fecha_promesa_espectativa_final, sucursal, odometro, observaciones, codigo_empleado_asesor) VALUES (:p0, :p1, '', now(), now(), '01', 45000, :p2, :p3) RETURNING id_ficha_ingreso", Orden, Vehiculo, "RUIDO AL FRENAR " + u, "A" + u));
                Sintoma = Convert.ToInt32(Valor("INSERT INTO taller.sintoma (descripcion) VALUES (:p0) RETURNING sintomaid", "CHILLIDO " + u));
                // The symptom is attached to the order through an inspection sheet. The detail
                // test expects exactly one symptom row from this.
                int hoja = Convert.ToInt32(Valor("INSERT INTO taller.hojainspeccion (ordentrabajoid) VALUES (:p0) RETURNING hojainspeccionid", Orden));
                Valor("INSERT INTO taller.t_hojainspeccion_sintoma VALUES (:p0, :p1)", hoja, Sintoma);
                // One inspection point on the ficha, linked to the same symptom, with one finding,
                // PASTILLA GASTADA, that the detail and the point form both read back.
                Punto = Convert.ToInt32(Valor("INSERT INTO area_servicio.inspeccion_puntos_ficha (id_ficha_ingreso, descripcion, sistema, prioridad, nombre_tecnico) VALUES (:p0, 'PASTILLAS DELANTERAS', 'FRENOS', 1, 'LUIS') RETURNING id_punto_inspeccion_ficha", Ficha));
                Valor("INSERT INTO area_servicio.inspeccion_puntos_ficha_sintomas VALUES (:p0, :p1)", Punto, Sintoma);
                Valor("INSERT INTO area_servicio.inspeccion_puntos_ficha_razones (id_punto_inspeccion_ficha, hallazgo, recomendacion) VALUES (:p0, 'PASTILLA GASTADA', 'CAMBIAR')", Punto);
                // A RANGO measure from 3 to 12. Writing 8 later falls inside it, so Pro_MedidaMala
                // stays false.
                Medida = Convert.ToInt32(Valor("INSERT INTO area_servicio.inspeccion_puntos_ficha_medidas (id_punto_inspeccion_ficha, nombre_medida, unidad, tipo_nominal, valor_nominal, tiene_nominal, rango_desde, rango_hasta) VALUES (:p0, 'ESPESOR', 'MM', 'RANGO', '3 - 12', true, 3, 12) RETURNING id_medida", Punto));
                // The authorized part is 1 × 900, and its labour MO01 (parent PAST01) is 1 × 300.
                // The test expects an authorized subtotal of 900 + 300 = 1200 and MO01 in the
                // labour table.
                Valor("INSERT INTO taller.trabajosugerido (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, cantidadautorizada, precio, autorizado, id_punto_inspeccion_ficha) VALUES (:p0, 'PAST01', 'PASTILLAS', 1, 1, 900, true, :p1)", Orden, Punto);
                Valor("INSERT INTO taller.trabajosugerido (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, cantidadautorizada, precio, autorizado, servicio, codigoproducto_padre) VALUES (:p0, 'MO01', 'CAMBIO PASTILLAS', 1, 1, 300, true, true, 'PAST01')", Orden);
                // The refused part leaves autorizado unset. The test expects valor_partes of 2 ×
                // 1500 = 3000 in the not-authorized table.
                Valor("INSERT INTO taller.trabajosugerido (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, precio) VALUES (:p0, 'DISC01', 'DISCOS', 2, 1500)", Orden);
            }
        }

        /// <summary>
        /// Docks the container in a new form sized to the container's initial size. It shows the
        /// form before ConstruirControl, so the controls already have window handles, and DoEvents
        /// then runs pending messages. The caller receives the form through frm and must dispose
        /// it.
        /// </summary>
        private static ctlContenedorPrincipalHistorialVehiculos Contenedor(Visita v, out Form frm)
        {
            var h = new ctlContenedorPrincipalHistorialVehiculos { Dock = DockStyle.Fill };
            frm = new Form { ClientSize = h.Size };
            frm.Controls.Add(h);
            frm.Show();
            h.ConstruirControl(Program.Conexion(), v.Vehiculo, Program.Sucursal, "E001");
            Application.DoEvents();
            return h;
        }

        [Fact]
        public void HistorialMuestraLasVisitasYElDetalleDeLaElegida()
        {
            var v = new Visita();
            using (var d = new Dialogos())
            {
                var h = Contenedor(v, out Form frm);
                using (frm)
                {
                    var lista = C<ctlHistorialVisitas>(h, "ctlHistorialVisitas1");
                    var grid = C<DataGridView>(lista, "gridVisitas");
                    // The vehicle is fresh, so its only visit is the fixture's order.
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal(v.Orden, Convert.ToInt32(grid.Rows[0].Cells["colnumero_orden"].Value));
                    // Joins the texts of labels one level below the header's direct children and
                    // checks that the plate appears somewhere among them.
                    Assert.Contains(v.Placa, string.Join(" ", C<ctlEncabezadoVehiculo>(h, "ctlEncabezadoVehiculo1").Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Label>()).Select(l => l.Text)));

                    // cmdVer opens the detail of the selected visit, here the only row. DoEvents
                    // lets the detail finish loading before the assertions.
                    C<Button>(lista, "cmdVer").PerformClick();
                    Application.DoEvents();
                    var detalle = C<ctlPrincipal>(h, "ctlPrincipal1");
                    Assert.Equal(v.Ficha, detalle.Pro_IdFicha);
                    Assert.Equal("CARLOS REYES", C<Control>(detalle.ctlEncabezado1, "lblDescripcionNegociador").Text);
                    Assert.Equal("ANA FUENTES", C<Control>(detalle.ctlEncabezado1, "lblDescripcionCotizador").Text);
                    Assert.Equal(1, C<System.Data.DataSet>(detalle.ctlSintomasPresentadosPorCliente1, "dsSintomasPresentadosPorCliente1").Tables[0].Rows.Count);
                    var diag = (System.Data.DataTable)C<System.Data.DataSet>(detalle.ctlDiagnosticoRealizado1, "dsDiagnosticoRealizado1").Tables[0];
                    Assert.Equal("PASTILLA GASTADA", diag.Rows[0]["hallazgo"]);
                    var aut = C<System.Data.DataSet>(detalle.ctlTrabajosAutorizados1, "dsTrabajosAutorizados");
                    Assert.Equal(1200m, aut.Tables["dtTrabajosAutorizados"].Rows[0]["subtotal"]);
                    Assert.Equal("MO01", aut.Tables["dtManoDeObra"].Rows[0]["codigo_mano_obra"]);
                    var noAut = C<System.Data.DataSet>(detalle.ctlTrabajosNoAutorizados1, "dsTrabajosNoAutorizados");
                    Assert.Equal(3000m, noAut.Tables["dtTrabajosNoAutorizados"].Rows[0]["valor_partes"]);
                }
                // Checked after the form is disposed, so no dialog text was recorded during load
                // or close.
                Assert.Empty(d.Vistos);
            }
        }

        [Fact]
        public void PuntoMuestraSintomasYHallazgosYGuardaSusMedidas()
        {
            var v = new Visita();
            using (var d = new Dialogos())
            using (var frm = new frmDiagnosticoRealizadoMultimedia(Program.Conexion(), v.Punto))
            {
                frm.Show();
                // The point form's symptoms and findings come from the dataset tables Sintomas and
                // Hallazgos.
                var ds = C<System.Data.DataSet>(frm.ctlSintomasHallazgo1, "dsCotizacionPopup1");
                Assert.Equal(1, ds.Tables["Sintomas"].Rows.Count);
                Assert.Equal("PASTILLA GASTADA", ds.Tables["Hallazgos"].Rows[0]["hallazgos"]);

                frm.cmdMedidas.PerformClick();
                // 8 lies within the seeded range 3–12, so saving must store "8" and leave the
                // measure good.
                Escribir(C<Control>(frm.ctlCapturaMedidas1, "gridControl1"), 0, "valor_medida", "8");
                H(frm.ctlCapturaMedidas1, "cmdAceptar_Click", frm.ctlCapturaMedidas1, EventArgs.Empty);
                Assert.Equal("8", Valor("SELECT valor_medida FROM area_servicio.inspeccion_puntos_ficha_medidas WHERE id_medida = :p0", v.Medida));
                Assert.False(frm.ctlCapturaMedidas1.Pro_MedidaMala);
                // Saving shows a confirmation whose text contains "Medidas guardadas".
                Assert.Contains(d.Vistos, x => x.Contains("Medidas guardadas"));
            }
        }

        [Fact]
        public void MedidaDeVencimientoDelMismoAnioSeJuzgaPorElMes()
        {
            var v = new Visita();
            // Adds a four-digit expiry measure with MIN type and nominal 0626. The range measure
            // is then deleted, so row 0 of the grid is the expiry one.
            int fecha = Convert.ToInt32(Valor("INSERT INTO area_servicio.inspeccion_puntos_ficha_medidas (id_punto_inspeccion_ficha, nombre_medida, unidad, tipo_nominal, valor_nominal, mascara) VALUES (:p0, 'VENCIMIENTO', 'FECHA', 'MIN', '0626', 'NNNN') RETURNING id_medida", v.Punto));
            Valor("DELETE FROM area_servicio.inspeccion_puntos_ficha_medidas WHERE id_medida = :p0", v.Medida);
            using (var d = new Dialogos())
            {
                var ctl = new ctl_captura_medidas();
                var f = new Form(); f.Controls.Add(ctl); f.Show();
                using (f)
                {
                    ctl.cargarMedidas(v.Punto, Program.Conexion(), 1, "BATERIA");
                    // 1226 and 0326 share their last two digits with the nominal 0626. The first
                    // two digits are 12 (above 06) and 03 (below 06). The first entry must be
                    // judged good and the second bad.
                    Escribir(C<Control>(ctl, "gridControl1"), 0, "valor_medida", "1226");
                    H(ctl, "cmdAceptar_Click", ctl, EventArgs.Empty);
                    Assert.False(ctl.Pro_MedidaMala);
                    Escribir(C<Control>(ctl, "gridControl1"), 0, "valor_medida", "0326");
                    H(ctl, "cmdAceptar_Click", ctl, EventArgs.Empty);
                    Assert.True(ctl.Pro_MedidaMala);
                }
            }
        }

        [Fact]
        public void FotoDelPuntoSeRegistraYQuedaEnLaCarpeta()
        {
            var v = new Visita();
            using (var d = new Dialogos())
            using (var frm = new frmDiagnosticoRealizadoMultimedia(Program.Conexion(), v.Punto))
            {
                frm.Show();
                frm.cmdFoto.PerformClick();
                H(frm.ctlCamara1, "cmdTomarFoto_Click", frm.ctlCamara1, EventArgs.Empty);
                H(frm.ctlCamara1, "cmdGuardar_Click", frm.ctlCamara1, EventArgs.Empty);
                // In these queries id_tipo_multimedia 1 selects the photo row and 2 the video row.
                string ruta = Convert.ToString(Valor("SELECT ubicacion FROM area_servicio.inspeccion_puntos_ficha_multimedia WHERE id_punto_inspeccion_ficha = :p0 AND id_tipo_multimedia = 1", v.Punto));
                // The failure message carries the stored path and every recorded dialog text, to
                // show why the file is missing.
                Assert.True(File.Exists(ruta), ruta + " " + string.Join(" | ", d.Vistos));
                Assert.True(C<Control>(frm.ctlSintomasHallazgo1, "cmdMultimedia").Visible);
            }
        }

        [Fact]
        public void VideoDeQuinceSegundosSeRegistraEnElPunto()
        {
            var v = new Visita();
            using (var d = new Dialogos())
            using (var frm = new frmDiagnosticoRealizadoMultimedia(Program.Conexion(), v.Punto))
            {
                frm.Show();
                frm.cmdVideo.PerformClick();
                H(frm.ctlVideo1, "cmdPLay_Click", frm.ctlVideo1, EventArgs.Empty);
                // Invokes the elapsed-time tick 16 times (0 through 15 inclusive) after play,
                // which the test expects to finish and store the recording.
                for (int segundo = 0; segundo <= 15; segundo++)
                    H(frm.ctlVideo1, "tmr_tiempo_transcurrido_Tick", frm.ctlVideo1, EventArgs.Empty);
                string ruta = Convert.ToString(Valor("SELECT ubicacion FROM area_servicio.inspeccion_puntos_ficha_multimedia WHERE id_punto_inspeccion_ficha = :p0 AND id_tipo_multimedia = 2", v.Punto));
                Assert.True(File.Exists(ruta), ruta + " " + string.Join(" | ", d.Vistos));
                Assert.EndsWith(".mp4", ruta);
            }
        }

        [Fact]
        public void FotoDeUnPuntoQueNoExisteNoSeRegistra()
        {
            using (var d = new Dialogos())
            using (var frm = new frmDiagnosticoRealizadoMultimedia(Program.Conexion(), -5))
            {
                frm.Show();
                frm.cmdFoto.PerformClick();
                H(frm.ctlCamara1, "cmdTomarFoto_Click", frm.ctlCamara1, EventArgs.Empty);
                H(frm.ctlCamara1, "cmdGuardar_Click", frm.ctlCamara1, EventArgs.Empty);
                Assert.Contains(d.Vistos, x => x.Contains("no existe"));
                // count(*) returns a PostgreSQL bigint, which arrives as a long, hence 0L.
                Assert.Equal(0L, Valor("SELECT count(*) FROM area_servicio.inspeccion_puntos_ficha_multimedia WHERE id_punto_inspeccion_ficha = -5"));
            }
        }

        [Fact]
        public void PruebaCarreteraReasignaElTecnicoDelSintomaQueNoPaso()
        {
            var v = new Visita();
            string u = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            // Two mechanics in branch 01. The symptom is assigned to mechanic A, marked no = true,
            // with action type 1 and estado_accion false.
            int m1 = Convert.ToInt32(Valor("INSERT INTO taller.mecanico (nombre, sucursal) VALUES (:p0, '01') RETURNING mecanicoid", "MEC A " + u));
            Valor("INSERT INTO taller.mecanico (nombre, sucursal) VALUES (:p0, '01')", "MEC B " + u);
            int sol = Convert.ToInt32(Valor("INSERT INTO area_servicio.solicitud_prueba_carretera (id_ficha_ingreso) VALUES (:p0) RETURNING id_solicitud", v.Ficha));
            Valor("INSERT INTO area_servicio.solicitud_prueba_carretera_sintomas (id_solicitud, id_sintoma, mecanicoid, no, tipo_accion, estado_accion) VALUES (:p0, :p1, :p2, true, 1, false)", sol, v.Sintoma, m1);
            using (var d = new Dialogos())
            {
                var h = Contenedor(v, out Form frm);
                using (frm)
                {
                    C<Button>(C<ctlHistorialVisitas>(h, "ctlHistorialVisitas1"), "cmdVer").PerformClick();
                    var detalle = C<ctlPrincipal>(h, "ctlPrincipal1");
                    // Selecting the tab and pumping messages lets the road-test page load before
                    // its label is checked.
                    detalle.tabDetalle.SelectedTab = detalle.pagePrueba;
                    Application.DoEvents();
                    var prueba = detalle.ctlPruebaCarretera1;
                    Assert.True(C<Control>(prueba, "lblNoAprobado").Visible);
                    // The action is expected to move the symptom to a mechanic other than A and
                    // set estado_accion to true.
                    H(prueba, "cmdAccion_Click", prueba, EventArgs.Empty);
                    Assert.NotEqual(m1, Convert.ToInt32(Valor("SELECT mecanicoid FROM area_servicio.solicitud_prueba_carretera_sintomas WHERE id_solicitud = :p0", sol)));
                    Assert.Equal(true, Valor("SELECT estado_accion FROM area_servicio.solicitud_prueba_carretera_sintomas WHERE id_solicitud = :p0", sol));
                }
            }
        }

        [Fact]
        public void FotoDeLaPlacaSeMuestraYLaPlacaCorregidaQuedaEnElVehiculo()
        {
            var v = new Visita();
            // Writes a 40×20 JPEG to the temp folder and registers it for the vehicle, so the
            // plate photo has a real file to load.
            string foto = Path.Combine(Path.GetTempPath(), "placa_" + v.Placa + ".jpg");
            using (var bmp = new System.Drawing.Bitmap(40, 20)) bmp.Save(foto, System.Drawing.Imaging.ImageFormat.Jpeg);
            Valor("INSERT INTO taller_conf.validacion_vin_imagenes VALUES (:p0, 0, :p1)", v.Vehiculo, foto);
            using (var d = new Dialogos())
            {
                var h = Contenedor(v, out Form frm);
                using (frm)
                {
                    C<Button>(C<ctlHistorialVisitas>(h, "ctlHistorialVisitas1"), "cmdVer").PerformClick();
                    var detalle = C<ctlPrincipal>(h, "ctlPrincipal1");
                    detalle.tabDetalle.SelectedTab = detalle.pageVin;
                    var placa = detalle.ctlFotoPlaca1;
                    Assert.NotNull(C<DevExpress.XtraEditors.PictureEdit>(placa, "pictureView").Image);
                    Assert.Equal(v.Placa, C<Control>(placa, "txtVinPlaca").Text);
                    // The first call switches to editing and the second saves. The typed "x" is
                    // stored as "X", so the saved plate comes out upper-case.
                    H(placa, "cmdEditarGuardar_Click", placa, EventArgs.Empty);
                    C<Control>(placa, "txtVinPlaca").Text = "x" + v.Placa;
                    H(placa, "cmdEditarGuardar_Click", placa, EventArgs.Empty);
                    Assert.Equal("X" + v.Placa, Valor("SELECT placa FROM taller.vehiculo WHERE vehiculoid = :p0", v.Vehiculo));
                }
            }
        }

        [Fact]
        public void VinElegidoEntreLosCandidatosQuedaEnElVehiculoYUnoCortoSeRechaza()
        {
            var v = new Visita();
            // Three candidate VINs: two entries share one value and one differs. The comparator's
            // dataset is expected to hold all 3 rows.
            Valor("INSERT INTO taller_conf.validacion_vin (id_vehiculo, empleado, vin) VALUES (:p0, 'ASESOR', '1HGCM82633A004352'), (:p0, 'TECNICO', '1HGCM82633A004362'), (:p0, 'JEFE TALLER', '1HGCM82633A004352')", v.Vehiculo);
            using (var d = new Dialogos())
            {
                var h = Contenedor(v, out Form frm);
                using (frm)
                {
                    C<Button>(C<ctlHistorialVisitas>(h, "ctlHistorialVisitas1"), "cmdVer").PerformClick();
                    var detalle = C<ctlPrincipal>(h, "ctlPrincipal1");
                    detalle.tabDetalle.SelectedTab = detalle.pageVin;
                    ctl_confirmacion_vin_comparador vin = detalle.ctlComparadorVin1;
                    Assert.Equal(3, C<System.Data.DataSet>(vin, "dsValidacionVinJT1").Tables[0].Rows.Count);
                    // A 16-character VIN is refused with a message containing "menos de 17". The
                    // 17-character candidate typed next is written to the vehicle.
                    C<Control>(vin, "txtVin").Text = "1HGCM82633A00436";
                    H(vin, "cmdAceptar_Click", vin, EventArgs.Empty);
                    Assert.Contains(d.Vistos, x => x.Contains("menos de 17"));
                    C<Control>(vin, "txtVin").Text = "1HGCM82633A004362";
                    H(vin, "cmdAceptar_Click", vin, EventArgs.Empty);
                    Assert.Equal("1HGCM82633A004362", Valor("SELECT vin FROM taller.vehiculo WHERE vehiculoid = :p0", v.Vehiculo));
                }
            }
        }

        [Fact]
        public void VisitaDeUnAsesorSinCotizadorMuestraElEncabezado()
        {
            var v = new Visita();
            // Removes only the quoter link of the ficha's advisor. The header must still show the
            // negotiator, leave the quoter label blank and record no dialog.
            Valor("DELETE FROM taller_conf.asesor_cotizador WHERE codigo_asesor = (SELECT codigo_empleado_asesor FROM area_servicio.ficha_ingreso WHERE id_ficha_ingreso = :p0)", v.Ficha);
            using (var d = new Dialogos())
            {
                var h = Contenedor(v, out Form frm);
                using (frm)
                {
                    C<Button>(C<ctlHistorialVisitas>(h, "ctlHistorialVisitas1"), "cmdVer").PerformClick();
                    Application.DoEvents();
                    var detalle = C<ctlPrincipal>(h, "ctlPrincipal1");
                    Assert.Equal("CARLOS REYES", C<Control>(detalle.ctlEncabezado1, "lblDescripcionNegociador").Text);
                    Assert.Equal("", C<Control>(detalle.ctlEncabezado1, "lblDescripcionCotizador").Text);
                }
                Assert.Empty(d.Vistos);
            }
        }

        [Fact]
        public void FichaLeidaTraeLaLlantaDeRepuestoYLasCopasDeSusColumnas()
        {
            var v = new Visita();
            // Sets the spare-tyre column true and the cups column false, and expects FichaIngreso
            // to map them to Pro_LlantaRepuesto and Pro_copas_completas.
            Valor("UPDATE area_servicio.ficha_ingreso SET llanta_repuesto = true, cantidad_de_copas = false WHERE id_ficha_ingreso = :p0", v.Ficha);
            using (var d = new Dialogos())
            {
                var ficha = new global::WorkShop.Historial_de_Vehiculos.Clases.Taller.FichaIngreso(Program.Conexion());
                Assert.True(ficha.Function_RecuperarRegistro(v.Ficha));
                Assert.True(ficha.Pro_LlantaRepuesto);
                Assert.False(ficha.Pro_copas_completas);
            }
        }

        [Fact]
        public void VideoSeGrabaTrasCorregirUnBitrateVacio()
        {
            var v = new Visita();
            using (var d = new Dialogos())
            using (var frm = new frmDiagnosticoRealizadoMultimedia(Program.Conexion(), v.Punto))
            {
                frm.Show();
                frm.cmdVideo.PerformClick();
                // The first play runs with an empty bitrate and the second with 1000000. Exactly
                // one video row must exist afterwards, so the failed attempt stored nothing.
                C<Control>(frm.ctlVideo1, "txtvideobitrate").Text = "";
                H(frm.ctlVideo1, "cmdPLay_Click", frm.ctlVideo1, EventArgs.Empty);
                C<Control>(frm.ctlVideo1, "txtvideobitrate").Text = "1000000";
                H(frm.ctlVideo1, "cmdPLay_Click", frm.ctlVideo1, EventArgs.Empty);
                for (int segundo = 0; segundo <= 15; segundo++)
                    H(frm.ctlVideo1, "tmr_tiempo_transcurrido_Tick", frm.ctlVideo1, EventArgs.Empty);
                Assert.Equal(1L, Valor("SELECT count(*) FROM area_servicio.inspeccion_puntos_ficha_multimedia WHERE id_punto_inspeccion_ficha = :p0 AND id_tipo_multimedia = 2", v.Punto));
            }
        }

        [Fact]
        public void MedidaDeVencimientoIncompletaSeGuardaYSeVuelveACargarComoMala()
        {
            var v = new Visita();
            // Same expiry measure as above, but the entry "07" has two digits against a
            // four-character mask. It is saved as typed, counts as bad, and still counts as bad
            // after reloading.
            int fecha = Convert.ToInt32(Valor("INSERT INTO area_servicio.inspeccion_puntos_ficha_medidas (id_punto_inspeccion_ficha, nombre_medida, unidad, tipo_nominal, valor_nominal, mascara) VALUES (:p0, 'VENCIMIENTO', 'FECHA', 'MIN', '0626', 'NNNN') RETURNING id_medida", v.Punto));
            Valor("DELETE FROM area_servicio.inspeccion_puntos_ficha_medidas WHERE id_medida = :p0", v.Medida);
            using (var d = new Dialogos())
            {
                var ctl = new ctl_captura_medidas();
                var f = new Form(); f.Controls.Add(ctl); f.Show();
                using (f)
                {
                    ctl.cargarMedidas(v.Punto, Program.Conexion(), 1, "BATERIA");
                    Escribir(C<Control>(ctl, "gridControl1"), 0, "valor_medida", "07");
                    H(ctl, "cmdAceptar_Click", ctl, EventArgs.Empty);
                    Assert.True(ctl.Pro_MedidaMala);
                    Assert.Equal("07", Valor("SELECT valor_medida FROM area_servicio.inspeccion_puntos_ficha_medidas WHERE id_medida = :p0", fecha));

                    ctl.cargarMedidas(v.Punto, Program.Conexion(), 1, "BATERIA");
                    Assert.True(ctl.Pro_MedidaMala);
                }
            }
        }

        [Fact]
        public void GuardarMedidasDeUnPuntoSinMedidasVuelveAlPunto()
        {
            var v = new Visita();
            // With the point's only measure deleted, accepting the empty grid must return to the
            // symptoms-and-findings view.
            Valor("DELETE FROM area_servicio.inspeccion_puntos_ficha_medidas WHERE id_medida = :p0", v.Medida);
            using (var d = new Dialogos())
            using (var frm = new frmDiagnosticoRealizadoMultimedia(Program.Conexion(), v.Punto))
            {
                frm.Show();
                frm.cmdMedidas.PerformClick();
                H(frm.ctlCapturaMedidas1, "cmdAceptar_Click", frm.ctlCapturaMedidas1, EventArgs.Empty);
                Assert.True(frm.ctlSintomasHallazgo1.Visible);
            }
        }

        [Fact]
        public void MedidaDeRangoDejadaVaciaSeGuardaSinValor()
        {
            var v = new Visita();
            using (var d = new Dialogos())
            using (var frm = new frmDiagnosticoRealizadoMultimedia(Program.Conexion(), v.Punto))
            {
                frm.Show();
                frm.cmdMedidas.PerformClick();
                // Clearing the range cell stores NULL, which arrives as DBNull.Value, and the form
                // still returns to the point view.
                Escribir(C<Control>(frm.ctlCapturaMedidas1, "gridControl1"), 0, "valor_medida", "");
                H(frm.ctlCapturaMedidas1, "cmdAceptar_Click", frm.ctlCapturaMedidas1, EventArgs.Empty);
                Assert.Equal(DBNull.Value, Valor("SELECT valor_medida FROM area_servicio.inspeccion_puntos_ficha_medidas WHERE id_medida = :p0", v.Medida));
                Assert.True(frm.ctlSintomasHallazgo1.Visible);
            }
        }

        [Fact]
        public void FichaDeIngresoSinCorreoEnviadoNoSeDaPorEnviada()
        {
            var v = new Visita();
            // For a freshly seeded ficha with an empty report, the send call must return false.
            Assert.False(Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas.Mensajero.enviarFichaIngresoCliente(new DevExpress.XtraReports.UI.XtraReport(), v.Ficha, Program.Conexion()));
        }
    }
}
