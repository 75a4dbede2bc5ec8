using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// Creating work orders, cones, finished orders, order search, odometer/VIN. The
    /// screens are opened as the menu or their opener does, against the database of App.config;
    /// each test makes its own rows in the test branch T13 with unique cone and plate values.
    /// </summary>
    public partial class OrdenesTests
    {
        private const string Sucursal = "T13";
        private static readonly Random Azar = new Random();

        private static string Unico(string pPrefijo)
        {
            return pPrefijo + Azar.Next(100000, 999999);
        }

        private static object Valor(string pSql, params object[] pValores)
        {
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(pSql, c);
                for (int i = 0; i < pValores.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, pValores[i]);
                return cmd.ExecuteScalar();
            }
        }

        private static void Sucursales()
        {
            Valor("INSERT INTO public.localidades (sucursal, descripcion) VALUES ('T13', 'Pruebas T13'), ('T13B', 'Pruebas T13B') ON CONFLICT (sucursal) DO NOTHING");
        }

        private static T C<T>(Control pPadre, string pNombre) where T : Control
        {
            return (T)pPadre.Controls.Find(pNombre, true).First();
        }

        /// <summary>Cone maintenance: a new cone is saved for the chosen branch and shown in the grid; the same cone again is refused.</summary>
        [Fact]
        public void MantenimientoDeConos()
        {
            Sucursales();
            string cono = Unico("C");
            using (var frm = new frmConitosMantenimiento(Program.ConnectionString))
            {
                frm.Show();
                C<UltraCombo>(frm, "cbxSucursal").Value = Sucursal;
                C<UltraButton>(frm, "cmdNuevo").PerformClick();
                C<UltraTextEditor>(frm, "txtCono").Text = cono;
                C<UltraComboEditor>(frm, "cbxTipo").Value = "S";
                C<UltraNumericEditor>(frm, "txtOrden").Value = 4;
                using (var d = new Dialogos(DialogResult.OK))
                {
                    C<UltraButton>(frm, "cmdGuardar").PerformClick();
                    Assert.Contains(d.Vistos, v => v.Contains("guardaron"));
                }
                Assert.Contains(C<UltraGrid>(frm, "grdConitos").Rows, r => Convert.ToString(r.Cells["conito"].Value) == cono);
                Assert.Equal(false, Valor("SELECT en_uso FROM taller.cono WHERE sucursal = :p0 AND conito = :p1", Sucursal, cono));
                Assert.Equal(4, Convert.ToInt32(Valor("SELECT orden FROM taller.cono WHERE sucursal = :p0 AND conito = :p1", Sucursal, cono)));

                // The same cone again in the same branch: the database refuses it.
                C<UltraButton>(frm, "cmdNuevo").PerformClick();
                C<UltraTextEditor>(frm, "txtCono").Text = cono;
                C<UltraComboEditor>(frm, "cbxTipo").Value = "R";
                using (var d = new Dialogos(DialogResult.OK))
                {
                    C<UltraButton>(frm, "cmdGuardar").PerformClick();
                    Assert.Contains(d.Vistos, v => v.Contains("No se pudieron guardar"));
                }
                Assert.Equal("S", Convert.ToString(Valor("SELECT tipo FROM taller.cono WHERE sucursal = :p0 AND conito = :p1", Sucursal, cono)).Trim());
            }
        }

        /// <summary>Releasing a cone: the cones in use of the branch are offered; the chosen one is no longer in use.</summary>
        [Fact]
        public void LiberarCono()
        {
            Sucursales();
            string cono = Unico("L");
            Valor("INSERT INTO taller.cono (sucursal, conito, tipo, orden, used, en_uso) VALUES (:p0, :p1, 'S', 0, now(), true)", Sucursal, cono);
            using (var frm = new frmliberarcono(Program.ConnectionString, Sucursal))
            {
                frm.Show();
                UltraCombo combo = C<UltraCombo>(frm, "cbx_cono");
                Assert.Contains(combo.Rows, r => Convert.ToString(r.Cells["Cono"].Value) == cono);
                combo.Text = cono;
                C<UltraButton>(frm, "cmd_aceptar").PerformClick();
            }
            Assert.Equal(false, Valor("SELECT en_uso FROM taller.cono WHERE sucursal = :p0 AND conito = :p1", Sucursal, cono));
        }

        /// <summary>Finishing an order: the branch's orders in state 5 are offered (not another branch's); the chosen one goes to state 8.</summary>
        [Fact]
        public void TerminarOrden()
        {
            Sucursales();
            int ot = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito) VALUES (5, :p0, :p1) RETURNING ordentrabajoid", Sucursal, Unico("T")));
            int otras = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito) VALUES (5, 'T13B', :p0) RETURNING ordentrabajoid", Unico("T")));
            using (var frm = new frmTerminado(Program.ConnectionString, Sucursal))
            {
                frm.Show();
                UltraCombo combo = C<UltraCombo>(frm, "ultraCombo1");
                Assert.Contains(combo.Rows, r => Convert.ToString(r.Cells["O/T"].Value) == ot.ToString());
                Assert.DoesNotContain(combo.Rows, r => Convert.ToString(r.Cells["O/T"].Value) == otras.ToString());
                combo.Text = ot.ToString();
                using (var d = new Dialogos(DialogResult.Yes))
                    C<UltraButton>(frm, "cmdok").PerformClick();
            }
            Assert.Equal(8, Convert.ToInt32(Valor("SELECT estado FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", ot)));
            Assert.Equal(5, Convert.ToInt32(Valor("SELECT estado FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", otras)));
        }

        /// <summary>
        /// Manual cone for a new order (the dialog the wizard opens): the cones in use that no
        /// open order holds are offered; "Sumar Cono" (frmTipo) hands out the next free cone of
        /// the type, which is then offered too and can be chosen.
        /// </summary>
        [Fact]
        public void ConoManualParaUnaOrden()
        {
            string sucursal = Unico("S");
            Valor("INSERT INTO public.localidades (sucursal, descripcion) VALUES (:p0, 'Pruebas conos')", sucursal);
            Valor("INSERT INTO taller.cono (sucursal, conito, tipo, orden, used, en_uso) VALUES (:p0, 'M1', 'S', 1, now(), false), (:p0, 'M2', 'S', 2, now(), true), (:p0, 'M3', 'S', 3, now(), true)", sucursal);
            Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito) VALUES (1, :p0, 'M3')", sucursal);
            using (PgSqlConnection c = Program.Conexion())
            using (var frm = new frmListaConosAsignables(c, sucursal, 0))
            {
                frm.Show();
                UltraCombo conos = C<UltraCombo>(frm, "cmbConos");
                Assert.Equal(new[] { "M2" }, conos.Rows.Select(r => Convert.ToString(r.Cells[0].Value)).ToArray());
                Form tipo = null;
                using (var d = new Dialogos(DialogResult.OK))
                {
                    d.AlAbrir = f =>
                    {
                        if (f is frmTipo)
                            using (new Dialogos(DialogResult.OK)) { tipo = f; C<UltraButton>(f, "cmdAceptar").PerformClick(); }
                    };
                    C<UltraButton>(frm, "cmdSumarCono").PerformClick();
                }
                Assert.True(tipo.IsDisposed);
                Assert.Equal(true, Valor("SELECT en_uso FROM taller.cono WHERE sucursal = :p0 AND conito = 'M1'", sucursal));
                Assert.Equal(new[] { "M1", "M2" }, conos.Rows.Select(r => Convert.ToString(r.Cells[0].Value)).OrderBy(x => x).ToArray());
                conos.Text = "M1";
                C<UltraButton>(frm, "cmdAceptar").PerformClick();
                Assert.Equal("M1", frm.cono);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        /// <summary>
        /// The vehicle's web page (frmExploradorInternet, opened from the order): the address of
        /// the settings answers with the vehicle's plate, odometer and its orders.
        /// </summary>
        [Fact]
        public void PaginaWebDelVehiculo()
        {
            Sucursales();
            string placa = Unico("W");
            int vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (placa, tipo_odometro, kilometraje) VALUES (:p0, 'K', 33000) RETURNING vehiculoid", placa));
            int ot = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, vehiculoid) VALUES (1, :p0, :p1) RETURNING ordentrabajoid", Sucursal, vehiculo));
            using (var frm = new Galnelin.WorkShop.ExploradorInternet.frmExploradorInternet(vehiculo))
            {
                frm.Show();
                string pagina = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(
                    System.Configuration.ConfigurationManager.AppSettings["base_lealtad_taller_vehiculo_url"] + "?vehiculoid=" + vehiculo);
                Assert.Contains(placa, pagina);
                Assert.Contains("33000", pagina);
                Assert.Contains("<td>" + ot + "</td>", pagina);
            }
        }

        /// <summary>An open order of the branch that has no cone yet does not hide the free cones.</summary>
        [Fact]
        public void ConosLibresConOrdenSinCono()
        {
            string sucursal = Unico("S");
            Valor("INSERT INTO public.localidades (sucursal, descripcion) VALUES (:p0, 'Pruebas conos')", sucursal);
            Valor("INSERT INTO taller.cono (sucursal, conito, tipo, orden, used, en_uso) VALUES (:p0, 'M1', 'S', 1, now(), true), (:p0, 'M2', 'S', 2, now(), true)", sucursal);
            Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito) VALUES (1, :p0, 'M2'), (1, :p0, NULL)", sucursal);
            using (PgSqlConnection c = Program.Conexion())
            using (var frm = new frmListaConosAsignables(c, sucursal, 0))
            {
                frm.Show();
                Assert.Equal(new[] { "M1" }, C<UltraCombo>(frm, "cmbConos").Rows.Select(r => Convert.ToString(r.Cells[0].Value)).ToArray());
            }
        }
    }
}
