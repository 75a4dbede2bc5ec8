/*
 * Exercises the workshop's catalogue and master-data forms against a live PostgreSQL database, the
 * way a user drives them. Each test seeds rows directly through Valor or Id and opens a form with
 * Abrir. It reaches the form's private controls with C and its event handlers with H, clicks
 * buttons with PerformClick, and reads the texts gathered in a Dialogos instance. It then queries
 * the database again after the form and Dialogos are disposed. Seeded names and codes come from
 * Unico or GUID slices, so each test finds only its own rows by name even though nothing is
 * deleted between tests. Vehiculo, Especificacion, Producto and Venta build the chains of related
 * rows that the later screens select from.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>The catalogue and master-data screens (brands, models, areas, services, ...), run as the menu opens them.</summary>
    public class CatalogosTests
    {
        /// <summary>A control or field of a screen, by its name in the designer.</summary>
        private static T C<T>(object pantalla, string nombre)
        {
            // GetField on the runtime type finds private fields declared in that class only, not
            // private fields of a base class, so the name must be a field the form's own class
            // declares.
            FieldInfo campo = pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // A name that matches no field leaves campo null and this line throws
            // NullReferenceException; a field whose object is not a T throws InvalidCastException
            // from the cast.
            return (T)campo.GetValue(pantalla);
        }

        /// <summary>Calls a handler of a screen as its control would.</summary>
        private static void H(object pantalla, string metodo, params object[] argumentos)
        {
            // The lookup is by name alone, so the arguments must match the handler's own parameter
            // list (sender, then the event args); an exception thrown inside the handler reaches
            // the test wrapped in TargetInvocationException.
            pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pantalla, argumentos);
        }

        /// <summary>
        /// Runs one SQL statement on a fresh connection and returns its first column of the first
        /// row. No transaction is opened here, so every insert, update or delete takes effect at
        /// once and is already there when a form later reads the tables.
        /// </summary>
        private static object Valor(string sql, params object[] parametros)
        {
            // The using block closes this connection on return; the connections handed to the
            // forms elsewhere come from separate Program.Conexion calls.
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                // Arguments bind by position to names p0, p1, ...: in Valor("... :p0 ... :p1",
                // nombre, area), nombre goes to :p0 and area to :p1. A placeholder may appear more
                // than once in the SQL, as :p0 and :p2 do in the multi-row inserts.
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parametros[i]);
                // For "insert ... returning" this is the new key; for count(*) PostgreSQL returns
                // bigint, which arrives as long, hence the 0L and 1L in the assertions. A plain
                // insert with no returning clause yields null, which callers ignore.
                return cmd.ExecuteScalar();
            }
        }

        private static string Unico(string prefijo)
        {
            // Format "N" gives the GUID as 32 hex digits with no hyphens; the first 8,
            // upper-cased, follow the prefix and a space, so Unico("MARCA") yields something like
            // "MARCA 3F2A9C01".
            return prefijo + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>Types a value into a bound control and leaves it, so its binding writes the value to the row.</summary>
        private static void Escribir(Control control, object valor)
        {
            PropertyInfo propiedad = control.GetType().GetProperty("Value");
            // Numbers and other non-string values go through a writable Value property when the
            // control has one, so an editor such as a numeric box gets the typed value. Strings,
            // and controls without Value, go through Text instead: Escribir(txtAlias, "5K") sets
            // Text, Escribir(txtKilometros, 5000) sets Value.
            if (propiedad != null && propiedad.CanWrite && !(valor is string)) propiedad.SetValue(control, valor);
            else control.Text = Convert.ToString(valor);
            // WriteValue pushes each binding's current control value into its data source right
            // away, instead of waiting for the control to lose focus, which never happens when
            // nothing is typed.
            foreach (Binding b in control.DataBindings) b.WriteValue();
        }

        private static int Id(string sql, params object[] parametros)
        {
            // Convert.ToInt32 of a null scalar (a query with no row) yields 0 rather than
            // throwing, while a DBNull column value throws InvalidCastException.
            return Convert.ToInt32(Valor(sql, parametros));
        }

        private static T Abrir<T>(T pantalla) where T : Form
        {
            // Show is non-modal, so the test keeps running. DoEvents then processes the messages
            // queued by showing the form, such as its Load and first paint, before any control is
            // touched.
            pantalla.Show();
            // Abrir returns the same form instance so it can sit directly in a using statement and
            // be disposed at the end of the test.
            Application.DoEvents();
            return pantalla;
        }

        [Fact]
        public void MarcaNuevaSeGuarda()
        {
            string nombre = Unico("MARCA");
            using (var frm = Abrir(new frmMarcaMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                // Nuevo comes first so the form is in its add state before the fields are filled;
                // without it Guardar would act on whatever row the form opened on.
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Control>(frm, "txtDescripcion").Text = nombre;
                C<Control>(frm, "cbxVersion").Text = "V1";
                C<Button>(frm, "cmdGuardar").PerformClick();
                // Message checks stay inside the using block because d is disposed with it; the
                // database checks come after, once both the form and d are gone.
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // The brand is found by its unique name, so this reads only the row just saved and
            // proves the version text reached the database.
            Assert.Equal("V1", Valor("select version from taller.marca where marca = :p0", nombre));
        }

        [Fact]
        public void ModeloNuevoSeGuardaConSuMarca()
        {
            // The brand is inserted directly rather than through its own form, so this test
            // depends only on the model screen picking it from cbxMarca by its marcaid.
            int marca = Convert.ToInt32(Valor("insert into taller.marca (marca, version) values (:p0, 'V') returning marcaid", Unico("MARCA")));
            string nombre = Unico("MODELO");
            using (var frm = Abrir(new frmModeloMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Control>(frm, "txtDescripcion").Text = nombre;
                // The combo's Value is the brand's key, not its text, so the marcaid returned by
                // the insert is assigned.
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxMarca").Value = marca;
                C<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(frm, "txtAnio").Value = 2015;
                C<Control>(frm, "cbxEstilo").Text = "SEDAN";
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // The concatenation joins key, year and style into one string: for marcaid 42 the
            // expected text is "42 2015 SEDAN", checking all three fields with one query.
            Assert.Equal(marca + " 2015 SEDAN", Valor("select marcaid || ' ' || anio || ' ' || estilo from taller.modelo where modelo = :p0", nombre));
        }

        [Fact]
        public void AreaDeServicioNuevaSeGuarda()
        {
            string nombre = Unico("AREA");
            using (var frm = Abrir(new frmAreaServicioMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Control>(frm, "txtDescripcion").Text = nombre;
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // A count of exactly 1 shows that Guardar inserted one row, with no duplicate from a
            // second save path.
            Assert.Equal(1L, Valor("select count(*) from taller.areaservicio where descripcion = :p0", nombre));
        }

        [Fact]
        public void ServicioNuevoSeGuardaConSusInspecciones()
        {
            // The area and the inspection exist before the form is created, so any list the form
            // fills when it opens can already hold them.
            int area = Convert.ToInt32(Valor("insert into taller.areaservicio (descripcion) values (:p0) returning areaservicioid", Unico("AREA")));
            int inspeccion = Convert.ToInt32(Valor("insert into taller.inspeccion (descripcion) values (:p0) returning inspeccionid", Unico("INSP")));
            string nombre = Unico("SERVICIO");
            using (var frm = Abrir(new frmServicioMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxArea").Value = area;
                C<Control>(frm, "txtDescripcion").Text = nombre;
                // AddNew on band 0 appends a row to the inspections grid. Setting the cell alone
                // leaves the row in edit, so the next step commits it.
                var fila = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdInspecciones").DisplayLayout.Bands[0].AddNew();
                fila.Cells["inspeccionid"].Value = inspeccion;
                // Update commits the grid row to its data source; a row still in edit would not be
                // part of the data Guardar writes.
                fila.Update();
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // Convert.ToInt64 makes the comparison independent of whether the key column comes
            // back as int or bigint. The join through t_servicio_inspeccion, filtered by both
            // description and area, proves that the service was saved with the right area and
            // linked to the inspection.
            Assert.Equal((long)inspeccion, Convert.ToInt64(Valor("select si.inspeccionid from taller.servicio s join taller.t_servicio_inspeccion si using (servicioid) where s.descripcion = :p0 and s.areaservicioid = :p1", nombre, area)));
        }

        [Fact]
        public void SintomaNuevoSeGuardaConSusInspecciones()
        {
            int area = Convert.ToInt32(Valor("insert into taller.areaservicio (descripcion) values (:p0) returning areaservicioid", Unico("AREA")));
            int inspeccion = Convert.ToInt32(Valor("insert into taller.inspeccion (descripcion) values (:p0) returning inspeccionid", Unico("INSP")));
            string nombre = Unico("SINTOMA");
            using (var frm = Abrir(new frmSintomaMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxArea").Value = area;
                C<Control>(frm, "txtDescripcion").Text = nombre;
                var fila = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdInspecciones").DisplayLayout.Bands[0].AddNew();
                fila.Cells["inspeccionid"].Value = inspeccion;
                fila.Update();
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // Unlike the service check, this filters only by description, which Unico keeps
            // unique, and reads the inspection linked through t_sintoma_inspeccion.
            Assert.Equal((long)inspeccion, Convert.ToInt64(Valor("select si.inspeccionid from taller.sintoma s join taller.t_sintoma_inspeccion si using (sintomaid) where s.descripcion = :p0", nombre)));
        }

        [Fact]
        public void InspeccionNuevaSeGuardaConSusTareas()
        {
            int tarea = Convert.ToInt32(Valor("insert into taller.tareainspeccion (descripcion) values (:p0) returning tareainspeccionid", Unico("TAREA")));
            string nombre = Unico("INSPECCION");
            using (var frm = Abrir(new frmInspeccionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Control>(frm, "txtDescripcion").Text = nombre;
                var posicion = C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(frm, "cbxPosicion");
                // Index 0 picks the first position in the list, so the required position is set
                // whatever its text is.
                posicion.SelectedIndex = 0;
                var fila = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdDetalle").DisplayLayout.Bands[0].AddNew();
                fila.Cells["tareainspeccionid"].Value = tarea;
                fila.Update();
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            Assert.Equal((long)tarea, Convert.ToInt64(Valor("select t.tareainspeccionid from taller.inspeccion i join taller.t_inspeccion_tareainspeccion t using (inspeccionid) where i.descripcion = :p0", nombre)));
        }

        [Fact]
        public void InspeccionSinPosicionNoSeGuarda()
        {
            string nombre = Unico("INSPECCION");
            using (var frm = Abrir(new frmInspeccionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Control>(frm, "txtDescripcion").Text = nombre;
                // A null Value clears any position the form may have preset after Nuevo, so the
                // save runs with no position chosen.
                C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(frm, "cbxPosicion").Value = null;
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("posicion"));
            }
            // Zero rows with this unique name shows that the refused save left nothing behind.
            Assert.Equal(0L, Valor("select count(*) from taller.inspeccion where descripcion = :p0", nombre));
        }

        [Fact]
        public void PlantillaNuevaSeGuardaConSusServicios()
        {
            // Only the description is set on the service; the template screen only needs its
            // servicioid to link it.
            int servicio = Id("insert into taller.servicio (descripcion) values (:p0) returning servicioid", Unico("SERV"));
            string nombre = Unico("PLANTILLA");
            using (var frm = Abrir(new frmPlantillasMantenimiento(Program.ConnectionString, Program.Usuario)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                // Escribir rather than a plain Text assignment, because these fields reach the row
                // only through their bindings.
                Escribir(C<Control>(frm, "txtNombre"), nombre);
                Escribir(C<Control>(frm, "txtAlias"), "5K");
                Escribir(C<Control>(frm, "txtKilometros"), 5000);
                Escribir(C<Control>(frm, "txtMillas"), 3000);
                Escribir(C<Control>(frm, "txtMeses"), 6);
                var fila = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdServicios").DisplayLayout.Bands[0].AddNew();
                fila.Cells["servicioid"].Value = servicio;
                fila.Update();
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // One joined row gives kilometres, miles, months and the linked service in one text:
            // for servicio 17 the expected value is "5000 3000 6 17".
            Assert.Equal("5000 3000 6 " + servicio, Valor("select p.kilometros || ' ' || p.millas || ' ' || p.meses || ' ' || ps.servicioid from taller.plantilla p join taller.t_plantilla_servicio ps using (plantillaid) where p.nombre = :p0", nombre));
        }

        [Fact]
        public void PlantillaSinNombreNoSeGuarda()
        {
            // The whole table is counted before and after, so the check relies on no other
            // plantilla being inserted while this test runs. Both counts are boxed longs, which
            // Assert.Equal compares by value.
            object antes = Valor("select count(*) from taller.plantilla");
            using (var frm = Abrir(new frmPlantillasMantenimiento(Program.ConnectionString, Program.Usuario)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                Escribir(C<Control>(frm, "txtKilometros"), 10000);
                Escribir(C<Control>(frm, "txtMillas"), 6000);
                Escribir(C<Control>(frm, "txtMeses"), 12);
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("no tiene nombre"));
            }
            // Equal counts show that the save without a name was refused without inserting
            // anything.
            Assert.Equal(antes, Valor("select count(*) from taller.plantilla"));
        }

        /// <summary>A vehicle (brand, model, engine) and the values a specification picks from.</summary>
        private static int[] Vehiculo()
        {
            // Each vehicle gets a new brand and model, so queries by modeloid or modelomotorid
            // later see only this test's rows. The engine text '1.6 L4' is what the specification
            // tests type into cbxMotor.
            int marca = Id("insert into taller.marca (marca, version) values (:p0, 'V') returning marcaid", Unico("MARCA"));
            int modelo = Id("insert into taller.modelo (marcaid, modelo, anio, estilo) values (:p0, :p1, 2015, 'SEDAN') returning modeloid", marca, Unico("MODELO"));
            int motor = Id("insert into taller.modelomotor (modeloid, motor) values (:p0, '1.6 L4') returning modelomotorid", modelo);
            // The array order is fixed: v[0] marcaid, v[1] modeloid, v[2] modelomotorid; every
            // caller indexes it that way.
            return new[] { marca, modelo, motor };
        }

        /// <summary>A complete specification of the vehicle (every part set, as the screen saves them).</summary>
        private static int Especificacion(int[] v, string motor)
        {
            // Each part column takes the smallest existing key of its table through a min()
            // subquery. Callers insert one row into each of the seven part tables first; on a
            // table with no rows min() gives null. The parameters are :p0 the model, :p1 the
            // engine key and :p2 the free engine text, so two calls with "A" and "B" make two
            // specifications of one vehicle.
            return Id("insert into taller.especificacion (modeloid, modelomotorid, motor, combustible, traccion, chasis, peso, transmisionid, trenmanejoid, frenosid, direccionid, inyeccionid, suspencion_did, suspencion_tid) " +
                "values (:p0, :p1, :p2, 'GASOLINA', '4X2', '', 1200, " +
                "(select min(transmisionid) from taller.vehiculotransmision), (select min(trenmanejoid) from taller.vehiculotrenmanejo), (select min(frenosid) from taller.vehiculofrenos), " +
                "(select min(direccionid) from taller.vehiculodireccion), (select min(inyeccionid) from taller.vehiculoinyeccion), (select min(suspencion_did) from taller.vehiculosuspencion_d), " +
                "(select min(suspencion_tid) from taller.vehiculosuspencion_t)) returning especificacionid", v[1], v[2], motor);
        }

        [Fact]
        public void EspecificacionNuevaSeGuardaYRecibePlantillas()
        {
            int[] v = Vehiculo();
            int frenos = Id("insert into taller.vehiculofrenos (descripcion) values ('DISCO') returning frenosid");
            int inyeccion = Id("insert into taller.vehiculoinyeccion (descripcion) values ('MPFI') returning inyeccionid");
            int transmision = Id("insert into taller.vehiculotransmision (descripcion) values ('MANUAL') returning transmisionid");
            int tren = Id("insert into taller.vehiculotrenmanejo (descripcion) values ('FWD') returning trenmanejoid");
            int direccion = Id("insert into taller.vehiculodireccion (descripcion) values ('HIDRAULICA') returning direccionid");
            int susD = Id("insert into taller.vehiculosuspencion_d (descripcion) values ('MCPHERSON') returning suspencion_did");
            int susT = Id("insert into taller.vehiculosuspencion_t (descripcion) values ('EJE') returning suspencion_tid");
            int plantilla = Id("insert into taller.plantilla (nombre) values (:p0) returning plantillaid", Unico("PLANTILLA"));
            using (var frm = Abrir(new frmEspecificacionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                // Clearing the list's active row first keeps Nuevo from starting out of a
                // specification the grid may have selected on load.
                C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEspecs").ActiveRow = null;
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxModelo").Value = v[1];
                C<Control>(frm, "cbxMotor").Text = "1.6 L4";
                C<Control>(frm, "cbxTraccion").Text = "4X2";
                C<Control>(frm, "cbxEnergia").Text = "GASOLINA";
                C<Control>(frm, "txtPeso").Text = "1200";
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxFrenos").Value = frenos;
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxInyeccion").Value = inyeccion;
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxTransmision").Value = transmision;
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxTren").Value = tren;
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxDireccion").Value = direccion;
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxSuspencion_D").Value = susD;
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxSuspencion_T").Value = susT;
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v2 => v2.Contains("se guardaron"));
                // Vehiculo made a fresh model, so exactly one specification can carry this
                // modeloid, and its key identifies the row just saved.
                int especificacion = Id("select especificacionid from taller.especificacion where modeloid = :p0", v[1]);

                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEspecs");
                // Re-selecting the saved specification in the list is needed for the Plantillas
                // tab to work on it; the loop leaves the last matching row active.
                foreach (var r in grid.Rows) if (Convert.ToInt32(r.Cells["especificacionid"].Value) == especificacion) grid.ActiveRow = r;
                var tab = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "utTab");
                // Switching to the Plantillas tab is what loads that tab's grid for the active
                // specification; DoEvents lets the tab change finish before the grid is used.
                tab.SelectedTab = tab.Tabs["plantillas"];
                Application.DoEvents();
                var fila = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdPlantillas").DisplayLayout.Bands[0].AddNew();
                fila.Cells["plantillaid"].Value = plantilla;
                fila.Update();
                // The second Guardar, with the Plantillas tab selected, is the one that writes the
                // template link; the check after it confirms it in t_plantilla_especificacion.
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Equal((long)plantilla, Convert.ToInt64(Valor("select plantillaid from taller.t_plantilla_especificacion where especificacionid = :p0", especificacion)));
            }
        }

        [Fact]
        public void RazonNuevaSeGuardaConSusSintomas()
        {
            int area = Id("insert into taller.areaservicio (descripcion) values (:p0) returning areaservicioid", Unico("AREA"));
            // The symptom belongs to the same area the reason will be given, so it is one the
            // reason's symptom grid can take.
            int sintoma = Id("insert into taller.sintoma (descripcion, areaservicioid) values (:p0, :p1) returning sintomaid", Unico("SINT"), area);
            string nombre = Unico("RAZON");
            using (var frm = Abrir(new frmRazonMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                Escribir(C<Control>(frm, "txtDescripcion"), nombre);
                // An int goes through Escribir's Value path, so the combo gets the area key and
                // its binding writes it to the row.
                Escribir(C<Control>(frm, "cbxArea"), area);
                var fila = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdSintomas").DisplayLayout.Bands[0].AddNew();
                fila.Cells["sintomaid"].Value = sintoma;
                fila.Update();
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // Filtering by both description and areaservicioid shows that the area chosen through
            // the binding was saved along with the symptom link.
            Assert.Equal((long)sintoma, Convert.ToInt64(Valor("select rs.sintomaid from taller.razon r join taller.t_razon_sintoma rs using (razonid) where r.descripcion = :p0 and r.areaservicioid = :p1", nombre, area)));
        }

        [Fact]
        public void RazonSinAreaNoSeGuarda()
        {
            string nombre = Unico("RAZON");
            using (var frm = Abrir(new frmRazonMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                Escribir(C<Control>(frm, "txtDescripcion"), nombre);
                C<Button>(frm, "cmdGuardar").PerformClick();
                // Only the description is written, so the save meets the missing area and shows
                // the required-values message.
                Assert.Contains(d.Vistos, v => v.Contains("Faltan valores requeridos"));
            }
            Assert.Equal(0L, Valor("select count(*) from taller.razon where descripcion = :p0", nombre));
        }

        /// <summary>A product filed under a subclass that a catalogue group/subgroup classifies.</summary>
        private static string Producto()
        {
            // The product code is 12 upper-case hex digits from a GUID, unique enough that each
            // call makes a new product.
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper();
            // Next's upper bound is exclusive, so the subclass lies between 100000 and 1999999999;
            // it is random and not inserted in any subclass table here.
            int subclase = new Random().Next(100000, 2000000000);
            Valor("insert into public.producto (codigoproducto, descripcion, subclaseid) values (:p0, :p1, :p2)", codigo, "FILTRO " + codigo, subclase);
            int grupo = Id("insert into taller.catalogo_grupo (descripcion) values (:p0) returning catalogo_grupoid", Unico("GRUPO"));
            int subgrupo = Id("insert into taller.catalogo_subgrupo (catalogo_grupoid, descripcion) values (:p0, :p1) returning catalogo_subgrupoid", grupo, Unico("SUBGRUPO"));
            // This link places the product's subclass under the new subgroup, so the catalogue
            // screens can classify the product into that group and subgroup.
            Valor("insert into taller.t_subclase_catalogo_subgrupo (subclaseid, catalogo_subgrupoid) values (:p0, :p1)", subclase, subgrupo);
            return codigo;
        }

        /// <summary>Fills the vehicle picker (brand, model, engine) the way a user does.</summary>
        private static Action<Form> ElegirVehiculo(int[] v)
        {
            return f =>
            {
                // The action returned runs for every form the dialogs helper reports, so any form
                // other than the catalogue vehicle picker is left alone.
                if (!(f is Galnelin.Bodega.V2.Catalogo.Formas.frmBusquedaPorCatalogo)) return;
                C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "cbxMarca").Value = v[0];
                C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "cbxModelo").Value = v[1];
                // cbxEspecificacion receives v[2], the modelomotorid, after brand and model are
                // set in that order.
                C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "cbxEspecificacion").Value = v[2];
            };
        }

        [Fact]
        public void CatalogoAgregaCadaVehiculoPorProductoSinDuplicar()
        {
            int[] v = Vehiculo();
            string producto = Producto();
            var grupos = new System.Data.DataTable();
            // The group and subgroup of the product are looked up through its subclass, as
            // Producto linked them; the product code is hex digits only, so it can sit inside the
            // quoted literal.
            using (var c = Program.Conexion())
                new PgSqlDataAdapter(new PgSqlCommand("select sg.catalogo_grupoid, sg.catalogo_subgrupoid from taller.t_subclase_catalogo_subgrupo scs join taller.catalogo_subgrupo sg using (catalogo_subgrupoid) join public.producto p on p.subclaseid = scs.subclaseid where p.codigoproducto = '" + producto + "'", c)).Fill(grupos);
            // The form gets its own connection from Program.Conexion, separate from the one used
            // for the lookup above.
            using (var frm = Abrir(new frmMantenimientoCatalogo(Program.Conexion(), Program.Sucursal, Program.Usuario)))
            using (var d = new Dialogos())
            {
                // First without the optional extra description (left empty), then with one.
                foreach (string adicional in new[] { null, "REEMPLAZO" })
                {
                    // AlAbrir and Respuesta are set before Agregar Vehículo so the picker that
                    // button opens is filled with this vehicle and closed with OK.
                    d.AlAbrir = ElegirVehiculo(v);
                    d.Respuesta = DialogResult.OK;
                    C<Button>(frm, "cmdAgregarVehiculo").PerformClick();
                    var fila = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdProductos").DisplayLayout.Bands[0].AddNew();
                    fila.Cells["codigoproducto"].Value = producto;
                    // Row 0 of grupos holds catalogo_grupoid then catalogo_subgrupoid, the pair
                    // Producto created for this product's subclass.
                    fila.Cells["grupoid"].Value = grupos.Rows[0][0];
                    fila.Cells["subgrupoid"].Value = grupos.Rows[0][1];
                    if (adicional != null) fila.Cells["descripcionadicionalproducto"].Value = adicional;
                    fila.Update();
                    // The picker hook is removed and the answer changed to Yes before saving, so
                    // the save's confirmation prompt is accepted and no picker is filled by
                    // mistake.
                    d.AlAbrir = null;
                    d.Respuesta = DialogResult.Yes;
                    C<Button>(frm, "cmdGuardarCambios").PerformClick();
                    Assert.Contains(d.Vistos, x => x.Contains("ingresados a catalogo"));
                }
                // A second save with no product rows added shows the "at least one product"
                // message.
                C<Button>(frm, "cmdGuardarCambios").PerformClick();
                Assert.Contains(d.Vistos, x => x.Contains("al menos un producto"));
            }
            // string_agg joins the extra descriptions of every catalogue row for this product and
            // engine with commas, skipping nulls. Two rows '' and 'REEMPLAZO' would give
            // ",REEMPLAZO" and fail, so the expected text allows only the second pass's
            // description beside any null one.
            Assert.Equal("REEMPLAZO", Valor("select string_agg(descripcion_adicional_producto, ',') from taller.catalogo where codigoproducto = :p0 and modelomotorid = :p1", producto, v[2]));
        }

        [Fact]
        public void CatalogoBorraLosProductosMarcadosDeUnVehiculo()
        {
            int[] v = Vehiculo();
            string producto = Producto();
            string otro = Producto();
            // One statement seeds two catalogue rows on the same engine, :p2 reused in both
            // tuples: the product to delete with 'NGK' and the other with an empty extra
            // description.
            Valor("insert into taller.catalogo (codigoproducto, modelomotorid, descripcion_adicional_producto, clasificacion_item_catalogo) values (:p0, :p2, 'NGK', '1'), (:p1, :p2, '', '1')", producto, otro, v[2]);
            using (var frm = Abrir(new frmMantenimientoCatalogo(Program.Conexion(), Program.Sucursal, Program.Usuario)))
            using (var d = new Dialogos())
            {
                var pestanas = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "ultraTabControl1");
                // Tabs[1] is the second tab by index, where Agregar2 and Guardar2 work on the
                // products of one vehicle.
                pestanas.SelectedTab = pestanas.Tabs[1];
                d.Respuesta = DialogResult.Yes;
                // Guardar2 before any vehicle is loaded checks the empty case: the screen reports
                // there is nothing to delete.
                C<Button>(frm, "cmdGuardar2").PerformClick();
                Assert.Contains(d.Vistos, x => x.Contains("No hay datos en que borrar"));

                // The vehicle picker opened by Agregar2 is filled with this vehicle and closed
                // with OK.
                d.AlAbrir = ElegirVehiculo(v);
                d.Respuesta = DialogResult.OK;
                C<Button>(frm, "cmdAgregar2").PerformClick();
                var productos = C<System.Data.DataSet>(frm, "dsCatalogoProducto2").Tables["listadoproductosvehiculos"];
                // Exactly two rows means the list holds the two seeded entries of this fresh
                // engine and nothing else.
                Assert.Equal(2, productos.Rows.Count);
                // Only the first product is marked; the borrar column is set on the DataRow
                // itself, the data the save reads, not on a grid cell.
                foreach (System.Data.DataRow fila in productos.Rows)
                    if ((string)fila["codigoproducto"] == producto) fila["borrar"] = true;
                d.AlAbrir = null;
                d.Respuesta = DialogResult.Yes;
                // Yes answers the delete confirmation, so the marked row is removed and the
                // unmarked one kept.
                C<Button>(frm, "cmdGuardar2").PerformClick();
                Assert.Contains(d.Vistos, x => x.Contains("realizado satisfactoriamente"));
            }
            // Zero rows for the marked product and one for the other show that only marked rows
            // were deleted.
            Assert.Equal(0L, Valor("select count(*) from taller.catalogo where codigoproducto = :p0", producto));
            Assert.Equal(1L, Valor("select count(*) from taller.catalogo where codigoproducto = :p0", otro));
        }

        /// <summary>A work order on a vehicle of the given engine, invoiced today in the branch with the product.</summary>
        private static void Venta(int[] v, string producto)
        {
            // The client key is 15 hex characters of a GUID; the invoice number below is made the
            // same way.
            string cliente = Guid.NewGuid().ToString("N").Substring(0, 15);
            Valor("insert into taller.cliente (clienteid) values (:p0)", cliente);
            // The specification reuses Especificacion, so the part tables must already hold at
            // least one row each for its min() subqueries.
            int especificacion = Especificacion(v, "1.6 L4");
            int vehiculo = Id("insert into taller.vehiculo (clienteid, especificacionid, placa) values (:p0, :p1, 'PCT0001') returning vehiculoid", cliente, especificacion);
            // The work order is filed in Program.Sucursal, the same branch the invoice and the
            // catalogue-building screen use.
            int orden = Id("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal) values (:p0, :p1, :p2) returning ordentrabajoid", cliente, vehiculo, Program.Sucursal);
            string factura = Guid.NewGuid().ToString("N").Substring(0, 15);
            Valor("insert into public.facturas (numerofactura, sucursal, ordentrabajoid) values (:p0, :p1, :p2)", factura, Program.Sucursal, orden);
            // One invoice line of the product, quantity 1 at price 100, tied to the invoice and
            // the work order, is what lets the sales search find this product for this vehicle.
            Valor("insert into public.facturasdetalle (numerofactura, sucursal, codigoproducto, cantidad, precioventa, ordentrabajoid) values (:p0, :p1, :p2, 1, 100, :p3)", factura, Program.Sucursal, producto, orden);
        }

        [Fact]
        public void CrearCatalogoDesdeLasVentasGuardaLosElegidos()
        {
            int[] v = Vehiculo();
            string producto = Producto();
            Venta(v, producto);
            using (var frm = Abrir(new frmCrearCatalogo(Program.ConnectionString, Program.Sucursal)))
            using (var d = new Dialogos())
            {
                // The search range runs from yesterday to today, so it covers an invoice of today.
                C<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "cbxDesde").Value = DateTime.Today.AddDays(-1);
                C<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "cbxHasta").Value = DateTime.Today;
                C<Button>(frm, "cmdBuscar").PerformClick();
                var filas = C<System.Data.DataSet>(frm, "dsCatalogo1").Tables["catalogo"];
                // DataTable.Select filters the loaded rows by product code; Assert.Single fails
                // unless the sale produced exactly one row and returns it.
                var fila = Assert.Single(filas.Select("codigoproducto = '" + producto + "'"));
                // The boxed int v[2] equals the cell only if the column holds an Int32, so this
                // also checks the column's type as well as the engine found.
                Assert.Equal(v[2], fila["modelomotorid"]);
                // operar marks the row as one the user chose to file in the catalogue.
                fila["operar"] = true;
                // Another user files the same pair meanwhile: it must not be filed twice.
                Valor("insert into taller.catalogo (codigoproducto, modelomotorid, descripcion_adicional_producto) values (:p0, :p1, '')", producto, v[2]);
                // The save runs after the direct insert, so the same product and engine already
                // have a catalogue row when Guardar handles the chosen row.
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, x => x.Contains("se guardaron"));
            }
            // A count of 1 shows the chosen pair was not filed a second time beside the row
            // inserted meanwhile.
            Assert.Equal(1L, Valor("select count(*) from taller.catalogo where codigoproducto = :p0 and modelomotorid = :p1", producto, v[2]));
        }

        [Fact]
        public void CrearCatalogoReagrupaUnaSubclase()
        {
            int[] v = Vehiculo();
            string producto = Producto();
            string otro = Producto();
            Venta(v, producto);
            Venta(v, otro);
            // The subclass is read from the first product, since Producto gave it a random
            // subclass of its own.
            int subclase = Id("select subclaseid from public.producto where codigoproducto = :p0", producto);
            int grupo = Id("insert into taller.catalogo_grupo (descripcion) values (:p0) returning catalogo_grupoid", Unico("GRUPO"));
            int subgrupo = Id("insert into taller.catalogo_subgrupo (catalogo_grupoid, descripcion) values (:p0, :p1) returning catalogo_subgrupoid", grupo, Unico("SUBGRUPO"));
            // The new group and subgroup exist before the form opens, and every message the form
            // shows is answered Yes by the helper's default.
            using (var frm = Abrir(new frmCrearCatalogo(Program.ConnectionString, Program.Sucursal)))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                C<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "cbxDesde").Value = DateTime.Today.AddDays(-1);
                C<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "cbxHasta").Value = DateTime.Today;
                C<Button>(frm, "cmdBuscar").PerformClick();
                // The grid sits inside the cDetalleCatalogo1 control, so C is applied twice, first
                // to the form and then to that control.
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(C<Control>(frm, "cDetalleCatalogo1"), "grdData");
                Infragistics.Win.UltraWinGrid.UltraGridRow fila = null, siguiente = null;
                foreach (var r in grid.Rows)
                {
                    // Rows are matched by product code; both products were sold on the same
                    // vehicle, so both appear in the search.
                    if ((string)r.Cells["codigoproducto"].Value == producto) fila = r;
                    if ((string)r.Cells["codigoproducto"].Value == otro) siguiente = r;
                }
                // The user moves the product to the new group and subgroup, then leaves the row.
                grid.ActiveRow = fila;
                // The description cells are given the new group and subgroup keys as text.
                fila.Cells["descripcion_grupo"].Value = grupo.ToString();
                fila.Cells["descripcion_subgrupo"].Value = subgrupo.ToString();
                // Committing the edited row is what saves the reclassification; the message and
                // the link row are checked right after, without any Guardar click.
                fila.Update();
                Assert.Contains(d.Vistos, x => x.Contains("guardado los cambios satisfactoriamente"));
                // One link from the product's subclass to the new subgroup proves the row edit
                // reached t_subclase_catalogo_subgrupo.
                Assert.Equal(1L, Valor("select count(*) from taller.t_subclase_catalogo_subgrupo where subclaseid = :p0 and catalogo_subgrupoid = :p1", subclase, subgrupo));

            }
        }

        [Fact]
        public void EspecificacionBorrarTrasVolverAlListadoBorraLaFilaElegida()
        {
            int[] v = Vehiculo();
            // Seven inserts in one command text give every part table at least one row for
            // Especificacion's min() subqueries; the scalar result is ignored.
            Valor("insert into taller.vehiculotransmision (descripcion) values ('MANUAL'); insert into taller.vehiculotrenmanejo (descripcion) values ('FWD'); insert into taller.vehiculofrenos (descripcion) values ('DISCO'); " +
                "insert into taller.vehiculodireccion (descripcion) values ('HIDRAULICA'); insert into taller.vehiculoinyeccion (descripcion) values ('MPFI'); insert into taller.vehiculosuspencion_d (descripcion) values ('MCPHERSON'); " +
                "insert into taller.vehiculosuspencion_t (descripcion) values ('EJE')");
            // Two specifications of the same vehicle, told apart only by their engine texts "A"
            // and "B".
            int a = Especificacion(v, "A");
            int b = Especificacion(v, "B");
            using (var frm = Abrir(new frmEspecificacionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEspecs");
                var tab = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "utTab");
                // Looks up the list row of a given especificacionid; it returns null when no row
                // has it.
                Func<int, Infragistics.Win.UltraWinGrid.UltraGridRow> fila = id =>
                {
                    foreach (var r in grid.Rows) if (Convert.ToInt32(r.Cells["especificacionid"].Value) == id) return r;
                    return null;
                };
                // Specification a is selected and opened on the edit tab first, so the form has a
                // row loaded when the user goes back to the list.
                grid.ActiveRow = fila(a);
                tab.SelectedTab = tab.Tabs["agregar_modificar"];
                tab.SelectedTab = tab.Tabs["listado"];
                // Back on the list, b becomes the selected row; Borrar must act on it, not on a,
                // which was opened last.
                grid.ActiveRow = fila(b);
                // Yes from the helper answers the delete confirmation.
                C<Button>(frm, "cmdBorrar").PerformClick();
            }
            // b is gone and a still exists, so the delete used the row chosen in the list.
            Assert.Equal(0L, Valor("select count(*) from taller.especificacion where especificacionid = :p0", b));
            Assert.Equal(1L, Valor("select count(*) from taller.especificacion where especificacionid = :p0", a));
        }

        [Fact]
        public void MecanicoNuevoSeLigaAUnEmpleado()
        {
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            // The employee is filed in Program.Sucursal, the branch the mechanics screen is opened
            // for.
            Valor("insert into public.empleados (codigoempleado, sucursal, primernombre, primerapellido, numeroidentidad, departamento) values (:p0, :p1, 'JUAN', 'PEREZ', '0801199900001', '02')", codigo, Program.Sucursal);
            using (var frm = Abrir(new frmMantenimiento_Mecanicos_Taller(Program.Conexion(), Program.Sucursal)))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                // The validating handler is run as the combo would run it, with the form as sender
                // and a fresh CancelEventArgs.
                H(frm, "cmbMecanico_Validating", frm, new System.ComponentModel.CancelEventArgs());
                C<Control>(frm, "txt_codigoempleado").Text = codigo;
                // Llenar datos loads the employee's data for the code typed before it; Agregar is
                // clicked only after a category is chosen.
                C<Button>(frm, "cmdLlenardatos").PerformClick();
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cmbCategoriaMecanico").Value = "A";
                C<Button>(frm, "cmdAgregar").PerformClick();
                Assert.Contains(d.Vistos, x => x.Contains("satisfactoriamente el Mecanico"));
            }
            // The mechanic row carries the employee's name, identity number and the category:
            // "JUAN PEREZ" plus "0801199900001" plus "A".
            Assert.Equal("JUAN PEREZ 0801199900001 A", Valor("select nombre || ' ' || cedula || ' ' || categoria from taller.mecanico where codigoempleado = :p0", codigo));
            // Adding a mechanic also files the employee in area_servicio.empleados_taller, one row
            // for this code.
            Assert.Equal(1L, Valor("select count(*) from area_servicio.empleados_taller where codigo_empleado = :p0", codigo));
        }

        [Fact]
        public void MecanicoSinEmpleadoNoSeGuarda()
        {
            // The whole mecanico table is counted before and after the attempt.
            object antes = Valor("select count(*) from taller.mecanico");
            using (var frm = Abrir(new frmMantenimiento_Mecanicos_Taller(Program.Conexion(), Program.Sucursal)))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                H(frm, "cmbMecanico_Validating", frm, new System.ComponentModel.CancelEventArgs());
                // An empty employee code leads to the message asking for one, and nothing is
                // inserted.
                C<Control>(frm, "txt_codigoempleado").Text = "";
                C<Button>(frm, "cmdAgregar").PerformClick();
                Assert.Contains(d.Vistos, x => x.Contains("Debe asociar un codigo de empleado"));
            }
            Assert.Equal(antes, Valor("select count(*) from taller.mecanico"));
        }

        [Fact]
        public void TiempoYManoDeObraSeAsignanALasSubclasesMostradas()
        {
            // A two-character family and a six-character remainder from separate GUIDs,
            // upper-cased hex digits.
            string familia = Guid.NewGuid().ToString("N").Substring(0, 2).ToUpper();
            string resto = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            // The product code has the form family-remainder-01, for example "AB-12CD34-01".
            string producto = familia + "-" + resto + "-01";
            string manoObra = Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper();
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'PASTILLA'), (:p1, 'MANO DE OBRA FRENOS')", producto, manoObra);
            using (var frm = Abrir(new Galnelin.WorkShop.Mantenimiento_Tiempo_Operacion_Taller.frmMantenimientoTiempoOperacionTaller(Program.Conexion())))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                C<Control>(frm, "txtFamilia").Text = familia;
                // The category searched for is the first two characters of the remainder.
                C<Control>(frm, "txtCategoria").Text = resto.Substring(0, 2);
                C<Button>(frm, "cmdBuscar").PerformClick();
                // The time typed as "1.5" is applied to the subclasses the search shows.
                C<Control>(frm, "txtSuma").Text = "1.5";
                C<Button>(frm, "cmdActualizaTiempos").PerformClick();
                C<Control>(frm, "txtManoObra").Text = manoObra;
                // The labour code is applied to the same subclasses the search showed.
                C<Button>(frm, "cmdActualizaManoObra").PerformClick();

                // A labour code that no product has: the screen reports an error instead of
                // saving.
                C<Control>(frm, "txtManoObra").Text = "NOEXISTE" + manoObra;
                C<Button>(frm, "cmdActualizaManoObra").PerformClick();
                Assert.Contains(d.Vistos, x => x.Contains("Error al intentar actualizar la mano de obra"));
            }
            // The remainder splits into category, class and subclass, two characters each:
            // remainder "12CD34" gives "12", "CD" and "34". The expected text shows the time
            // stored as 1.50 and the first, existing labour code kept after the failed second
            // update.
            Assert.Equal("1.50 " + manoObra, Valor("select tiempo || ' ' || codigo_servicio from taller.tiempo_operacion_subclase where familia = :p0 and categoria = :p1 and clase = :p2 and subclase = :p3",
                familia, resto.Substring(0, 2), resto.Substring(2, 2), resto.Substring(4, 2)));
        }

        [Fact]
        public void EspecificacionGenericaSeArmaPasoAPasoYSeReusa()
        {
            // The brand name is unique, so the generic-specification view can be queried by it
            // alone at the end.
            string marca = Unico("GEN");
            int[] v = Vehiculo();
            Valor("insert into taller.vehiculotransmision (descripcion) values ('MANUAL'); insert into taller.vehiculotrenmanejo (descripcion) values ('FWD'); insert into taller.vehiculofrenos (descripcion) values ('DISCO'); " +
                "insert into taller.vehiculodireccion (descripcion) values ('HIDRAULICA'); insert into taller.vehiculoinyeccion (descripcion) values ('MPFI'); insert into taller.vehiculosuspencion_d (descripcion) values ('MCPHERSON'); " +
                "insert into taller.vehiculosuspencion_t (descripcion) values ('EJE')");
            // An existing specification of another vehicle, engine text "2.0 L4", sits beside the
            // generic one the screen builds.
            Especificacion(v, "2.0 L4");
            // Each call opens a new instance of the screen, so the build and the reuse run on
            // separate windows.
            Func<Galnelin.WorkShop.Especificaciones_genricas.frmEspecificacionesGenericasActualizar> abrir = () => Abrir(new Galnelin.WorkShop.Especificaciones_genricas.frmEspecificacionesGenericasActualizar(Program.Conexion(), 0));
            // Fills the fields in the order a user tabs through them, running each Validated
            // handler where the screen acts on one step before the next is filled.
            Action<Form> llenar = frm =>
            {
                C<Control>(frm, "cmbMarca").Text = marca;
                C<Control>(frm, "cmbVersion").Text = "V";
                H(frm, "cmbMarca_Validated", frm, EventArgs.Empty);
                C<Control>(frm, "cmbModelo").Text = "SEDANITA";
                H(frm, "cmbModelo_Validated", frm, EventArgs.Empty);
                C<Control>(frm, "cmbAnio").Text = "2016";
                C<Control>(frm, "cmbEstilo").Text = "SEDAN";
                H(frm, "cmbEstilo_Validated", frm, EventArgs.Empty);
                C<Control>(frm, "txtCilindraje").Text = "1.6";
                C<Control>(frm, "cmbPosicion").Text = "L";
                C<Control>(frm, "txtNCilindraje").Text = "4";
                C<Control>(frm, "txtNMotor").Text = "DOHC";
                // The engine text is assembled from displacement, position, cylinder count and
                // name; the messages checked later expect "1.6 L4 DOHC".
                H(frm, "cmbMotor_Validated", frm, EventArgs.Empty);
                C<Control>(frm, "cmbTransmision").Text = "MANUAL";
                C<Control>(frm, "cmbTraccion").Text = "4X2";
                H(frm, "cmbTraccion_Validated", frm, EventArgs.Empty);
                C<Control>(frm, "cmbFrenos").Text = "DISCO";
                C<Control>(frm, "cmbSuspensionD").Text = "MCPHERSON";
                C<Control>(frm, "cmbSuspensionT").Text = "EJE";
                C<Control>(frm, "cmbDireccion").Text = "HIDRAULICA";
                C<Control>(frm, "cmbInyeccion").Text = "MPFI";
                C<Control>(frm, "cmbTrenManejo").Text = "FWD";
                C<Control>(frm, "cmbEnergia").Text = "GASOLINA";
                C<Control>(frm, "cmbTipoSuspec").Text = "NINGUNA";
            };
            // Set by the hook when the confirmation form appears; it stays null if that form never
            // opens, and the IsDisposed check then throws.
            Form confirmacion = null;
            using (var d = new Dialogos(DialogResult.Yes))
            {
                using (var frm = abrir())
                {
                    llenar(frm);
                    // Validating the last field, with every prompt answered Yes, runs the screen's
                    // step after the form is complete.
                    H(frm, "cmbTipoSuspec_Validated", frm, EventArgs.Empty);
                    // From here on the helper answers OK, and the hook presses Aceptar on the
                    // confirmation form when it appears.
                    d.Respuesta = DialogResult.OK;
                    d.AlAbrir = f =>
                    {
                        // The user presses Guardar on the confirmation; its own message box is answered too.
                        if (f is Galnelin.WorkShop.Especificaciones_genricas.frmEspecificacionConfirmacion)
                            using (var d2 = new Dialogos()) { confirmacion = f; C<Button>(f, "cmdAceptar").PerformClick(); d.Vistos.AddRange(d2.Vistos); }
                    };
                    // Guardar opens the confirmation; the inner helper d2 collects the messages
                    // raised while Aceptar runs, and they are copied into d.Vistos so the checks
                    // below see them.
                    C<Button>(frm, "cmdGuardar").PerformClick();
                }
                // The confirmation form is closed and disposed by the time Guardar returns.
                Assert.True(confirmacion.IsDisposed);
                Assert.Contains(d.Vistos, x => x.Contains("Creo la marca"));
                Assert.Contains(d.Vistos, x => x.Contains("Creo el motor 1.6 L4 DOHC"));
                // The view row for this brand holds the engine, the brakes and the suspension kind
                // filled in above.
                Assert.Equal("1.6 L4 DOHC DISCO NINGUNA", Valor("select g.motor || ' ' || g.frenos || ' ' || g.tipo from taller.v_especificacion_generica g where g.marca = :p0", marca));

                // Messages, hook and answer are reset, so the second pass's checks see only what
                // the second window shows.
                d.Vistos.Clear();
                d.AlAbrir = null;
                d.Respuesta = DialogResult.Yes;
                using (var frm = abrir())
                {
                    llenar(frm);
                    d.Respuesta = DialogResult.OK;
                    // The answer is OK while the last field is validated on the second window, the
                    // point where the screen checks for an existing match.
                    H(frm, "cmbTipoSuspec_Validated", frm, EventArgs.Empty);
                }
                // The second pass creates nothing, and the screen reports that the specification
                // already exists.
                Assert.DoesNotContain(d.Vistos, x => x.Contains("Creo"));
                Assert.Contains(d.Vistos, x => x.Contains("ya existe"));
            }
            // One view row for the brand shows the reuse made no second generic specification.
            Assert.Equal(1L, Valor("select count(*) from taller.v_especificacion_generica g where g.marca = :p0", marca));
        }

        [Fact]
        public void PropiedadesAdicionalesDeUnaEspecificacionSeGuardanConSuTipoNuevo()
        {
            int[] v = Vehiculo();
            Valor("insert into taller.vehiculotransmision (descripcion) values ('MANUAL'); insert into taller.vehiculotrenmanejo (descripcion) values ('FWD'); insert into taller.vehiculofrenos (descripcion) values ('DISCO'); " +
                "insert into taller.vehiculodireccion (descripcion) values ('HIDRAULICA'); insert into taller.vehiculoinyeccion (descripcion) values ('MPFI'); insert into taller.vehiculosuspencion_d (descripcion) values ('MCPHERSON'); " +
                "insert into taller.vehiculosuspencion_t (descripcion) values ('EJE')");
            // The specification whose extra properties are edited; the form is shown it through
            // the selection control below.
            int especificacion = Especificacion(v, "1.6 L4");
            string tipo = Unico("COLOR");
            // One connection serves both the properties screen and the property-kinds screen; it
            // is disposed last, after the forms and the helper.
            using (PgSqlConnection conexion = Program.Conexion())
            using (var frm = Abrir(new frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos(conexion)))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                // The user picks the specification step by step and confirms it with Return.
                var sel = C<Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion>(frm, "cEspecificacionSeleccion1");
                // The brand combo takes the brand's text, so its name is read back from the
                // database by marcaid.
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(sel, "cbxMarca").Value = Valor("select marca from taller.marca where marcaid = :p0", v[0]);
                C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(sel, "cbxVersion").Value = "V";
                C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(sel, "cbxAnio").Value = 2015;
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(sel, "cbxModelo").Value = v[1];
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(sel, "cmbMotor").Value = v[2];
                // The suspension validating handler runs as the control would, before the
                // specification is chosen.
                H(sel, "cmbSuspencion_Validating", sel, new System.ComponentModel.CancelEventArgs());
                sel.cbxEspecificaciones.Value = especificacion;
                // Return in the specification combo confirms the choice, after which Modificar is
                // enabled.
                H(sel, "cbxEspecificaciones_KeyDown", sel.cbxEspecificaciones, new KeyEventArgs(Keys.Return));
                Assert.True(C<Button>(frm, "cmdModificar").Enabled);

                // A new kind of property, made in the screen that "Crear Nuevo Tipo de Propiedad" opens; once
                // that screen is closed the new kind can be picked.
                using (var tipos = new frmMantenimientoTiposPropiedades(conexion))
                {
                    // The property-kinds screen is created but never shown; its grid row is added
                    // and committed directly.
                    var fila = C<Infragistics.Win.UltraWinGrid.UltraGrid>(tipos, "grdDetalle").DisplayLayout.Bands[0].AddNew();
                    fila.Cells["descripcion"].Value = tipo;
                    fila.Update();
                }
                // The key of the new kind is read from the database, which shows that committing
                // its grid row saved it.
                int propiedad = Id("select propiedadid from taller.especificacion_propiedades_tipos where descripcion = :p0", tipo);
                // The new kind exists before this click, so the properties grid opened here can
                // offer it.
                C<Button>(frm, "cmdAgregarNuevaPropiedad").PerformClick();

                // The grid opens on its add row: the property without a value is refused, then completed.
                var nueva = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdDetalle").ActiveRow;
                // The row gets only the kind and no value at first; committing it brings the
                // value-required message.
                nueva.Cells["propiedadid"].Value = propiedad;
                nueva.Update();
                Assert.Contains(d.Vistos, x => x.Contains("Debe ingresar el valor"));
                nueva.Cells["valor"].Value = "ROJO";
                nueva.Update();
                // With the value filled in and committed, Modificar saves the property and reports
                // it.
                C<Button>(frm, "cmdModificar").PerformClick();
                Assert.Contains(d.Vistos, x => x.Contains("Propiedades salvadas"));

                // Another brand picked clears the specification: Modificar is refused with its message.
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(sel, "cbxMarca").Value = "OTRA";
                // The brand combo set to a brand with no specification clears the selection, so
                // Modificar is refused with a message instead of saving.
                C<Button>(frm, "cmdModificar").PerformClick();
                Assert.Contains(d.Vistos, x => x.Contains("Debe seleccionar una especificación"));
                // Errores stays empty through the whole sequence.
                Assert.Empty(d.Errores);
            }
            // The stored value is read through the kind's unique description, so only this test's
            // property row is matched.
            Assert.Equal("ROJO", Valor("select valor from taller.especificacion_otras_propiedades p join taller.especificacion_propiedades_tipos t using (propiedadid) where p.especificacionid = :p0 and t.descripcion = :p1", especificacion, tipo));
        }

        [Fact]
        public void MarcaSinNombreNoSeGuarda()
        {
            // Whole-table count of brands before the attempt, compared after the form closes.
            object antes = Valor("select count(*) from taller.marca");
            using (var frm = Abrir(new frmMarcaMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                // An empty name with Nuevo leads to the could-not-save message and no new row.
                C<Control>(frm, "txtDescripcion").Text = "";
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("No se pudieron guardar"));
            }
            Assert.Equal(antes, Valor("select count(*) from taller.marca"));
        }

        /// <summary>Borrar from the list tab of a freshly opened Modelos window deletes the model picked.</summary>
        [Fact]
        public void ModeloBorradoDesdeElListadoDeUnaVentanaNueva()
        {
            int marca = Id("insert into taller.marca (marca, version) values (:p0, 'V') returning marcaid", Unico("MARCA"));
            int modelo = Id("insert into taller.modelo (marcaid, modelo, anio, estilo) values (:p0, :p1, 2015, 'SEDAN') returning modeloid", marca, Unico("MODELO"));
            using (var frm = Abrir(new frmModeloMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                // The user clicks the model's row in the list, then Borrar, and answers Sí.
                DataGridView vista = C<Control>(frm, "grdMarcas").Controls.OfType<DataGridView>().First();
                // CurrentCell is set to the row's first visible cell because a hidden cell cannot
                // be made current; the loop leaves the model's row selected.
                foreach (DataGridViewRow fila in vista.Rows)
                    if (Convert.ToInt32(fila.Cells["modeloid"].Value) == modelo) vista.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // DoEvents lets the selection-change events run before Borrar reads the selected
                // row.
                Application.DoEvents();
                C<Button>(frm, "cmdBorrar").PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // The model key is gone, so Borrar deleted the row selected in the list.
            Assert.Equal(0L, Valor("select count(*) from taller.modelo where modeloid = :p0", modelo));
        }

        /// <summary>An area edited and saved, then the edit tab opened with no row chosen: saving adds no copy of it.</summary>
        [Fact]
        public void AreaGuardadaNoSeCopiaAlAbrirLaFichaSinFila()
        {
            string nombre = Unico("AREA");
            int area = Id("insert into taller.areaservicio (descripcion) values (:p0) returning areaservicioid", nombre);
            using (var frm = Abrir(new frmAreaServicioMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                // The area is selected in the list, then opened on the edit tab and saved
                // unchanged.
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdAreas");
                var tabs = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "utTab");
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in grid.Rows)
                    if (Convert.ToInt32(r.Cells["areaservicioid"].Value) == area) grid.ActiveRow = r;
                tabs.SelectedTab = tabs.Tabs["agregar_modificar"];
                C<Button>(frm, "cmdGuardar").PerformClick();
                // With no row active the edit tab is opened again and Guardar clicked a second
                // time.
                grid.ActiveRow = null;
                tabs.SelectedTab = tabs.Tabs["agregar_modificar"];
                C<Button>(frm, "cmdGuardar").PerformClick();
            }
            // Still one area with this name: neither save added a copy of the area opened before.
            Assert.Equal(1L, Valor("select count(*) from taller.areaservicio where descripcion = :p0", nombre));
        }

        /// <summary>A position typed that is none of the list's: the inspection is not saved, and the save does not fail.</summary>
        [Fact]
        public void InspeccionConPosicionEscritaFueraDeLaListaNoSeGuarda()
        {
            string nombre = Unico("INSPECCION");
            using (var frm = Abrir(new frmInspeccionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Control>(frm, "txtDescripcion").Text = nombre;
                // Text typed into the combo that matches none of its items, rather than a Value
                // from the list.
                C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(frm, "cbxPosicion").Text = "Lateral";
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("posicion"));
            }
            // No inspection with this name: the save was refused with the position message.
            Assert.Equal(0L, Valor("select count(*) from taller.inspeccion where descripcion = :p0", nombre));
        }

        [Fact]
        public void RazonSinNotasSeAbreParaEditar()
        {
            int area = Id("insert into taller.areaservicio (descripcion) values (:p0) returning areaservicioid", Unico("AREA"));
            string nombre = Unico("RAZON");
            int razon = Id("insert into taller.razon (areaservicioid, descripcion) values (:p0, :p1) returning razonid", area, nombre);
            using (var frm = Abrir(new frmRazonMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdRazones");
                // Single throws unless exactly one list row has this razonid, the reason seeded
                // with no notes.
                grid.ActiveRow = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["razonid"].Value) == razon);
                var tabs = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "utTab");
                tabs.SelectedTab = tabs.Tabs["agregar_modificar"];
                // Opening the reason for editing raises no error and shows its description.
                Assert.Empty(d.Errores);
                Assert.Equal(nombre, C<Control>(frm, "txtDescripcion").Text);
            }
        }

        [Fact]
        public void TiempoVacioNoSeAsignaALasSubclases()
        {
            // Family and remainder are fresh hex codes, so the search below matches only the
            // product inserted here.
            string familia = Guid.NewGuid().ToString("N").Substring(0, 2).ToUpper();
            string resto = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'PASTILLA')", familia + "-" + resto + "-01");
            using (var frm = Abrir(new Galnelin.WorkShop.Mantenimiento_Tiempo_Operacion_Taller.frmMantenimientoTiempoOperacionTaller(Program.Conexion())))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                C<Control>(frm, "txtFamilia").Text = familia;
                C<Control>(frm, "txtCategoria").Text = resto.Substring(0, 2);
                C<Button>(frm, "cmdBuscar").PerformClick();
                // The time field is left empty before applying times to the subclasses.
                C<Control>(frm, "txtSuma").Text = "";
                C<Button>(frm, "cmdActualizaTiempos").PerformClick();
                // The screen asks for the time first instead of applying an empty one.
                Assert.Contains(d.Vistos, x => x.Contains("Tiene que Ingresar la hora primero"));
            }
            // No time row exists for this family and category, so nothing was applied.
            Assert.Equal(0L, Valor("select count(*) from taller.tiempo_operacion_subclase where familia = :p0 and categoria = :p1", familia, resto.Substring(0, 2)));
        }

        [Fact]
        public void ModeloF9EnElListadoNoGuarda()
        {
            object antes = Valor("select count(*) from taller.modelo");
            using (var frm = Abrir(new frmModeloMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                // F9 is sent through the form's key handler while the list is shown, without
                // Nuevo.
                H(frm, "frmModeloMantenimiento_KeyDown", frm, new KeyEventArgs(Keys.F9));
                Assert.Empty(d.Errores);
                // Nothing is shown and nothing fails when F9 arrives with nothing being edited.
                Assert.Empty(d.Vistos);
            }
            // The model count is unchanged, so F9 saved nothing.
            Assert.Equal(antes, Valor("select count(*) from taller.modelo"));
        }

        [Fact]
        public void ServicioGuardaLaInspeccionQueNoSeBorroTrasUnNo()
        {
            int area = Id("insert into taller.areaservicio (descripcion) values (:p0) returning areaservicioid", Unico("AREA"));
            int a = Id("insert into taller.inspeccion (descripcion) values (:p0) returning inspeccionid", Unico("INSP"));
            int b = Id("insert into taller.inspeccion (descripcion) values (:p0) returning inspeccionid", Unico("INSP"));
            string nombre = Unico("SERVICIO");
            // Every prompt is answered No, including the one raised by the row deletion below.
            using (var frm = Abrir(new frmServicioMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos(DialogResult.No))
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxArea").Value = area;
                C<Control>(frm, "txtDescripcion").Text = nombre;
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdInspecciones");
                foreach (int inspeccion in new[] { a, b })
                {
                    // Both inspections are added as committed grid rows of the new service.
                    var fila = grid.DisplayLayout.Bands[0].AddNew();
                    fila.Cells["inspeccionid"].Value = inspeccion;
                    fila.Update();
                }
                // the user asks to delete the first one, then answers No
                grid.Rows[0].Delete();
                // Two rows remain because the deletion of the first was answered No.
                Assert.Equal(2, grid.Rows.Count);
                // Guardar then saves the service with both inspections still in its grid.
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // The links are read back ordered by key and joined with commas; the expected text
            // lists a before b, for example "41,42".
            Assert.Equal(a + "," + b, Valor("select string_agg(si.inspeccionid::text, ',' order by si.inspeccionid) from taller.servicio s join taller.t_servicio_inspeccion si using (servicioid) where s.descripcion = :p0", nombre));
        }

        /// <summary>
        /// Especificaciones: Nuevo, a model picked and Guardar clicked with the other lists left empty: the
        /// screen asks for them (no error) and saves nothing.
        /// </summary>
        [Fact]
        public void EspecificacionNuevaConListasVaciasNoSeGuarda()
        {
            int[] v = Vehiculo();
            using (var frm = Abrir(new frmEspecificacionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                // No list row active, so Nuevo starts from a blank specification.
                C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEspecs").ActiveRow = null;
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxModelo").Value = v[1];
                C<Control>(frm, "cbxMotor").Text = "1.6 L4";
                // Only the model and engine are set; Guardar meets the part lists left unselected.
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, x => x.Contains("sin seleccionar"));
            }
            // No specification exists for the fresh model, so nothing was saved.
            Assert.Equal(0L, Valor("select count(*) from taller.especificacion where modeloid = :p0", v[1]));
        }

        /// <summary>
        /// Especificaciones: a specification saved without a weight (as the vehicle screen saves them) opens on
        /// Agregar/Modificar with its parts, and is saved again from there.
        /// </summary>
        [Fact]
        public void EspecificacionSinPesoSeAbreYSeGuarda()
        {
            int[] v = Vehiculo();
            Valor("insert into taller.vehiculotransmision (descripcion) values ('MANUAL'); insert into taller.vehiculotrenmanejo (descripcion) values ('FWD'); insert into taller.vehiculofrenos (descripcion) values ('DISCO'); " +
                "insert into taller.vehiculodireccion (descripcion) values ('HIDRAULICA'); insert into taller.vehiculoinyeccion (descripcion) values ('MPFI'); insert into taller.vehiculosuspencion_d (descripcion) values ('MCPHERSON'); " +
                "insert into taller.vehiculosuspencion_t (descripcion) values ('EJE')");
            int especificacion = Especificacion(v, "1.6 L4");
            // The weight is cleared after creation, giving a specification that has no weight.
            Valor("update taller.especificacion set peso = null where especificacionid = :p0", especificacion);
            using (var frm = Abrir(new frmEspecificacionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEspecs");
                // The specification is selected in the list before the edit tab is opened, so the
                // tab loads it.
                foreach (var r in grid.Rows) if (Convert.ToInt32(r.Cells["especificacionid"].Value) == especificacion) grid.ActiveRow = r;
                var tab = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "utTab");
                tab.SelectedTab = tab.Tabs["agregar_modificar"];
                // DoEvents lets the tab change load the specification's fields before they are
                // read.
                Application.DoEvents();
                // The model combo shows the specification's model, so the load succeeded despite
                // the missing weight.
                Assert.Equal(v[1], Convert.ToInt32(C<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cbxModelo").Value));
                C<Control>(frm, "cbxTraccion").Text = "4X4";
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, x => x.Contains("se guardaron"));
            }
            // The new traction value reached the database, so the save from the edit tab worked.
            Assert.Equal("4X4", Valor("select traccion from taller.especificacion where especificacionid = :p0", especificacion));
        }

        /// <summary>The Borrar tab lists the products of a vehicle whose entry carries no extra description.</summary>
        [Fact]
        public void CatalogoListaProductoSinDescripcionAdicional()
        {
            int[] v = Vehiculo();
            string producto = Producto();
            // The catalogue row omits descripcion_adicional_producto, so it has no extra
            // description.
            Valor("insert into taller.catalogo (codigoproducto, modelomotorid, clasificacion_item_catalogo) values (:p0, :p1, '1')", producto, v[2]);
            using (var frm = Abrir(new frmMantenimientoCatalogo(Program.Conexion(), Program.Sucursal, Program.Usuario)))
            using (var d = new Dialogos())
            {
                var pestanas = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "ultraTabControl1");
                // The second tab is the one whose Agregar2 lists the products of a vehicle.
                pestanas.SelectedTab = pestanas.Tabs[1];
                d.AlAbrir = ElegirVehiculo(v);
                d.Respuesta = DialogResult.OK;
                C<Button>(frm, "cmdAgregar2").PerformClick();
                var productos = C<System.Data.DataSet>(frm, "dsCatalogoProducto2").Tables["listadoproductosvehiculos"];
                // Assert.Single fails unless the list has exactly one row, and that row must be
                // the seeded product.
                Assert.Equal(producto, Assert.Single(productos.Rows.Cast<System.Data.DataRow>())["codigoproducto"]);
                Assert.Empty(d.Errores);
            }
        }

        /// <summary>
        /// Especificaciones, Plantillas tab: of a specification's two templates the user deletes one in the grid
        /// and clicks Guardar: the other one stays linked, the deleted one is gone.
        /// </summary>
        [Fact]
        public void PlantillaBorradaDeLaEspecificacionSeQuita()
        {
            int[] v = Vehiculo();
            Valor("insert into taller.vehiculotransmision (descripcion) values ('MANUAL'); insert into taller.vehiculotrenmanejo (descripcion) values ('FWD'); insert into taller.vehiculofrenos (descripcion) values ('DISCO'); " +
                "insert into taller.vehiculodireccion (descripcion) values ('HIDRAULICA'); insert into taller.vehiculoinyeccion (descripcion) values ('MPFI'); insert into taller.vehiculosuspencion_d (descripcion) values ('MCPHERSON'); " +
                "insert into taller.vehiculosuspencion_t (descripcion) values ('EJE')");
            int especificacion = Especificacion(v, "1.6 L4");
            int borrada = Id("insert into taller.plantilla (nombre) values (:p0) returning plantillaid", Unico("PLANTILLA"));
            int queda = Id("insert into taller.plantilla (nombre) values (:p0) returning plantillaid", Unico("PLANTILLA"));
            // Both templates are linked to the specification in one insert, :p0 reused for both
            // rows.
            Valor("insert into taller.t_plantilla_especificacion (especificacionid, plantillaid) values (:p0, :p1), (:p0, :p2)", especificacion, borrada, queda);
            using (var frm = Abrir(new frmEspecificacionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEspecs");
                foreach (var r in grid.Rows) if (Convert.ToInt32(r.Cells["especificacionid"].Value) == especificacion) grid.ActiveRow = r;
                var tab = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "utTab");
                tab.SelectedTab = tab.Tabs["plantillas"];
                Application.DoEvents();
                var plantillas = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdPlantillas");
                // ToArray copies the rows first, so deleting one does not change the collection
                // being looped over; Yes answers the delete prompt.
                foreach (var r in plantillas.Rows.ToArray()) if (Convert.ToInt32(r.Cells["plantillaid"].Value) == borrada) r.Delete();
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, x => x.Contains("se guardaron"));
            }
            // string_agg of the remaining links is just the kept key as text, for example "42";
            // Convert.ToInt64 parses that string for the comparison.
            Assert.Equal((long)queda, Convert.ToInt64(Valor("select string_agg(plantillaid::text, ',') from taller.t_plantilla_especificacion where especificacionid = :p0", especificacion)));
        }

        /// <summary>A symptom opened for editing, then the edit tab opened with no row chosen: saving adds no copy of it.</summary>
        [Fact]
        public void SintomaAbiertoNoSeCopiaAlAbrirLaFichaSinFila()
        {
            int area = Id("insert into taller.areaservicio (descripcion) values (:p0) returning areaservicioid", Unico("AREA"));
            int inspeccion = Id("insert into taller.inspeccion (descripcion) values (:p0) returning inspeccionid", Unico("INSP"));
            string nombre = Unico("SINTOMA");
            int sintoma = Id("insert into taller.sintoma (areaservicioid, descripcion) values (:p0, :p1) returning sintomaid", area, nombre);
            Valor("insert into taller.t_sintoma_inspeccion (sintomaid, inspeccionid) values (:p0, :p1)", sintoma, inspeccion);
            using (var frm = Abrir(new frmSintomaMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdServicios");
                var tabs = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "utTab");
                // The symptom is opened, the user returns to the list, clears the selection and
                // opens the edit tab with no row.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in grid.Rows)
                    if (Convert.ToInt32(r.Cells["sintomaid"].Value) == sintoma) grid.ActiveRow = r;
                tabs.SelectedTab = tabs.Tabs["agregar_modificar"];
                tabs.SelectedTab = tabs.Tabs["grid"];
                grid.ActiveRow = null;
                tabs.SelectedTab = tabs.Tabs["agregar_modificar"];
                C<Button>(frm, "cmdGuardar").PerformClick();
            }
            // One symptom with this name and one link to its inspection show that the save made no
            // copy of the symptom opened before.
            Assert.Equal(1L, Valor("select count(*) from taller.sintoma where descripcion = :p0", nombre));
            Assert.Equal(1L, Valor("select count(*) from taller.t_sintoma_inspeccion where inspeccionid = :p0", inspeccion));
        }

        /// <summary>Agregar/Modificar opened with no inspection chosen: a new one is saved with the task added to it.</summary>
        [Fact]
        public void InspeccionNuevaSinFilaElegidaSeGuardaConSuTarea()
        {
            int tarea = Id("insert into taller.tareainspeccion (descripcion) values (:p0) returning tareainspeccionid", Unico("TAREA"));
            string nombre = Unico("INSPECCION");
            using (var frm = Abrir(new frmInspeccionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                var tabs = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "utTab");
                // No inspection active before the edit tab is opened, so it starts a new
                // inspection without Nuevo.
                C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdInspecciones").ActiveRow = null;
                tabs.SelectedTab = tabs.Tabs["agregar_modificar"];
                C<Control>(frm, "txtDescripcion").Text = nombre;
                // Index 0 picks the first position, so the required position is set.
                C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(frm, "cbxPosicion").SelectedIndex = 0;
                var fila = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdDetalle").DisplayLayout.Bands[0].AddNew();
                fila.Cells["tareainspeccionid"].Value = tarea;
                fila.Update();
                C<Button>(frm, "cmdGuardar").PerformClick();
                // The save raises no error and reports success.
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            Assert.Equal((long)tarea, Convert.ToInt64(Valor("select t.tareainspeccionid from taller.inspeccion i join taller.t_inspeccion_tareainspeccion t using (inspeccionid) where i.descripcion = :p0", nombre)));
        }

        /// <summary>An inspection opened for editing, then one that can no longer be loaded: saving adds no copy of the first.</summary>
        [Fact]
        public void InspeccionAbiertaNoSeCopiaSiLaSiguienteNoSeRecupera()
        {
            string nombre = Unico("INSPECCION");
            // Both inspections have position 1, so either could be loaded and saved without a
            // position message.
            int abierta = Id("insert into taller.inspeccion (descripcion, posicion_v) values (:p0, 1) returning inspeccionid", nombre);
            int borrada = Id("insert into taller.inspeccion (descripcion, posicion_v) values (:p0, 1) returning inspeccionid", Unico("INSPECCION"));
            using (var frm = Abrir(new frmInspeccionMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdInspecciones");
                var tabs = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "utTab");
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in grid.Rows)
                    if (Convert.ToInt32(r.Cells["inspeccionid"].Value) == abierta) grid.ActiveRow = r;
                tabs.SelectedTab = tabs.Tabs["agregar_modificar"];
                tabs.SelectedTab = tabs.Tabs["grid"];
                // another user deletes the next one while this list still shows it
                Valor("delete from taller.inspeccion where inspeccionid = :p0", borrada);
                // The deleted inspection still shows in the list; selecting it and opening the
                // edit tab tries to load a row that is gone.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in grid.Rows)
                    if (Convert.ToInt32(r.Cells["inspeccionid"].Value) == borrada) grid.ActiveRow = r;
                // Guardar after that failed load must not save the inspection opened first as a
                // new row.
                tabs.SelectedTab = tabs.Tabs["agregar_modificar"];
                C<Button>(frm, "cmdGuardar").PerformClick();
            }
            // Still one inspection with the first name, so no copy of it was made.
            Assert.Equal(1L, Valor("select count(*) from taller.inspeccion where descripcion = :p0", nombre));
        }
    }
}
