/*
 * Drives the workshop screens as a user would, on rows inserted straight into the database, and
 * checks what they store or show. Valor runs each parameterised query on a connection of its own,
 * and Unico gives every run fresh keys and names. Campo and Llamar reach the screens' private
 * controls and handlers by reflection. Each test inserts its rows first, then runs the screen
 * inside a Dialogos, which answers modal dialogs with a fixed result and keeps their text and any
 * handler exceptions for the asserts. Every database check runs after the using blocks, once the
 * screens are disposed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.COrdenTrabajo;
using Galnelin.WorkShop.DataSets;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Hallazgos;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Ventanas;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// What the screens read and write that db/ and the typed DataSets hold: each job run
    /// through its screen as the menu opens it, on rows made here.
    /// </summary>
    public class DatosTests
    {
        /// <summary>
        /// Instance members of any visibility, so the designer's private control fields and event
        /// handlers can be reached.
        /// </summary>
        private const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Walks from the runtime type up through its base types, because a private field declared
        /// on a base class is not returned when asking a derived type; the most derived match wins.
        /// An absent name throws ArgumentException carrying the name, and a field of another type
        /// fails the cast.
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

        private static object Llamar(object o, string metodo, params object[] args)
        {
            // Looks the method up by name on the runtime type alone, so an overloaded name or a
            // private method of a base class makes the call fail; arguments are passed in order, a
            // null element as a null sender.
            return o.GetType().GetMethod(metodo, Todo).Invoke(o, args);
        }

        private static object Valor(string sql, params object[] parametros)
        {
            // The connection comes from Program.Conexion and is disposed once the command has run,
            // so each call uses a connection of its own.
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                // Parameters are named by position, p0, p1 and so on, to match :p0, :p1 in the
                // SQL; an object[] passed alone becomes the whole list, so {orden, ana, 300} binds
                // orden to :p0, ana to :p1 and 300 to :p2.
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parametros[i]);
                // The first column of the first row: the id of an insert with returning, or the
                // single aggregate of a select; for a plain insert the result is not used.
                return cmd.ExecuteScalar();
            }
        }

        private static string Unico()
        {
            // Eight uppercase hex digits of a new GUID, such as 3F2A9C1B, added to keys, names and
            // plates so they do not collide with rows of earlier runs, which these tests never
            // delete.
            return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>A customer, a vehicle and an open order of them in the branch.</summary>
        private static int NuevaOrden(string u)
        {
            // The customer's key is "DT" plus the suffix and its surname the suffix itself; the
            // vehicle and the order below refer to it by that key.
            Valor("insert into taller.cliente (clienteid, nombre1, apellido1, sucursal) values (:p0, 'ANA', :p1, :p2)", "DT" + u, u, Program.Sucursal);
            // A specification of its own for the vehicle; its generated id is read back through
            // returning.
            int esp = Convert.ToInt32(Valor("insert into taller.especificacion (descripcion, motor) values (:p0, '2.0 L4') returning especificacionid", "ESP" + u));
            int veh = Convert.ToInt32(Valor("insert into taller.vehiculo (clienteid, especificacionid, placa, kilometraje) values (:p0, :p1, :p2, 1000) returning vehiculoid", "DT" + u, esp, "P" + u));
            // The order is put in Program.Sucursal, the branch the screens are opened with, and
            // its generated id is what the tests load.
            return Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, estado, sucursal, conito, kilometraje, mecanicoid, tipoorden) " +
                                         "values (:p0, :p1, 2, :p2, '9', 1000, 0, 'N') returning ordentrabajoid", "DT" + u, veh, Program.Sucursal));
        }

        private static frmOrden_Trabajo AbrirOrden(frmPrincipal principal, int orden)
        {
            // Built with Program's connection string, branch and users, and loaded with the order
            // before it is shown.
            var frm = new frmOrden_Trabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
            frm.RecuperarOrdenTrabajo(orden);
            // As an MDI child of the main window it is listed in MdiChildren, which the tests
            // close before the main window is disposed.
            frm.MdiParent = principal;
            frm.Show();
            // Runs the messages queued by Show, so the form has finished showing before the test
            // touches its controls.
            Application.DoEvents();
            return frm;
        }

        // ---- 1. the fleet unit number of the order's vehicle
        [Fact]
        public void NumeroDeUnidad_SeGuardaEnElVehiculoDeLaOrden()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            // Yes answers any confirmation the save asks for.
            using (var d = new Dialogos(DialogResult.Yes))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                frmOrden_Trabajo frm = AbrirOrden(principal, orden);
                // Padded with spaces: the stored value checked below is the trimmed "FL-" plus the
                // suffix.
                Campo<Control>(frm, "txtNumeroUnidad").Text = " FL-" + u + " ";
                Campo<Button>(frm, "cmdGuardarNumeroUnidad").PerformClick();
                // Vistos holds the text of every dialog shown, so this checks the screen announced
                // the update.
                Assert.Contains(d.Vistos, v => v.Contains("actualizado con exito"));
                // The children are closed first, while the main window they belong to still
                // exists.
                foreach (Form f in principal.MdiChildren) f.Close();
            }
            Assert.Equal("FL-" + u, Valor("select v.numero_unidad from taller.vehiculo v join taller.ordentrabajo o on o.vehiculoid = v.vehiculoid where o.ordentrabajoid = :p0", orden));
        }

        // ---- 2. the points grid shows its settings icon (an image) and leads to the findings page
        [Fact]
        public void PuntosDeInspeccion_DosSeAgreganSeMuestranYLlevanASusHallazgos()
        {
            string u = Unico();
            int sistema = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_sistema(:p0, :p1, 'T1', '', '01:00'::interval, 1)", "SISTEMA " + u, u));
            // Gives the new system a single option, the row at index 0 of the option grid used
            // below.
            Valor("select taller_conf.ft_mant_insert_sistema_opcion(:p0, 'HIDRAULICA', 'DIRECCION HIDRAULICA', 'T1')", sistema);
            // Two inspection tasks named with the suffix, so the assertion can pick them out; each
            // call returns the new task's id.
            int mangueras = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_update_inspecciones_tareas(:p0, false, 0, false)", "MANGUERAS " + u));
            int nivel = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_update_inspecciones_tareas(:p0, false, 0, false)", "NIVEL " + u));

            // The default answer is OK; nothing here expects a dialog, and Errores is checked at
            // the end.
            using (var d = new Dialogos())
            using (PgSqlConnection conexion = Program.Conexion())
            using (var hub = new frmMantenimientoSistemaNuevo(conexion, Program.UsuarioActual, Program.Sucursal))
            {
                hub.Show();
                Application.DoEvents();
                // Runs the private handler as if the system's item had been clicked; the item
                // carries only the id.
                Llamar(hub, "ctl_Creacion_inspecciones1_ON_click_sistema", new ctl_item_sistema { pro_id_sistema = sistema }, EventArgs.Empty);
                // The option grid is a field of a nested control, so it is read in two steps.
                var opciones = Campo<ctl_tipo_sistema_opciones_grid>(Campo<object>(hub, "ctl_sistema_tipo_principal1"), "ctl_tipo_sistema_opciones_grid1");
                // Setting a cell makes that option row current before the configuration button is
                // clicked.
                opciones.gridOpciones.CurrentCell = opciones.gridOpciones.Rows[0].Cells["nombre_corto"];
                opciones.cmdConfiguraciones.PerformClick();

                var puntos = Campo<ctl_puntos_inspeccion_principal>(hub, "ctl_puntos_inspeccion_principal1");
                foreach (int tarea in new[] { mangueras, nivel })
                {
                    puntos.cmbTareas.SelectedValue = tarea;
                    // The field is typed as Control, which has no PerformClick, so the button's
                    // own PerformClick is found by reflection.
                    Campo<Control>(puntos, "cmdAgregarPunto").GetType().GetMethod("PerformClick").Invoke(Campo<Control>(puntos, "cmdAgregarPunto"), null);
                    Application.DoEvents();
                }
                var sistemaPuntos = puntos.ctl_puntos_inspeccion_sistema1;
                var grilla = Campo<Control>(sistemaPuntos, "gridControl1");
                // Drawing the grid makes it paint its rows, image column included; Math.Max keeps
                // the bitmap at least 1 by 1, since Bitmap refuses a zero width or height and an
                // unsized grid has one.
                using (var imagen = new Bitmap(Math.Max(1, grilla.Width), Math.Max(1, grilla.Height))) grilla.DrawToBitmap(imagen, new Rectangle(Point.Empty, imagen.Size));
                var filas = Campo<Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet.dsTiposSistemas>(sistemaPuntos, "dsTiposSistemas1").PuntosInspeccionSistemas;
                // Sorted and trimmed, since neither the order nor the padding of the descriptions
                // is asserted.
                Assert.Equal(new[] { "MANGUERAS " + u, "NIVEL " + u }, filas.Select(f => f.descripcion.Trim()).OrderBy(s => s).ToArray());
                // Every point row must hold an Image in picConfiguraciones, not a path or null.
                Assert.All(filas, f => Assert.IsAssignableFrom<Image>(f["picConfiguraciones"]));

                // Called with a null sender; what is checked is that the findings page opens with
                // its title set.
                Llamar(sistemaPuntos, "picConfiguracion_Click", null, EventArgs.Empty);
                Assert.StartsWith("Hallazgos: ", Campo<Control>(Campo<ctl_Hallazgos_Principal>(hub, "ctl_Hallazgos_Principal1"), "lblTitulo").Text);
                Assert.Empty(d.Errores);
            }
        }

        // ---- 3. suggested work: two lines typed into the grid, one authorised
        [Fact]
        public void TrabajoSugerido_DosLineasSeAgreganYUnaSeAutoriza()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            // Two products, FI and BU plus the suffix, each with a price of 150 and 50 units in
            // stock in the branch.
            foreach (string p in new[] { "FI" + u, "BU" + u })
            {
                Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'PRODUCTO ' || :p0)", p);
                Valor("insert into public.producto_precio (codigoproducto, tipoprecio, precio_detalle, precio_flota, precio_mayorista) values (:p0, 1, 150, 150, 150)", p);
                Valor("insert into public.inventario (codigoproducto, sucursal, existencia) values (:p0, :p1, 50)", p, Program.Sucursal);
            }
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                frmOrden_Trabajo frm = AbrirOrden(principal, orden);
                // The suggested-work tab is selected so its grid is shown and can take focus.
                frm.utTab.SelectedTab = frm.utTab.Tabs["trabajosugerido"];
                Application.DoEvents();
                UltraGrid grid = Campo<UltraGrid>(frm.cOrdenTrabajo_TrabajoSugerido1, "grdTrabajoSugerido");
                // The UltraGrid hosts a DataGridView, which is what receives the editing and the
                // keys.
                DataGridView vista = grid.Controls.OfType<DataGridView>().First();
                // Clicking into the empty grid puts the user on the product code of a new line.
                vista.Focus();
                Application.DoEvents();
                // First line: 2 suggested and 2 authorised.
                Escribir(vista, "codigoproducto", "FI" + u);
                Escribir(vista, "cantidadsugerida", "2");
                Escribir(vista, "cantidadautorizada", "2");
                // Leaving a line saves it: Down opens the next line, Up goes back to the first.
                Tecla(vista, Keys.Down);
                // Second line: 3 suggested and nothing authorised.
                Escribir(vista, "codigoproducto", "BU" + u);
                Escribir(vista, "cantidadsugerida", "3");
                // Leaving the second line saves it as well.
                Tecla(vista, Keys.Up);
                Assert.Empty(d.Errores);
                foreach (Form f in principal.MdiChildren) f.Close();
            }
            // Rows ordered by code: BU with 3 suggested, 0 authorised and not authorised; FI with
            // 2 and 2, authorised. initcap turns true into True, and ::int drops decimals such as
            // 2.00.
            Assert.Equal("BU" + u + " 3 0 False,FI" + u + " 2 2 True",
                         Valor("select string_agg(codigoproducto || ' ' || cantidadsugerida::int || ' ' || cantidadautorizada::int || ' ' || initcap(autorizado::text), ',' order by codigoproducto) " +
                               "from taller.trabajosugerido where ordentrabajoid = :p0", orden));
        }

        /// <summary>The user types into a cell of the active row and leaves its editor.</summary>
        private static void Escribir(DataGridView vista, string campo, string texto)
        {
            // The column is found by its bound field name, not its header; First throws when no
            // column is bound to that field.
            var columna = vista.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == campo);
            // Stays on the current row and moves to that column.
            vista.CurrentCell = vista[columna.Index, vista.CurrentCell.RowIndex];
            // Passing true selects the cell's text, so the text set next replaces it.
            vista.BeginEdit(true);
            vista.EditingControl.Text = texto;
            // the last key typed is let go: the grid's KeyUp handlers run, as on a user's typing
            typeof(Control).GetMethod("OnKeyUp", Todo).Invoke(vista.EditingControl, new object[] { new KeyEventArgs((Keys)char.ToUpper(texto[texto.Length - 1])) });
            // Ending the edit pushes the typed text into the cell's value.
            vista.EndEdit();
            Application.DoEvents();
        }

        /// <summary>A key the user presses in the grid (the view's own key handling).</summary>
        private static void Tecla(DataGridView vista, Keys tecla)
        {
            // The view's protected handlers are called directly, down then up, as one key press;
            // DoEvents then runs whatever they posted.
            typeof(DataGridView).GetMethod("OnKeyDown", Todo).Invoke(vista, new object[] { new KeyEventArgs(tecla) });
            typeof(DataGridView).GetMethod("OnKeyUp", Todo).Invoke(vista, new object[] { new KeyEventArgs(tecla) });
            Application.DoEvents();
        }

        // ---- 4. sales per bay loaded twice, and the mechanics' shares
        [Fact]
        public void Estadisticas_VentasPorBahiaCargadasDosVeces_YPorcentajesDeMecanicos()
        {
            string u = Unico();
            // Next(0, 900) yields 0 to 899, so the date is 14 March of a year from 2040 to 2939,
            // which in most runs keeps other runs' rows out of this day and year.
            var fecha = new DateTime(2040 + new Random().Next(0, 900), 3, 14);
            // A second branch, "Z" and five characters of the suffix, for the order outside the
            // test branch.
            string otra = "Z" + u.Substring(0, 5);
            int ana = Convert.ToInt32(Valor("insert into taller.mecanico (sucursal, nombre, apellido) values (:p0, :p1, 'A') returning mecanicoid", Program.Sucursal, "ANA" + u));
            int beto = Convert.ToInt32(Valor("insert into taller.mecanico (sucursal, nombre, apellido) values (:p0, :p1, 'B') returning mecanicoid", Program.Sucursal, "BETO" + u));
            int orden = Convert.ToInt32(Valor("insert into taller.ordentrabajo (sucursal, fecha) values (:p0, :p1) returning ordentrabajoid", Program.Sucursal, fecha));
            int fuera = Convert.ToInt32(Valor("insert into taller.ordentrabajo (sucursal, fecha) values (:p0, :p1) returning ordentrabajoid", otra, fecha));
            // Labor lines: 300 by ana and 100 by beto in the branch, 100 by ana in the other, so
            // the day's sales total 500.
            foreach (var l in new[] { new object[] { orden, ana, 300 }, new object[] { orden, beto, 100 }, new object[] { fuera, ana, 100 } })
                Valor("insert into taller.ordentrabajodetalle (ordentrabajoid, descripcion, cantidad, precio, servicio, mecanicoid, es_facturado, estado) values (:p0, 'MANO DE OBRA', 1, :p2, true, :p1, true, 1)", l);
            // Three inspection sheets on the branch order, two by ana and one by beto; :p3 is the
            // date.
            Valor("insert into taller.hojainspeccion (ordentrabajoid, mecanicoid, fecha) values (:p0, :p1, :p3), (:p0, :p1, :p3), (:p0, :p2, :p3)", orden, ana, beto, fecha);

            using (var d = new Dialogos())
            {
                using (var frm = new frmEstadisticasTallerxBahia(Program.Conexion()))
                {
                    frm.Show();
                    Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(frm, "cmdFecha").Value = fecha;
                    // Clicked twice: the asserts below show that the second load does not double
                    // the rows.
                    Campo<UltraButton>(frm, "cmdCargarDatos").PerformClick();
                    Campo<UltraButton>(frm, "cmdCargarDatos").PerformClick();
                    UltraGridRow manoDeObra = Campo<UltraGrid>(frm, "grdDetalleEstadisticas").Rows.Cast<UltraGridRow>().First(r => Convert.ToInt32(r.Cells["grupoid"].Value) == 1);
                    var sucursales = manoDeObra.ChildBands[0].Rows.Cast<UltraGridRow>().Where(r => r.Cells["sucursal"].Text.Trim() == Program.Sucursal || r.Cells["sucursal"].Text.Trim() == otra).ToList();
                    // Each branch appears once, though the data was loaded twice.
                    Assert.Equal(2, sucursales.Count);
                    // The branch sold 400 of the 500: 80 percent of the day.
                    Assert.Equal(80m, Math.Round(Convert.ToDecimal(sucursales.Single(r => r.Cells["sucursal"].Text.Trim() == Program.Sucursal).Cells["diario_porcentaje_monto_venta_global"].Value), 2));
                    // The other branch sold 100 of the 500: 20 percent, for the year too, as no
                    // other sales fall in it.
                    Assert.Equal(20m, Math.Round(Convert.ToDecimal(sucursales.Single(r => r.Cells["sucursal"].Text.Trim() == otra).Cells["anual_porcentaje_monto_venta_global"].Value), 2));
                }
                using (var frm = new frmEstadisticasTaller(Program.Conexion(), Program.Sucursal))
                {
                    frm.Show();
                    Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(frm, "cmbFecha").Value = fecha;
                    // Cargar Datos runs the load in the form's background worker.
                    Llamar(frm, "backgroundWorker1_DoWork", frm, new System.ComponentModel.DoWorkEventArgs(null));
                    UltraGridRow fila = Campo<UltraGrid>(frm, "grdEstadisticasOT").Rows.Cast<UltraGridRow>().Single(r => r.Cells["codigomecanico"].Text == ana.ToString());
                    // Within the branch ana has 300 of 400, 75 percent for day and year; ana's 100
                    // in the other branch is not counted.
                    Assert.Equal(75m, Convert.ToDecimal(fila.Cells["porcentaje_montodiario_anual"].Value));
                    Assert.Equal(75m, Convert.ToDecimal(fila.Cells["porcentaje_monto_anual"].Value));
                    UltraGridRow hojas = Campo<UltraGrid>(frm, "grdInspecciones").Rows.Cast<UltraGridRow>().Single(r => r.Cells["codigomecanico"].Text == beto.ToString());
                    // Beto has one of the three sheets: 33.33 percent after rounding.
                    Assert.Equal(33.33m, Math.Round(Convert.ToDecimal(hojas.Cells["porcentaje_diario_anual"].Value), 2));
                }
                Assert.Empty(d.Errores);
            }
        }

        // ---- 5. a combo and a promotion holding the same service make the quotation and the sheet
        [Fact]
        public void ComboYPromocionConElMismoServicio_CreanLaHojaConAmbos()
        {
            string u = Unico();
            string producto = "AC" + u;
            string cliente = "DC" + u;
            Valor("insert into taller.cliente (clienteid, nombre1, apellido1) values (:p0, 'ANA', 'LOPEZ')", cliente);
            int vehiculo = Convert.ToInt32(Valor("insert into taller.vehiculo (clienteid, placa) values (:p0, :p1) returning vehiculoid", cliente, "P" + u));
            int orden = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal) values (:p0, :p1, :p2) returning ordentrabajoid", cliente, vehiculo, Program.Sucursal));
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'ACEITE')", producto);
            // One price row per currency code of the branch's row in localidades; without such a
            // row nothing is inserted.
            Valor("insert into public.producto_precio (codigoproducto, tipoprecio, precio_detalle, precio_flota, precio_mayorista) select :p0, codigomoneda, 20, 18, 16 from public.localidades where sucursal = :p1", producto, Program.Sucursal);
            int servicio = Convert.ToInt32(Valor("insert into taller.servicio (descripcion, general) values (:p0, true) returning servicioid", "CAMBIO DE ACEITE " + u));
            int combo = Convert.ToInt32(Valor("insert into taller.combos (descripcion, sucursal) values (:p0, :p1) returning comboid", "COMBO " + u, Program.Sucursal));
            // The combo holds 2 of the product and 1 of the service.
            Valor("insert into taller.combo_productos (comboid, codigoproducto, cantidad) values (:p0, :p1, 2)", combo, producto);
            Valor("insert into taller.combo_servicios (comboid, servicioid, cantidad) values (:p0, :p1, 1)", combo, servicio);
            // Valid from today for seven days, so it is current when the screen opens.
            int promocion = Convert.ToInt32(Valor("insert into taller.promociones (sucursal, descripcion, fechainicio, fechafin) values (:p0, :p1, current_date, current_date + 7) returning promocionid", Program.Sucursal, "PROMO " + u));
            Valor("insert into taller.promo_productos (promocionid, codigoproducto, cantidad, precio) values (:p0, :p1, 1, 15)", promocion, producto);
            // The promotion holds the same service, with a quantity of 2.
            Valor("insert into taller.promo_servicios (promocionid, servicioid, cantidad) values (:p0, :p1, 2)", promocion, servicio);

            using (var d = new Dialogos(DialogResult.Yes))
            using (var pantalla = new frmPromocionesComboTaller(Program.Conexion(), Program.Sucursal, vehiculo, orden, cliente, 0) { MostrarVisorScriptTeleventas = true })
            {
                pantalla.Show();
                Application.DoEvents();
                Marcar(Campo<cCombosTaller>(pantalla, "cCombosTaller1").grdCombos, "comboid", combo);
                Marcar(Campo<cPromociones>(pantalla, "cPromociones1").grdPromociones, "promocionid", promocion);
                // With both ticked, one click makes the order's quotation and inspection sheet.
                Campo<UltraButton>(pantalla, "cmdGenerarOT").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("Hoja de Inspeccion creada satisfactoriamente"));
            }
            // One sheet line per source of the service, not merged: 1 from the combo and 2 from
            // the promotion, giving 1.00,2.00.
            Assert.Equal("1.00,2.00", Valor("select string_agg(s.cantidades::text, ',' order by s.cantidades) from taller.t_hojainspeccion_servicio s " +
                                            "join taller.hojainspeccion h on h.hojainspeccionid = s.hojainspeccionid where h.ordentrabajoid = :p0 and s.servicioid = :p1", orden, servicio));
            // Both sources end in a single quotation for the order.
            Assert.Equal(1L, Valor("select count(*) from taller.t_ordentrabajo_cotizacion where ordentrabajoid = :p0", orden));
        }

        /// <summary>Ticks the row's box as the user does (the check box cell, then the row committed).</summary>
        private static void Marcar(UltraGrid grid, string columna, int id)
        {
            // Single throws when the id is missing from the grid or appears twice.
            UltraGridRow fila = grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells[columna].Value) == id);
            fila.Cells["seleccionar"].Value = true;
            // Update commits the row, so the ticked value reaches the data the screen reads.
            fila.Update();
        }

        /// <summary>
        /// A claim saved twice must be updated the second time, not added again.
        /// </summary>
        [Fact]
        public void Reclamo_GuardadoDosVeces_QuedaUnSoloReclamo()
        {
            int ot = Convert.ToInt32(Valor("insert into taller.ordentrabajo (sucursal) values (:p0) returning ordentrabajoid", Program.Sucursal));
            int area = Convert.ToInt32(Valor("insert into taller.areaservicio (descripcion) values (:p0) returning areaservicioid", "AREA " + Unico()));
            using (var d = new Dialogos())
            using (PgSqlConnection c = Program.Conexion())
            using (var editor = new Galnelin.WorkShop.Reclamos.cReclamos { Connection = c })
            {
                // AddNew adds the claim row that the first save inserts.
                editor.AddNew();
                editor.DsReclamo.reclamo[0].areaservicioid = area;
                Assert.True(editor.Salvar(ot));
                // The second save of the same editor state must also report success.
                Assert.True(editor.Salvar(ot));
                Assert.Empty(d.Errores);
            }
            // One row for the order shows that the second save did not insert a copy.
            Assert.Equal(1L, Valor("select count(*) from taller.reclamo where reclamo_ordentrabajoid = :p0", ot));
        }
    }
}
