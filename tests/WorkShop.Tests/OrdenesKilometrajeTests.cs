/*
 * Tests for frmKilometrajeVin. Each test inserts a vehicle and an order, both at 10000, opens the
 * form on its own connection, enters a reading and clicks OK while Dialogos records the messages
 * shown. It then checks in the database whether the reading was written.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace WorkShop.Tests
{
    public partial class OrdenesTests
    {
        /// <summary>A vehicle (odometer 10000 read ten days ago, plate) and an order for it in the test branch.</summary>
        private static int[] VehiculoConOrden(string pPlaca)
        {
            // The last reading is dated ten days back, so the form has a span to average over: a
            // new reading of 90000 is 80000 more in ten days, 8000 a day.
            int vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (placa, numerollanta, tipo_odometro, kilometraje, fechaultimoodometro) " +
                                                 "VALUES (:p0, '185/65R14', 'K', 10000, now() - interval '10 days') RETURNING vehiculoid", pPlaca));
            // The order also starts at 10000, so a later 10900 on the order can only come from the
            // form.
            int ot = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, vehiculoid, kilometraje) VALUES (1, :p0, :p1, 10000) RETURNING ordentrabajoid", Sucursal, vehiculo));
            // Callers use index 0 for the vehicle and index 1 for the order.
            return new[] { vehiculo, ot };
        }

        /// <summary>Odometer and tyre of the order's vehicle: the new reading is saved on the vehicle and on the order.</summary>
        [Fact]
        public void KilometrajeDeLaOrden()
        {
            Sucursales();
            int[] v = VehiculoConOrden(Unico("K"));
            using (PgSqlConnection c = Program.Conexion())
            using (var frm = new frmKilometrajeVin(c, v[0], v[1], Program.Usuario))
            {
                frm.Show();
                // The label shows the vehicle's stored reading before any edit.
                Assert.Equal("10000 Kms.", C<Control>(frm, "lblAnterior").Text);
                C<UltraNumericEditor>(frm, "txtOdometro").Value = 10900;
                C<UltraTextEditor>(frm, "txtNumeroLlanta").Text = "195/60R15";
                // The recorder is opened just before the click, so Vistos holds only this save's
                // messages.
                using (var d = new Dialogos(DialogResult.OK))
                {
                    C<UltraButton>(frm, "cmdOk").PerformClick();
                    Assert.Contains(d.Vistos, s => s.Contains("guardaron"));
                }
            }
            Assert.Equal(10900, Convert.ToInt32(Valor("SELECT kilometraje FROM taller.vehiculo WHERE vehiculoid = :p0", v[0])));
            Assert.Equal("195/60R15", Valor("SELECT numerollanta FROM taller.vehiculo WHERE vehiculoid = :p0", v[0]));
            Assert.Equal(10900, Convert.ToInt32(Valor("SELECT kilometraje FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", v[1])));
        }

        /// <summary>A reading not above the last one, or one that gives an impossible daily average, is refused and nothing is saved.</summary>
        [Fact]
        public void KilometrajeRechazado()
        {
            Sucursales();
            int[] v = VehiculoConOrden(Unico("K"));
            using (PgSqlConnection c = Program.Conexion())
            using (var frm = new frmKilometrajeVin(c, v[0], v[1], Program.Usuario))
            {
                frm.Show();
                // 9000 is below the last reading; 90000 is above it but gives the 8000-a-day
                // average, so each value hits a different refusal.
                foreach (int lectura in new[] { 9000, 90000 })
                {
                    C<UltraNumericEditor>(frm, "txtOdometro").Value = lectura;
                    using (var d = new Dialogos(DialogResult.OK))
                    {
                        C<UltraButton>(frm, "cmdOk").PerformClick();
                        Assert.Contains(d.Vistos, s => s.Contains(lectura < 10000 ? "no puede ser menor" : "promedio"));
                    }
                }
            }
            // Both values still at 10000 show that neither refused reading was written.
            Assert.Equal(10000, Convert.ToInt32(Valor("SELECT kilometraje FROM taller.vehiculo WHERE vehiculoid = :p0", v[0])));
            Assert.Equal(10000, Convert.ToInt32(Valor("SELECT kilometraje FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", v[1])));
        }
    }
}
