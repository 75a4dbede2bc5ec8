/*
 * Drives the workshop's customer and vehicle screens end to end against the PostgreSQL database at
 * Program.ConnectionString. Each test seeds rows with direct SQL, opens a form, and fills its
 * controls. It then fires the form's handlers by reflection or types keys, and reads the tables
 * back to check what was saved. Campo, Llamar and Clic reach non-public fields and handlers, and
 * Valor runs one parameterized scalar statement on its own connection. NuevoCliente and
 * NuevoVehiculo build the rows the screens need, keyed by Unico's letters so codes, names and
 * plates differ between runs. Each form is wrapped in a Dialogos created with a default
 * DialogResult; tests change its Respuesta and AlAbrir and read its Vistos and Errores lists.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.CCliente;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// Customers and vehicles: each job run through its screen as the menu or its opener
    /// creates it, on rows made here with unique names.
    /// </summary>
    public class ClientesTests
    {
        /// <summary>
        /// Binding flags for every reflective lookup here: instance members of any visibility, so
        /// the tests reach the designer's control fields and the event handlers that the forms do
        /// not expose.
        /// </summary>
        private const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Reads a field by name, starting at the runtime type and walking up BaseType. GetField
        /// with NonPublic does not return private fields declared on a base class, so a control
        /// held privately by a base form is only found this way. The first match wins, so a derived
        /// field hides a base field of the same name. An unknown name throws ArgumentException
        /// carrying the name, and a field of another type fails on the cast with
        /// InvalidCastException.
        /// </summary>
        private static T Campo<T>(object o, string nombre)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, Todo);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(nombre);
        }

        /// <summary>
        /// Invokes an instance method of any visibility by name, with the given arguments.
        /// GetMethod returns null for an unknown name, which surfaces as a NullReferenceException
        /// on Invoke, and it throws AmbiguousMatchException when the name is overloaded. Exceptions
        /// from the called method arrive wrapped in TargetInvocationException. Inherited protected
        /// methods such as OnKeyDown are found; private methods of base classes are not.
        /// </summary>
        private static object Llamar(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, Todo).Invoke(o, args);
        }

        /// <summary>
        /// Calls an event handler as if its control had raised it, with a null sender and
        /// EventArgs.Empty. The named method must therefore take (object, EventArgs).
        /// </summary>
        private static void Clic(object o, string metodo)
        {
            Llamar(o, metodo, null, EventArgs.Empty);
        }

        /// <summary>Letters only (the customer code is made from the first letters of a name).</summary>
        private static string Unico()
        {
            // With format "N" the Guid is 32 hex digits with no dashes; only the first 16 are
            // used, as eight two-digit pairs.
            string g = Guid.NewGuid().ToString("N").ToUpper();
            char[] c = new char[8];
            // Each pair is parsed as hex (0 to 255) and reduced mod 26 onto A to Z. For example,
            // "3F" is 63, 63 % 26 = 11, giving 'L'. Eight letters give 26^8, about 2.1e11, values;
            // callers taking Substring(0, 6) keep six of them.
            for (int i = 0; i < c.Length; i++) c[i] = (char)('A' + Convert.ToInt32(g.Substring(i * 2, 2), 16) % 26);
            return new string(c);
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the statement returns no rows.
        /// It uses a fresh connection per call, so a check sees only what the form has committed,
        /// not its open transaction. Arguments come in name/value pairs whose names have no colon,
        /// matching the :name placeholders in the SQL; an odd count throws IndexOutOfRangeException
        /// at the last name. count(*) comes back as a long, hence 1L and 0L in the assertions, and
        /// a boolean expression comes back as a bool.
        /// </summary>
        private static object Valor(string sql, params object[] nombresYValores)
        {
            using (PgSqlConnection c = new PgSqlConnection(Program.ConnectionString))
            {
                c.Open();
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                for (int i = 0; i < nombresYValores.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nombresYValores[i], nombresYValores[i + 1]);
                object r = cmd.ExecuteScalar();
                c.Close();
                return r;
            }
        }

        /// <summary>
        /// Inserts a bare customer directly: code "T" plus eight letters (nine characters),
        /// salutation Sr., first name PRUEBA, and an empty second name and second surname. Several
        /// tests depend on these fixed values. The name search expects "PRUEBA " plus the surname,
        /// the no-phone test expects nombre2 to stay "", and the duplicate-name test types PRUEBA.
        /// No phone is added, so screens that demand one refuse this customer until a test inserts
        /// it.
        /// </summary>
        private static string NuevoCliente(string apellido)
        {
            string id = "T" + Unico();
            Valor("insert into taller.cliente (clienteid, saludo, nombre1, nombre2, apellido1, apellido2, sucursal) values (:id, 'Sr.', 'PRUEBA', '', :ap, '', :suc)",
                  "id", id, "ap", apellido, "suc", Program.Sucursal);
            return id;
        }

        /// <summary>
        /// Builds the chain a vehicle needs, each insert returning its generated key for the next.
        /// The chain is a brand named MARCA plus the plate with version STD, then model MODELO 2015
        /// SEDAN, engine 1.8 L4, the specification, and finally the vehicle, coloured ROJO at 1000
        /// km. For plate "PABCDEFG" the brand is "MARCAPABCDEFG" and the VIN is "VINPABCDEFG". The
        /// colour test finds its brand by this plate-derived name.
        /// </summary>
        private static int NuevoVehiculo(string clienteid, string placa)
        {
            int marca = Convert.ToInt32(Valor("insert into taller.marca (marca, version) values ('MARCA' || :p, 'STD') returning marcaid", "p", placa));
            int modelo = Convert.ToInt32(Valor("insert into taller.modelo (marcaid, modelo, anio, estilo) values (:m, 'MODELO', 2015, 'SEDAN') returning modeloid", "m", marca));
            int motor = Convert.ToInt32(Valor("insert into taller.modelomotor (modeloid, motor) values (:m, '1.8 L4') returning modelomotorid", "m", modelo));
            int especificacion = Convert.ToInt32(Valor("insert into taller.especificacion (modeloid, descripcion, motor, combustible, traccion, modelomotorid) values (:m, 'MODELO 2015 SEDAN', '1.8 L4', 'GASOLINA', '2X4', :mm) returning especificacionid", "m", modelo, "mm", motor));
            // The specification's description 'MODELO 2015 SEDAN' is the text the workshop vehicle
            // search test expects back with the vehicle.
            return Convert.ToInt32(Valor("insert into taller.vehiculo (clienteid, especificacionid, placa, vin, color, kilometraje) values (:c, :e, :p, :v, 'ROJO', 1000) returning vehiculoid",
                                         "c", clienteid, "e", especificacion, "p", placa, "v", "VIN" + placa));
        }

        /// <summary>A new customer typed into the customer screen is saved with its phone, on today's date.</summary>
        [Fact]
        public void MantenimientoDeClientesGuardaClienteConTelefono()
        {
            // Surname "Q" plus eight letters. Substring(1, 5) below takes five of those letters,
            // so the phone "(504)5555-ABCDE" also differs per run.
            string apellido = "Q" + Unico();
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                cDatosCliente datos = Campo<cDatosCliente>(f, "cDatosCliente1");
                datos.cbxTitulo.Text = "Sr.";
                datos.txtPrimerNombre.Text = "JUAN";
                datos.txtPrimerApellido.Text = apellido;
                // The Validated handler runs after the names are set; the test then reads the
                // customer code from row 0 of the cliente table, so a row with its code must be in
                // dsCliente1 by then.
                Clic(datos, "txtPrimerApellido_Validated");
                DataSet ds = Campo<DataSet>(f, "dsCliente1");
                string codigo = Convert.ToString(ds.Tables["cliente"].Rows[0]["clienteid"]);
                // The phone row goes straight into the form's bound DataSet rather than through
                // the phone grid. It carries the same code, so the saved phone joins its customer.
                DataRow tel = ds.Tables["clientetelefonos"].NewRow();
                tel["clienteid"] = codigo;
                tel["telefono"] = "(504)5555-" + apellido.Substring(1, 5);
                tel["tipo"] = "CASA";
                ds.Tables["clientetelefonos"].Rows.Add(tel);
                // After Guardar, each check reads on its own connection, so it passes only once
                // the save has been committed.
                Clic(f, "cmdGuardar_Click");
                Assert.Equal(apellido, Valor("select apellido1 from taller.cliente where clienteid = :c", "c", codigo));
                Assert.Equal(1L, Valor("select count(*) from taller.clientetelefonos where clienteid = :c", "c", codigo));
                // The date comparison is done by the database against its own current_date, not
                // against the test machine's clock.
                Assert.Equal(true, Valor("select fechaingreso::date = current_date from taller.cliente where clienteid = :c", "c", codigo));
            }
        }

        /// <summary>
        /// Guardar on a fresh customer screen fails after its transaction has begun (no customer row yet); once
        /// that window is closed, the next one saves a customer on the pooled connection it hands back.
        /// </summary>
        [Fact]
        public void TrasUnGuardarFallidoLaSiguienteVentanaGuarda()
        {
            using (var f = new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                // Guardar is fired on an untouched screen. Reflection wraps the handler's
                // exception in TargetInvocationException, and its inner exception must be an
                // IndexOutOfRangeException.
                Assert.IsType<IndexOutOfRangeException>(Assert.Throws<TargetInvocationException>(() => Clic(f, "cmdGuardar_Click")).InnerException);
            }
            // Runs the full save test on this same instance after the failed window has been
            // disposed, so it exercises the next window created in the same process.
            MantenimientoDeClientesGuardaClienteConTelefono();
        }

        /// <summary>The vehicle's owner is changed to the customer picked in the search.</summary>
        [Fact]
        public void ModificarClienteCambiaElDuenioDelVehiculo()
        {
            // Only a owns the vehicle, so a change of owner to b is visible in taller.vehiculo.
            string a = NuevoCliente("DUENO" + Unico()), b = NuevoCliente("NUEVO" + Unico());
            // "P" plus six letters makes a seven-character plate.
            int vehiculo = NuevoVehiculo(a, "P" + Unico().Substring(0, 6));
            // The modify form gets an open connection from Program.Conexion rather than a
            // connection string; this using disposes it after the form.
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.Yes))
            using (var f = new frmClienteModificar(c, Program.Sucursal, Program.Usuario, a, vehiculo))
            {
                // For a frmClienteBuscar it is passed, the callback searches b's code with option
                // 0, accepts it and sets Respuesta to OK; for any other dialog it sets Yes.
                d.AlAbrir = dialogo =>
                {
                    if (dialogo is frmClienteBuscar)
                    {
                        cBuscarCliente buscar = Campo<cBuscarCliente>(dialogo, "cBuscarCliente1");
                        buscar.osCliente.CheckedIndex = 0;
                        buscar.txtCliente.Text = b;
                        // cmdBuscarCliente_Click is accessible on cBuscarCliente, so it is called
                        // directly rather than through Clic.
                        buscar.cmdBuscarCliente_Click(null, EventArgs.Empty);
                        Clic(dialogo, "cmdAceptar_Click");
                        d.Respuesta = DialogResult.OK;
                    }
                    else d.Respuesta = DialogResult.Yes;
                };
                f.Show();
                // The search and confirmation dialogs are opened from inside this call. When it
                // returns, both the vehicle row and the form's Cliente property must show b.
                Clic(f, "cmdCambiarCliente_Click");
                Assert.Equal(b, Valor("select clienteid from taller.vehiculo where vehiculoid = :v", "v", vehiculo));
                Assert.Equal(b, f.Cliente);
            }
        }

        /// <summary>Merging two customers keeps the principal and moves the other's vehicles to it.</summary>
        [Fact]
        public void FusionarClientesMueveLosVehiculosAlPrincipal()
        {
            // Only b gets a vehicle, so after the merge that vehicle must belong to a and b's row
            // must be gone.
            string a = NuevoCliente("FUSA" + Unico()), b = NuevoCliente("FUSB" + Unico());
            int vb = NuevoVehiculo(b, "F" + Unico().Substring(0, 6));
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.Yes))
            using (var f = new frmFuzionarCliente(c, Program.Sucursal))
            {
                f.Show();
                cBuscarCliente b1 = Campo<cBuscarCliente>(f, "cBuscarCliente1"), b2 = Campo<cBuscarCliente>(f, "cBuscarCliente2");
                // There are five clicks in all: the first comes before any input, one follows each
                // search and one the choice of principal. The checks expect the merge to be
                // complete after the fifth.
                Clic(f, "cmdSiguiente_Click");
                b1.osCliente.CheckedIndex = 0; b1.txtCliente.Text = a; b1.cmdBuscarCliente_Click(null, EventArgs.Empty);
                Clic(f, "cmdSiguiente_Click");
                b2.osCliente.CheckedIndex = 0; b2.txtCliente.Text = b; b2.cmdBuscarCliente_Click(null, EventArgs.Empty);
                Clic(f, "cmdSiguiente_Click");
                // The combo's Value is given as a short, 1; the checks that follow expect a, from
                // the first search, to remain and b to be removed.
                Campo<UltraComboEditor>(f, "cmbClientePrincipal").Value = (short)1;
                Clic(f, "cmdSiguiente_Click");
                Clic(f, "cmdSiguiente_Click");
                // A count of 0 means b's customer row was removed, not just left without vehicles.
                Assert.Equal(0L, Valor("select count(*) from taller.cliente where clienteid = :c", "c", b));
                Assert.Equal(a, Valor("select clienteid from taller.vehiculo where vehiculoid = :v", "v", vb));
            }
        }

        /// <summary>Picking the same customer twice stops the merge wizard before the last step.</summary>
        [Fact]
        public void FusionarClientesNoAceptaElMismoClienteDosVeces()
        {
            // One customer, typed into both searches.
            string a = NuevoCliente("MISMO" + Unico());
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmFuzionarCliente(c, Program.Sucursal))
            {
                f.Show();
                cBuscarCliente b1 = Campo<cBuscarCliente>(f, "cBuscarCliente1"), b2 = Campo<cBuscarCliente>(f, "cBuscarCliente2");
                Clic(f, "cmdSiguiente_Click");
                b1.osCliente.CheckedIndex = 0; b1.txtCliente.Text = a; b1.cmdBuscarCliente_Click(null, EventArgs.Empty);
                Clic(f, "cmdSiguiente_Click");
                b2.osCliente.CheckedIndex = 0; b2.txtCliente.Text = a; b2.cmdBuscarCliente_Click(null, EventArgs.Empty);
                // With equal codes in both searches, the third click must show a message
                // containing "mismo cliente". A count of 1 afterwards shows the customer was
                // neither merged away nor deleted.
                Clic(f, "cmdSiguiente_Click");
                Assert.Contains(d.Vistos, v => v.Contains("mismo cliente"));
                Assert.Equal(1L, Valor("select count(*) from taller.cliente where clienteid = :c", "c", a));
            }
        }

        /// <summary>The quick entry refuses a person without a phone and saves one with it.</summary>
        [Fact]
        public void IngresoRapidoPideTelefonoYGuardaCliente()
        {
            string apellido = "R" + Unico();
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmClienteMantenimientoExpress(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                cDatosCliente datos = Campo<cDatosCliente>(f, "cDatosCliente1");
                datos.cbxTitulo.Text = "Sra.";
                datos.txtPrimerNombre.Text = "ANA";
                datos.txtPrimerApellido.Text = apellido;
                Clic(datos, "txtPrimerApellido_Validated");
                DataSet ds = Campo<DataSet>(f, "dsCliente1");
                // The code is read before the first save attempt and reused after it; the refused
                // save must leave the same row in dsCliente1 for the phone added later to link to.
                string codigo = Convert.ToString(ds.Tables["cliente"].Rows[0]["clienteid"]);
                // The express form's handler is cmdGuardar_Click_1, unlike the full form's
                // cmdGuardar_Click.
                Clic(f, "cmdGuardar_Click_1");
                Assert.Contains(d.Vistos, v => v.Contains("al menos un Telefono"));
                // With no clientetelefonos row, no customer row may be written (count 0).
                Assert.Equal(0L, Valor("select count(*) from taller.cliente where clienteid = :c", "c", codigo));
                DataRow tel = ds.Tables["clientetelefonos"].NewRow();
                tel["clienteid"] = codigo;
                tel["telefono"] = "(504)7777-" + apellido.Substring(1, 5);
                tel["tipo"] = "CELULAR";
                ds.Tables["clientetelefonos"].Rows.Add(tel);
                // This second attempt has the phone in place; the customer, with first name ANA,
                // and its single phone must now both be stored.
                Clic(f, "cmdGuardar_Click_1");
                Assert.Equal("ANA", Valor("select nombre1 from taller.cliente where clienteid = :c", "c", codigo));
                Assert.Equal(1L, Valor("select count(*) from taller.clientetelefonos where clienteid = :c", "c", codigo));
            }
        }

        /// <summary>
        /// Typing the name of customers that already exist shows them (SeleccionaCliente); keeping
        /// the one picked loads it instead of making a second customer.
        /// </summary>
        [Fact]
        public void NombreRepetidoOfreceElClienteExistente()
        {
            // One surname is shared by two customers. NuevoCliente gives both the first name
            // PRUEBA, so typing PRUEBA with this surname matches both.
            string apellido = "D" + Unico();
            string a = NuevoCliente(apellido), b = NuevoCliente(apellido);
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                // When the SeleccionaCliente list opens, the callback accepts its current pick;
                // other dialogs keep the default OK.
                d.AlAbrir = dialogo => { if (dialogo is SeleccionaCliente) Clic(dialogo, "cmdAceptar_Click"); };
                f.Show();
                cDatosCliente datos = Campo<cDatosCliente>(f, "cDatosCliente1");
                datos.txtPrimerNombre.Text = "PRUEBA";
                datos.txtPrimerApellido.Text = apellido;
                // EdicionFinalizada is invoked with no arguments, so it is a parameterless method
                // on the form; it runs the name check whose message is asserted next.
                Llamar(f, "cDatosCliente1_EdicionFinalizada");
                Assert.Contains(d.Vistos, v => v.StartsWith("Clientes con el mismo nombre"));
                string cargado = Convert.ToString(Campo<DataSet>(f, "dsCliente1").Tables["cliente"].Rows[0]["clienteid"]);
                // Either customer may be the one loaded; the assertion's message is the code
                // actually loaded, shown if it is neither.
                Assert.True(cargado == a || cargado == b, cargado);
                // Still two rows with this surname: accepting an existing customer made no third
                // one.
                Assert.Equal(2L, Valor("select count(*) from taller.cliente where apellido1 = :a", "a", apellido));
            }
        }

        /// <summary>The customer opened from "Modificar Cliente" is saved with the new name.</summary>
        [Fact]
        public void MantenimientoClientesDeTallerGuardaCambios()
        {
            string a = NuevoCliente("EDIT" + Unico());
            // The phone is inserted before the form opens because this maintenance refuses a
            // customer without one, as the next test shows. a.Substring(1, 5) takes five letters
            // after the leading "T".
            Valor("insert into taller.clientetelefonos (clienteid, telefono, tipo) values (:c, :t, 'CASA')", "c", a, "t", "(504)2222-" + a.Substring(1, 5));
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.Yes))
            using (var f = new frmMantenimientoClientesdeTaller(c, Program.Sucursal, Program.Usuario, true, a))
            {
                f.Show();
                // DoEvents processes the window messages pending after Show, so the form has
                // settled on customer a before its text box is edited.
                Application.DoEvents();
                Campo<UltraTextEditor>(f, "txtSegundoNombre").Text = "CAMBIADO";
                Clic(f, "cmdGuardar_Click");
                Assert.Equal("CAMBIADO", Valor("select nombre2 from taller.cliente where clienteid = :c", "c", a));
                // The phone count stays 1, so saving the edit neither dropped nor duplicated the
                // existing phone.
                Assert.Equal(1L, Valor("select count(*) from taller.clientetelefonos where clienteid = :c", "c", a));
            }
        }

        /// <summary>A person without any phone is not saved by the customer maintenance.</summary>
        [Fact]
        public void MantenimientoClientesDeTallerPideUnTelefono()
        {
            // No phone is inserted this time.
            string a = NuevoCliente("SINTEL" + Unico());
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.Yes))
            using (var f = new frmMantenimientoClientesdeTaller(c, Program.Sucursal, Program.Usuario, true, a))
            {
                f.Show();
                Application.DoEvents();
                Campo<UltraTextEditor>(f, "txtSegundoNombre").Text = "NOGUARDA";
                Clic(f, "cmdGuardar_Click");
                Assert.Contains(d.Vistos, v => v.Contains("al menos un telefono"));
                // nombre2 is still the "" that NuevoCliente wrote, so NOGUARDA never reached the
                // table.
                Assert.Equal("", Valor("select nombre2 from taller.cliente where clienteid = :c", "c", a));
            }
        }

        /// <summary>Merging two vehicles keeps the principal and moves the other's work orders to it.</summary>
        [Fact]
        public void FusionarVehiculosDejaElPrincipal()
        {
            string a = NuevoCliente("VEHA" + Unico()), b = NuevoCliente("VEHB" + Unico());
            int va = NuevoVehiculo(a, "A" + Unico().Substring(0, 6)), vb = NuevoVehiculo(b, "B" + Unico().Substring(0, 6));
            // The work order belongs to b's vehicle at 1500 km, giving the merge a row to carry
            // over to the principal.
            int orden = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, kilometraje) values (:c, :v, 1500) returning ordentrabajoid", "c", b, "v", vb));
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.Yes))
            using (var f = new frmFusionarVehiculos(c, Program.Sucursal))
            {
                f.Show();
                cBuscarCliente b1 = Campo<cBuscarCliente>(f, "cBuscarCliente1"), b2 = Campo<cBuscarCliente>(f, "cBuscarCliente2");
                Clic(f, "cmdSiguiente_Click");
                b1.osCliente.CheckedIndex = 0; b1.txtCliente.Text = a; b1.cmdBuscarCliente_Click(null, EventArgs.Empty);
                Clic(f, "cmdSiguiente_Click");
                b2.osCliente.CheckedIndex = 0; b2.txtCliente.Text = b; b2.cmdBuscarCliente_Click(null, EventArgs.Empty);
                Clic(f, "cmdSiguiente_Click");
                // As in the customer merge, the principal combo is given (short)1, and the checks
                // that follow expect va to survive.
                Campo<UltraComboEditor>(f, "cmbVehiculoPrincipal").Value = (short)1;
                Clic(f, "cmdSiguiente_Click");
                Clic(f, "cmdSiguiente_Click");
                Assert.Equal(0L, Valor("select count(*) from taller.vehiculo where vehiculoid = :v", "v", vb));
                // The order's vehiculoid now points to va: the work order was re-pointed and vb's
                // row is gone.
                Assert.Equal(va, Convert.ToInt32(Valor("select vehiculoid from taller.ordentrabajo where ordentrabajoid = :o", "o", orden)));
            }
        }

        /// <summary>The vehicle found by plate passes to the customer picked first.</summary>
        [Fact]
        public void TraspasarVehiculoAOtroCliente()
        {
            // b's surname is kept in nuevo so the name search can type it.
            string nuevo = "NUEVO" + Unico();
            string a = NuevoCliente("VIEJO" + Unico()), b = NuevoCliente(nuevo);
            string placa = "T" + Unico().Substring(0, 6);
            int v = NuevoVehiculo(a, placa);
            using (var d = new Dialogos(DialogResult.Yes))
            using (var f = new frmAsociarCliente_Vehiculo(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                cBuscarCliente bc = Campo<cBuscarCliente>(f, "cBuscarCliente1");
                // By name, as the search opens: the customer has no second name.
                bc.osCliente.CheckedIndex = 1; bc.txtCliente.Text = "prueba " + nuevo.ToLower(); bc.cmdBuscarCliente_Click(null, EventArgs.Empty);
                // NuevoCliente stored first name PRUEBA, so the grid shows the name in capitals
                // although the search was typed in lower case. For surname NUEVOABCDEFGH it reads
                // "PRUEBA NUEVOABCDEFGH".
                Assert.Equal("PRUEBA " + nuevo, bc.grdCliente.Rows[0].Cells["nombre"].Text);
                // The two clicks after the customer pick lead to the vehicle search, where the
                // plate is typed; three more clicks complete the transfer.
                Clic(f, "cmdSiguiente_Click");
                Clic(f, "cmdSiguiente_Click");
                cBuscarVehiculo bv = Campo<cBuscarVehiculo>(f, "cBuscarVehiculo1");
                // The vehicle search's text box is reached through Campo and filled with the exact
                // plate from NuevoVehiculo.
                Campo<UltraTextEditor>(bv, "txtVehiculo").Text = placa;
                Clic(bv, "cmdBuscarVehiculo_Click");
                Clic(f, "cmdSiguiente_Click");
                Clic(f, "cmdSiguiente_Click");
                Clic(f, "cmdSiguiente_Click");
                // Once the transfer completes, the vehicle's owner must be b, not a.
                Assert.Equal(b, Valor("select clienteid from taller.vehiculo where vehiculoid = :v", "v", v));
            }
        }

        /// <summary>The phone search lists the customer who owns the number.</summary>
        [Fact]
        public void BuscarPorTelefonoEncuentraAlCliente()
        {
            string a = NuevoCliente("FONO" + Unico());
            // The number is "(504)3333-" plus five letters of a's code, so it matches only this
            // customer among rows made here.
            string numero = "(504)3333-" + a.Substring(1, 5);
            Valor("insert into taller.clientetelefonos (clienteid, telefono, tipo) values (:c, :t, 'CASA')", "c", a, "t", numero);
            using (PgSqlConnection c = Program.Conexion())
            using (var control = new Galnelin.WorkShop.Busqueda.cBuscaTelefono())
            using (var ventana = new Form())
            {
                // The search control is hosted in a plain Form that is shown, so it has a parent
                // and a window handle when searched.
                ventana.Controls.Add(control);
                ventana.Show();
                // The connection and both numbers are set on the control before fBuscarTelefono,
                // with celular empty.
                control.psConnection = c;
                control.telefono = numero;
                control.celular = "";
                control.fBuscarTelefono();
                Assert.Equal(a, control.sClienteSeleccionado);
                // Every phone these tests insert ends in letters, so this all-digit number matches
                // none of them. The selected customer must then be "" rather than a's code from
                // the previous search.
                control.telefono = "(504)0000-00000";
                control.fBuscarTelefono();
                Assert.Equal("", control.sClienteSeleccionado);
            }
        }

        /// <summary>
        /// Smallest key of a catalogue table, used to give each required combo some existing row.
        /// The table and column names are concatenated into the SQL, so only literal names are
        /// passed. An empty table yields NULL, which Convert.ToInt32 rejects with
        /// InvalidCastException.
        /// </summary>
        private static int Id(string tabla, string columna)
        {
            return Convert.ToInt32(Valor("select min(" + columna + ") from taller." + tabla));
        }

        /// <summary>
        /// A new brand and version, model, engine and specification entered in the vehicle
        /// catalogue are saved; entering the same specification again offers to modify it instead.
        /// </summary>
        [Fact]
        public void MantenimientoVehiculoCreaMarcaModeloMotorYEspecificacion()
        {
            string marca = "M" + Unico();
            // The brand exists only with version STD; leaving the version combo with AMERICANA
            // must create that version, which the marcaid query below reads back.
            Valor("insert into taller.marca (marca, version) values (:m, 'STD')", "m", marca);
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.Yes))
            using (var f = new frmMantenimientoVehiculo(c))
            {
                f.Show();
                Campo<UltraComboEditor>(f, "cmbMarca").Text = marca;
                Campo<UltraComboEditor>(f, "cmbVersion").Text = "AMERICANA";
                // The Leave and Validating handlers are called directly because no focus moves in
                // the test. Each reads the text or value set just before it.
                Clic(f, "cmbVersion_Leave");
                // ExecuteScalar gives null when no row matches, and Convert.ToInt32(null) is 0. A
                // version that was not created therefore shows up as a failing count later, not
                // here.
                int marcaid = Convert.ToInt32(Valor("select marcaid from taller.marca where marca = :m and version = 'AMERICANA'", "m", marca));
                Campo<UltraComboEditor>(f, "cmbModelo").Text = "MODELO";
                // The year is set by Value as an int; the other combos are set by Text.
                Campo<UltraComboEditor>(f, "cmbAnio").Value = 2020;
                Campo<UltraComboEditor>(f, "cmbEstilo").Text = "SEDAN";
                Clic(f, "cmbEstilo_Leave");
                int modeloid = Convert.ToInt32(Valor("select modeloid from taller.modelo where marcaid = :m and modelo = 'MODELO' and anio = 2020", "m", marcaid));
                Campo<UltraTextEditor>(f, "txtCilindraje").Text = "2.0";
                Campo<UltraTextEditor>(f, "txtNumeroCilindros").Text = "4";
                Campo<UltraComboEditor>(f, "cmbPosicion").Value = "L";
                // Validating runs with a fresh CancelEventArgs. The check below expects it to have
                // saved engine "2.0 L4" for the new model, built from displacement 2.0, position L
                // and 4 cylinders.
                Llamar(f, "txtNumeroMotor_Validating", null, new System.ComponentModel.CancelEventArgs());
                Assert.Equal(1L, Valor("select count(*) from taller.modelomotor where modeloid = :m and motor = '2.0 L4'", "m", modeloid));
                Campo<UltraComboEditor>(f, "cmbTransmision").Text = "MANUAL";
                Clic(f, "cmbTransmision_Leave");
                Campo<UltraComboEditor>(f, "cmbTraccion").Text = "2X4";
                Clic(f, "cmbTraccion_Leave");
                // Each required catalogue combo takes the smallest existing id of its table
                // through Id.
                Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "cmbFrenos").Value = Id("vehiculofrenos", "frenosid");
                Campo<UltraComboEditor>(f, "cmbEnergia").Text = "GASOLINA";
                Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "cmbSuspencionDelantera").Value = Id("vehiculosuspencion_d", "suspencion_did");
                Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "cmbSuspencionTrasera").Value = Id("vehiculosuspencion_t", "suspencion_tid");
                Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "cmbDireccion").Value = Id("vehiculodireccion", "direccionid");
                Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "cmbInyeccion").Value = Id("vehiculoinyeccion", "inyeccionid");
                Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "txtTrenManejo").Value = Id("vehiculotrenmanejo", "trenmanejoid");
                Clic(f, "cmdGuardar_Click");
                // Guardar must have written exactly one specification for the model with this
                // engine, traction and fuel.
                Assert.Equal(1L, Valor("select count(*) from taller.especificacion where modeloid = :m and motor = '2.0 L4' and traccion = '2X4' and combustible = 'GASOLINA'", "m", modeloid));

                // The same make, model, engine, transmission and traction again: now it exists.
                Campo<UltraComboEditor>(f, "cmbMarca").Text = marca;
                Campo<UltraComboEditor>(f, "cmbVersion").Text = "AMERICANA";
                Clic(f, "cmbVersion_Leave");
                Campo<UltraComboEditor>(f, "cmbModelo").Text = "MODELO";
                Campo<UltraComboEditor>(f, "cmbAnio").Value = 2020;
                Campo<UltraComboEditor>(f, "cmbEstilo").Text = "SEDAN";
                // Respuesta is Ignore only while this Leave meets the model that now exists, and
                // goes back to Yes for the steps after it.
                d.Respuesta = DialogResult.Ignore;
                Clic(f, "cmbEstilo_Leave");
                d.Respuesta = DialogResult.Yes;
                Campo<UltraTextEditor>(f, "txtCilindraje").Text = "2.0";
                Campo<UltraTextEditor>(f, "txtNumeroCilindros").Text = "4";
                Campo<UltraComboEditor>(f, "cmbPosicion").Value = "L";
                Llamar(f, "txtNumeroMotor_Validating", null, new System.ComponentModel.CancelEventArgs());
                Campo<UltraComboEditor>(f, "cmbTransmision").Text = "MANUAL";
                Clic(f, "cmbTransmision_Leave");
                Campo<UltraComboEditor>(f, "cmbTraccion").Text = "2X4";
                Clic(f, "cmbTraccion_Leave");
                // With Guardar disabled and Modificar enabled, the screen has matched the entry to
                // the specification saved above.
                Assert.False(Campo<Infragistics.Win.Misc.UltraButton>(f, "cmdGuardar").Enabled);
                Assert.True(Campo<Infragistics.Win.Misc.UltraButton>(f, "cmdModificar").Enabled);
            }
        }

        /// <summary>
        /// Duplicate plate: "ignore the vehicles found" frees the plate on the other vehicles and
        /// leaves it on the order's own vehicle.
        /// </summary>
        [Fact]
        public void PlacaDuplicadaQuedaSoloEnElVehiculoDeLaOrden()
        {
            string a = NuevoCliente("PLACA" + Unico()), b = NuevoCliente("OTRO" + Unico());
            string placa = "D" + Unico().Substring(0, 6);
            // Both vehicles carry the same plate; propio belongs to a and is passed to the form
            // with a, while otro belongs to b.
            int propio = NuevoVehiculo(a, placa), otro = NuevoVehiculo(b, placa);
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.Yes))
            using (var f = new frmSeleccionVehiculo(c, placa, propio, a, Program.Usuario))
            {
                f.Show();
                Clic(f, "cmdIgnorarVehiculosEncontrados_Click");
                // Ignoring the other vehicles must leave the plate on propio.
                Assert.Equal(placa, Valor("select placa from taller.vehiculo where vehiculoid = :v", "v", propio));
                Assert.Equal(b, Valor("select placa from taller.vehiculo where vehiculoid = :v", "v", otro));
            }
        }

        /// <summary>The workshop vehicle search returns the vehicle found by plate, with its specification, on Enter.</summary>
        [Fact]
        public void BuscarVehiculosDelTallerDevuelveElVehiculo()
        {
            string a = NuevoCliente("BUSCA" + Unico());
            string placa = "V" + Unico().Substring(0, 6);
            int v = NuevoVehiculo(a, placa);
            using (PgSqlConnection c = Program.Conexion())
            using (var f = new Flotas.Formularios.frmBuscarVehiculosTaller(c))
            {
                f.Show();
                // cBuscarVehiculo1 is reachable on the form, while its text box is reached through
                // Campo.
                Campo<UltraTextEditor>(f.cBuscarVehiculo1, "txtVehiculo").Text = placa;
                Clic(f.cBuscarVehiculo1, "cmdBuscarVehiculo_Click");
                // Enter on the results grid goes through the form's handler for the search
                // control's GridKeyDown. It must leave the vehicle id, the specification text and
                // DialogResult.OK on the form.
                Llamar(f, "cBuscarVehiculo1_GridKeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal(v, f.iVehiculo);
                Assert.Contains("MODELO 2015 SEDAN", Convert.ToString(f.sEspecifiacion));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        /// <summary>
        /// A customer's vehicle opened in the vehicle screen (as the customer confirmation
        /// opens it) is saved with the odometer entered, and keeps its colour (Red) that was not touched.
        /// </summary>
        [Fact]
        public void VehiculoBaseGuardaElVehiculo()
        {
            string a = NuevoCliente("CARRO" + Unico());
            int v = NuevoVehiculo(a, "C" + Unico().Substring(0, 6));
            // The colour is set directly, apart from NuevoVehiculo's ROJO, and the check after
            // saving expects this stored value unchanged.
            Valor("update taller.vehiculo set color = 'Red' where vehiculoid = :v", "v", v);
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmVehiculoBase(c, true, Program.Usuario, Program.Sucursal))
            {
                // The customer's vehicle is loaded before the form is shown; DoEvents then lets
                // the shown form process its pending messages.
                f.RecuperarVehiculo(a, v);
                f.Show();
                Application.DoEvents();
                f.txtKilometraje.Value = 2500;
                Clic(f, "cmdGuardar_Click");
                // Convert.ToInt32 turns whichever numeric type the column returns into an int
                // before comparing it with 2500. The failure message joins every text Dialogos
                // recorded, so a refused save shows why.
                Assert.True(2500.Equals(Convert.ToInt32(Valor("select kilometraje from taller.vehiculo where vehiculoid = :v", "v", v))), string.Join(" | ", d.Vistos));
                Assert.Equal("Red", Valor("select color from taller.vehiculo where vehiculoid = :v", "v", v));
            }
        }

        /// <summary>
        /// Quick entry: after a person is saved with F9, the form is left as its Nuevo button leaves it:
        /// the next customer, a company, is typed and saved in it, and the window closes.
        /// </summary>
        [Fact]
        public void IngresoRapidoTrasGuardarConF9GuardaUnaEmpresa()
        {
            // The person's surname and the company name each carry their own eight letters.
            string apellido = "P" + Unico(), empresa = "EMPRESA " + Unico();
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmClienteMantenimientoExpress(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                cDatosCliente datos = Campo<cDatosCliente>(f, "cDatosCliente1");
                DataSet ds = Campo<DataSet>(f, "dsCliente1");
                datos.cbxTitulo.Text = "Sra.";
                datos.txtPrimerNombre.Text = "ANA";
                datos.txtPrimerApellido.Text = apellido;
                Clic(datos, "txtPrimerApellido_Validated");
                // Enter in the last name box ends the general data (LastControl locks them).
                Llamar(datos, "txtSegundoApellido_KeyDown", null, new KeyEventArgs(Keys.Return));
                DataRow tel = ds.Tables["clientetelefonos"].NewRow();
                tel["clienteid"] = Convert.ToString(ds.Tables["cliente"].Rows[0]["clienteid"]);
                tel["telefono"] = "(504)8888-" + apellido.Substring(1, 5);
                tel["tipo"] = "CELULAR";
                ds.Tables["clientetelefonos"].Rows.Add(tel);
                // OnKeyDown is invoked by reflection with F9, skipping keyboard routing;
                // reflection reaches the form's override if it has one, otherwise Control's.
                Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.F9));
                // The person must be in the table before the same form is reused for the company.
                Assert.Equal(1L, Valor("select count(*) from taller.cliente where apellido1 = :a", "a", apellido));
                // The next customer is a company: its name box takes the name once "Srs." is picked.
                datos.cbxTitulo.Text = "Srs.";
                // This message appears only if the company name box is still disabled after
                // "Srs.".
                Assert.True(datos.txtNombreEmpresa.Enabled, "el nombre de la empresa no se puede escribir");
                datos.txtNombreEmpresa.Text = empresa;
                Clic(datos, "txtNombreEmpresa_Validated");
                Llamar(datos, "txtNombreEmpresa_KeyDown", null, new KeyEventArgs(Keys.Return));
                // The code is read again, because after the F9 save row 0 of dsCliente1 is the
                // company, with its own code.
                string codigo = Convert.ToString(ds.Tables["cliente"].Rows[0]["clienteid"]);
                DataRow contacto = ds.Tables["contacto"].NewRow();
                // The contact row is given contactoid 1, the customer's code, a name and surname,
                // and borrar false before saving.
                contacto["contactoid"] = 1;
                contacto["clienteid"] = codigo;
                contacto["nombre"] = "LUIS";
                contacto["apellido"] = apellido;
                contacto["borrar"] = false;
                ds.Tables["contacto"].Rows.Add(contacto);
                Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.F9));
                // Errores must stay empty through the company's save.
                Assert.Empty(d.Errores);
                Assert.Equal(empresa, Valor("select nombre_empresa from taller.cliente where clienteid = :c", "c", codigo));
                // and the window closes (it refused with "Existe un error en el primer nombre")
                f.Close();
                // Close disposes a form shown modelessly unless closing is cancelled, so
                // IsDisposed shows the window was allowed to close. Otherwise the message lists
                // the texts shown.
                Assert.True(f.IsDisposed, string.Join(" | ", d.Vistos));
            }
        }

        /// <summary>
        /// Mantenimiento de clientes, from the menu: "Sra." typed in the title list picks Sra. (not Sr. by its first
        /// letter); the names typed after it and Guardar clicked, the customer is saved as Sra.
        /// </summary>
        [Fact]
        public void TituloTecleadoSeGuardaComoSeEscribio()
        {
            string apellido = "T" + Unico();
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                // Clicks every menu entry whose text is exactly "Mantenimiento de clientes" in
                // each top-level group of frmPrincipal.Menus. DoEvents then lets the child window
                // it opens be created and shown.
                foreach (ToolStripMenuItem grupo in principal.Menus)
                    foreach (ToolStripItem entrada in grupo.DropDownItems)
                        if (entrada.Text == "Mantenimiento de clientes") entrada.PerformClick();
                Application.DoEvents();
                // The first MDI child is taken as the opened screen, so no other child may be open
                // at this point.
                Form f = principal.MdiChildren[0];
                // Text and keys go through the GrillaUsuarioTests helpers rather than to a named
                // control. The sequence therefore relies on the form's own Enter handling to move
                // from the title to the first name and then to the surname.
                GrillaUsuarioTests.Escribir("Sra."); GrillaUsuarioTests.Tecla(Keys.Return);
                GrillaUsuarioTests.Escribir("ANA"); GrillaUsuarioTests.Tecla(Keys.Return); GrillaUsuarioTests.Tecla(Keys.Return);
                GrillaUsuarioTests.Escribir(apellido); GrillaUsuarioTests.Tecla(Keys.Return); GrillaUsuarioTests.Tecla(Keys.Return);
                Control guardar = Campo<Control>(f, "cmdGuardar");
                // WndProc is protected on Control and is reached by reflection. It receives
                // WM_LBUTTONDOWN (0x201) with MK_LBUTTON (1) in wParam, then WM_LBUTTONUP (0x202).
                // lParam 0x00050005 packs x = 5 in the low word and y = 5 in the high word, a
                // point inside the button, so the button goes through its mouse handling rather
                // than having its handler called.
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", Todo);
                wndProc.Invoke(guardar, new object[] { Message.Create(guardar.Handle, 0x201, (IntPtr)1, (IntPtr)0x00050005) });
                wndProc.Invoke(guardar, new object[] { Message.Create(guardar.Handle, 0x202, IntPtr.Zero, (IntPtr)0x00050005) });
                Application.DoEvents();
                Assert.Empty(d.Errores);
                f.Close();
            }
            // Checked after the using, once the main window and its child are disposed; the stored
            // saludo must be exactly "Sra.".
            Assert.Equal("Sra.", Valor("select saludo from taller.cliente where apellido1 = :a", "a", apellido));
        }

        /// <summary>
        /// Mantenimiento de clientes from the main window: "Srs." typed in the title list and Enter show the company tab and
        /// take the focus to its name box, so the name typed straight on (Enter, F9) is saved as the company's.
        /// </summary>
        [Fact]
        public void SrsTecleadoLlevaAlNombreDeLaEmpresa()
        {
            string empresa = "EMPRESA " + Unico();
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario);
                // The form is opened through frmPrincipal.Abrir, not shown directly, so what
                // follows is typed into the window as the main window hosts it.
                principal.Abrir(frm);
                // Only keystrokes are used: "Srs.", Enter, the company name, Enter, then F9 to
                // save.
                GrillaUsuarioTests.Escribir("Srs."); GrillaUsuarioTests.Tecla(Keys.Return);
                GrillaUsuarioTests.Escribir(empresa); GrillaUsuarioTests.Tecla(Keys.Return);
                GrillaUsuarioTests.Tecla(Keys.F9);
                Assert.Empty(d.Errores);
                frm.Close();
            }
            // Checked after disposal: exactly one customer with this company name.
            Assert.Equal(1L, Valor("select count(*) from taller.cliente where nombre_empresa = :e", "e", empresa));
        }

        /// <summary>
        /// The vehicle screen's colour: a new vehicle (as Crear Vehiculo opens the screen) saved without
        /// a pick is the screen's White.
        /// </summary>
        [Fact]
        public void VehiculoBaseConservaElColor()
        {
            string a = NuevoCliente("COLOR" + Unico()), placa = "C" + Unico().Substring(0, 6);
            int v = NuevoVehiculo(a, placa);
            // The seeded vehicle's specification id is read back, so the screen can be pointed at
            // the same brand, model and engine.
            int especificacion = Convert.ToInt32(Valor("select especificacionid from taller.vehiculo where vehiculoid = :v", "v", v));
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.OK))
            {
                using (var f = new frmVehiculoBase(c, true, Program.Usuario, Program.Sucursal))
                {
                    // The form gets customer a and no vehicle id; the check at the end looks for a
                    // second vehicle of a, so Guardar here must create one.
                    f.BuscarCliente(a);
                    f.Show();
                    Application.DoEvents();
                    var sel = Campo<Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion>(f, "cEspecificacionSeleccion1");
                    // Brand, version, year, model and engine are set on the selection control in
                    // that order, each from the seeded chain: "MARCA" plus the plate, STD, 2015,
                    // then the model and engine ids.
                    Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(sel, "cbxMarca").Value = "MARCA" + placa;
                    Campo<UltraComboEditor>(sel, "cbxVersion").Value = "STD";
                    Campo<UltraComboEditor>(sel, "cbxAnio").Value = 2015;
                    Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(sel, "cbxModelo").Value = Convert.ToInt32(Valor("select modeloid from taller.especificacion where especificacionid = :e", "e", especificacion));
                    Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(sel, "cmbMotor").Value = Convert.ToInt32(Valor("select modelomotorid from taller.especificacion where especificacionid = :e", "e", especificacion));
                    // Validating is called with the selection control as sender; the specification
                    // is then chosen and confirmed with Return on its combo.
                    Llamar(sel, "cmbSuspencion_Validating", sel, new System.ComponentModel.CancelEventArgs());
                    sel.cbxEspecificaciones.Value = especificacion;
                    Llamar(sel, "cbxEspecificaciones_KeyDown", sel.cbxEspecificaciones, new KeyEventArgs(Keys.Return));
                    Clic(f, "cmdGuardar_Click");
                }
                // The query excludes v, so only the vehicle created here is read, not the seeded
                // ROJO one.
                Assert.Equal("White", Valor("select color from taller.vehiculo where clienteid = :a and vehiculoid <> :v", "a", a, "v", v));
                Assert.Empty(d.Errores);
            }
        }

        /// <summary>
        /// Mantenimiento de clientes from the main window, Nuevo: a name, a phone with its type typed (CASA), Ctrl+Enter, an
        /// e-mail being typed and F9 with its cell still in edit: the form (KeyPreview) saves the customer with the phone and its type.
        /// Before it, F9 and F8 with an address cell in edit go on the same way, and F12 closes the window at the end.
        /// Then, after a saved customer recalled with F4: one saved with F9 from the e-mail grid's empty new row (no error
        /// box), and the next one saved with its e-mail.
        /// </summary>
        [Fact]
        public void F9EnUnaCeldaEnEdicionGuardaElClienteConSuTelefono()
        {
            string apellido = "F" + Unico();
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario);
                principal.Abrir(frm);
                // nuevo presses F8 first, then types title Sr., first name ANA and the given
                // surname, with Enters moving between the boxes.
                Action<string> nuevo = a =>
                {
                    GrillaUsuarioTests.Tecla(Keys.F8);
                    GrillaUsuarioTests.Escribir("Sr."); GrillaUsuarioTests.Tecla(Keys.Return);
                    GrillaUsuarioTests.Escribir("ANA"); GrillaUsuarioTests.Tecla(Keys.Return); GrillaUsuarioTests.Tecla(Keys.Return);
                    GrillaUsuarioTests.Escribir(a); GrillaUsuarioTests.Tecla(Keys.Return); GrillaUsuarioTests.Tecla(Keys.Return);
                };
                // F9, then F8, with an address cell in edit: the save or the clear leaves the address grid with no row
                foreach (Keys k in new[] { Keys.F9, Keys.F8 })
                {
                    // Keys.ToString gives "F9" or "F8", so these two customers have surnames such
                    // as QABCDEFGHF9 and never match the later checks on apellido alone.
                    nuevo(apellido + k);
                    GrillaUsuarioTests.Escribir("CALLE 7");
                    GrillaUsuarioTests.Tecla(k);
                }
                // a customer with a phone (CASA), and Ctrl+Enter into the e-mail grid's new row
                Action<string> conTelefono = a =>
                {
                    // conTelefono adds to nuevo a Ctrl+Enter, a phone number with Enter, its type
                    // CASA with Enter, and a final Ctrl+Enter.
                    nuevo(a);
                    GrillaUsuarioTests.Tecla(Keys.Control | Keys.Return);
                    // Random.Next excludes its upper bound, so the number is "9" plus seven digits
                    // from 1000000 to 9999999: always eight digits, for example 91234567.
                    GrillaUsuarioTests.Escribir("9" + new Random().Next(1000000, 9999999)); GrillaUsuarioTests.Tecla(Keys.Return);
                    GrillaUsuarioTests.Escribir("CASA"); GrillaUsuarioTests.Tecla(Keys.Return);
                    GrillaUsuarioTests.Tecla(Keys.Control | Keys.Return);
                };
                conTelefono(apellido);
                // "ana" is still in edit in the e-mail cell when F9 arrives.
                GrillaUsuarioTests.Escribir("ana");
                GrillaUsuarioTests.Tecla(Keys.F9);
                Assert.Empty(d.Errores);
                // a saved customer recalled (F4), Nuevo, a customer saved from the e-mail grid's empty new row, then one with an e-mail
                string recuperado = NuevoCliente("R" + Unico());
                // The recalled customer has one e-mail, so F4 fills the e-mail grid before the
                // next new customer is typed.
                Valor("insert into taller.clientecorreoelectronico (clienteid, correoelectronico, tipo) values (:c, 'r@taller.hn', 'PERSONAL')", "c", recuperado);
                // For a frmClienteBuscar it is passed, the callback searches the seeded code and
                // accepts it; other dialogs keep the default OK.
                d.AlAbrir = dialogo =>
                {
                    if (!(dialogo is frmClienteBuscar)) return;
                    cBuscarCliente buscar = Campo<cBuscarCliente>(dialogo, "cBuscarCliente1");
                    buscar.osCliente.CheckedIndex = 0;
                    buscar.txtCliente.Text = recuperado;
                    buscar.cmdBuscarCliente_Click(null, EventArgs.Empty);
                    Clic(dialogo, "cmdAceptar_Click");
                };
                GrillaUsuarioTests.Tecla(Keys.F4);
                conTelefono(apellido + "V");
                // This F9 comes right after conTelefono's final Ctrl+Enter, with the e-mail grid's
                // new row still empty. No text starting "Data Error" may have been recorded.
                GrillaUsuarioTests.Tecla(Keys.F9);
                Assert.DoesNotContain(d.Vistos, v => v.StartsWith("Data Error"));
                conTelefono(apellido + "E");
                GrillaUsuarioTests.Escribir(apellido + "E@taller.hn"); GrillaUsuarioTests.Tecla(Keys.Return);
                GrillaUsuarioTests.Escribir("PERSONAL"); GrillaUsuarioTests.Tecla(Keys.Return);
                GrillaUsuarioTests.Tecla(Keys.Control | Keys.Return);
                GrillaUsuarioTests.Tecla(Keys.F9);
                Assert.Empty(d.Errores);
                // Exactly one row for the "V" customer: saving from the empty new row stored it
                // once.
                Assert.Equal(1L, Valor("select count(*) from taller.cliente where apellido1 = :a", "a", apellido + "V"));
                // Joining on clienteid ties the e-mail row to the "E" customer by surname, and its
                // type must be PERSONAL.
                Assert.Equal("PERSONAL", Valor("select tipo from taller.clientecorreoelectronico join taller.cliente using (clienteid) where apellido1 = :a and correoelectronico = :e",
                                               "a", apellido + "E", "e", apellido + "E@taller.hn"));
                GrillaUsuarioTests.Tecla(Keys.F12);
                // F12 must have closed and disposed the customer window.
                Assert.True(frm.IsDisposed);
            }
            // Only the first conTelefono customer has the bare surname, since the others end in
            // F9, F8, V and E; its phone type must be CASA.
            Assert.Equal("CASA", Valor("select tipo from taller.clientetelefonos join taller.cliente using (clienteid) where apellido1 = :a", "a", apellido));
        }

        /// <summary>
        /// Quick entry: a person with a phone whose type is then cleared in the phone grid (the grid warns and
        /// Guardar is disabled); F9 pressed then saves nothing, as the disabled Guardar button would not.
        /// </summary>
        [Fact]
        public void IngresoRapidoF9NoGuardaConUnTelefonoSinTipo()
        {
            string apellido = "N" + Unico();
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmClienteMantenimientoExpress(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                cDatosCliente datos = Campo<cDatosCliente>(f, "cDatosCliente1");
                DataSet ds = Campo<DataSet>(f, "dsCliente1");
                datos.cbxTitulo.Text = "Sra.";
                datos.txtPrimerNombre.Text = "ANA";
                datos.txtPrimerApellido.Text = apellido;
                // leaving the last name box validates it (Guardar is enabled) and gives the customer a code
                Llamar(datos, "txtPrimerApellido_Validating", datos.txtPrimerApellido, new System.ComponentModel.CancelEventArgs());
                Clic(datos, "txtPrimerApellido_Validated");
                Assert.True(Campo<Control>(f, "cmdGuardar").Enabled);
                Llamar(datos, "txtSegundoApellido_KeyDown", null, new KeyEventArgs(Keys.Return));
                DataRow tel = ds.Tables["clientetelefonos"].NewRow();
                tel["clienteid"] = Convert.ToString(ds.Tables["cliente"].Rows[0]["clienteid"]);
                tel["telefono"] = "(504)6666-" + apellido.Substring(1, 5);
                tel["tipo"] = "CASA";
                ds.Tables["clientetelefonos"].Rows.Add(tel);
                // The phone grid is held inside cTelefonos1, so it is reached with two Campo
                // calls.
                var grid = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(Campo<cTelefonos>(f, "cTelefonos1"), "grdData");
                // Clearing tipo on the phone row just added, through the grid, must record the
                // "Ambos campos son requeridos" text and disable Guardar.
                grid.Rows[0].Cells["tipo"].Value = "";
                Assert.Contains(d.Vistos, v => v.Contains("Ambos campos son requeridos"));
                Assert.False(Campo<Control>(f, "cmdGuardar").Enabled);
                // F9 through OnKeyDown must then record no error and write no customer (count 0).
                Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.F9));
                Assert.Empty(d.Errores);
                Assert.Equal(0L, Valor("select count(*) from taller.cliente where apellido1 = :a", "a", apellido));
            }
        }

        /// <summary>
        /// Quick entry, from the menu: a new person typed and saved with F9 enters on today's date
        /// (it was saved on the form's fixed date, 27/02/2005).
        /// </summary>
        [Fact]
        public void IngresoRapidoGuardaElClienteConLaFechaDeHoy()
        {
            string apellido = "H" + Unico();
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmClienteMantenimientoExpress(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                cDatosCliente datos = Campo<cDatosCliente>(f, "cDatosCliente1");
                DataSet ds = Campo<DataSet>(f, "dsCliente1");
                datos.cbxTitulo.Text = "Sra.";
                datos.txtPrimerNombre.Text = "ANA";
                datos.txtPrimerApellido.Text = apellido;
                Clic(datos, "txtPrimerApellido_Validated");
                // Enter in the second surname box ends the general data before the phone row is
                // added, as in the F9 company test.
                Llamar(datos, "txtSegundoApellido_KeyDown", null, new KeyEventArgs(Keys.Return));
                DataRow tel = ds.Tables["clientetelefonos"].NewRow();
                tel["clienteid"] = Convert.ToString(ds.Tables["cliente"].Rows[0]["clienteid"]);
                tel["telefono"] = "(504)4444-" + apellido.Substring(1, 5);
                tel["tipo"] = "CASA";
                ds.Tables["clientetelefonos"].Rows.Add(tel);
                Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.F9));
                Assert.Empty(d.Errores);
                // The database compares fechaingreso's date with its own current_date for the
                // customer found by this surname.
                Assert.Equal(true, Valor("select fechaingreso::date = current_date from taller.cliente where apellido1 = :a", "a", apellido));
            }
        }

        /// <summary>
        /// Quick entry: a company whose contact is typed with a name and a phone but no surname is
        /// saved with F9 with that contact (reading the empty surname threw inside the open transaction).
        /// </summary>
        [Fact]
        public void IngresoRapidoGuardaUnContactoSinApellido()
        {
            string empresa = "EMPRESA " + Unico();
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmClienteMantenimientoExpress(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                cDatosCliente datos = Campo<cDatosCliente>(f, "cDatosCliente1");
                DataSet ds = Campo<DataSet>(f, "dsCliente1");
                // The company path: "Srs.", the company name, Validated, then Enter in its name
                // box, with no person's name typed.
                datos.cbxTitulo.Text = "Srs.";
                datos.txtNombreEmpresa.Text = empresa;
                Clic(datos, "txtNombreEmpresa_Validated");
                Llamar(datos, "txtNombreEmpresa_KeyDown", null, new KeyEventArgs(Keys.Return));
                string codigo = Convert.ToString(ds.Tables["cliente"].Rows[0]["clienteid"]);
                DataRow contacto = ds.Tables["contacto"].NewRow();
                contacto["contactoid"] = 1;
                contacto["clienteid"] = codigo;
                contacto["nombre"] = "LUIS";
                // "EMPRESA " is eight characters, so Substring(8, 5) takes the first five unique
                // letters; for "EMPRESA ABCDEFGH" the phone is "(504)3333-ABCDE". No apellido is
                // set, so that column stays DBNull in the row.
                contacto["telefono"] = "(504)3333-" + empresa.Substring(8, 5);
                contacto["borrar"] = false;
                ds.Tables["contacto"].Rows.Add(contacto);
                Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.F9));
                Assert.Empty(d.Errores);
                // The contact named LUIS must be stored for the company's code.
                Assert.Equal("LUIS", Valor("select nombre from taller.contacto where clienteid = :c", "c", codigo));
            }
        }

        /// <summary>
        /// The customer dialog (as the order wizard opens it) with a saved customer loaded: of its two addresses and
        /// two contacts the user deletes one of each in the grids, changes the other contact's phone and clicks
        /// Guardar; the deleted ones are gone and the other contact has its new phone.
        /// </summary>
        [Fact]
        public void IngresoClienteBorraLoQuitadoYGuardaElContactoModificado()
        {
            string cliente = NuevoCliente("D" + Unico());
            // Both addresses share every value but calle, and both contacts every value but
            // nombre; those two columns pick the row to delete and the row to keep.
            string direcciones = "insert into taller.clientedireccion (clienteid, calle, avenida, barrio, estado, ciudad, pais) values (:c, :calle, '2', 'CENTRO', 'FM', 'TEGUCIGALPA', 'HONDURAS')";
            Valor(direcciones, "c", cliente, "calle", "CALLE BORRADA");
            Valor(direcciones, "c", cliente, "calle", "CALLE QUE QUEDA");
            string contactos = "insert into taller.contacto (clienteid, nombre, apellido, telefono) values (:c, :n, 'LOPEZ', '22334455')";
            Valor(contactos, "c", cliente, "n", "BORRADO");
            Valor(contactos, "c", cliente, "n", "QUEDA");
            using (var d = new Dialogos(DialogResult.Yes))
            using (var f = new frmIngresoCliente(Program.Conexion(), Program.Sucursal, Program.Usuario, true))
            {
                f.Show();
                // CargarCliente runs after Show and fills the grids with the saved customer's
                // addresses and contacts.
                f.CargarCliente(cliente);
                var grid = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "grdDireccion");
                // Rows.All covers every row in the grid, and the address is deleted through the
                // grid rather than in the DataSet.
                foreach (var r in grid.Rows.All) if (Convert.ToString(r.Cells["calle"].Value) == "CALLE BORRADA") r.Delete();
                grid = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "grdContactos");
                foreach (var r in grid.Rows.All)
                {
                    if (Convert.ToString(r.Cells["nombre"].Value) == "BORRADO") r.Delete();
                    else { r.Cells["telefono"].Value = "99887766"; r.Update(); }
                }
                Clic(f, "cmdGuardar_Click");
                Assert.Empty(d.Errores);
                // Guardar must record no error and show a text containing "se guardaron".
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // string_agg joins every remaining row. The single value "CALLE QUE QUEDA" shows the
            // deleted address is gone and no copy was added, and "QUEDA 99887766" shows the same
            // for the contacts, with the new phone.
            Assert.Equal("CALLE QUE QUEDA", Valor("select string_agg(calle, ',') from taller.clientedireccion where clienteid = :c", "c", cliente));
            Assert.Equal("QUEDA 99887766", Valor("select string_agg(nombre || ' ' || telefono, ',') from taller.contacto where clienteid = :c", "c", cliente));
        }
    }
}
