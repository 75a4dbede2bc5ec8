using System;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>Promotions per branch (frmMantenimientoPromociones), as the menu opens the screen.</summary>
    public class PromocionesTests
    {
        private static UltraGrid Grid(Form pantalla, string nombre)
        {
            return (UltraGrid)pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pantalla);
        }

        private static long Contar(string descripcion)
        {
            using (PgSqlConnection conexion = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand("select count(*) from taller.promociones where descripcion = :descripcion and sucursal = :sucursal", conexion);
                cmd.Parameters.AddWithValue("descripcion", descripcion);
                cmd.Parameters.AddWithValue("sucursal", Program.Sucursal);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        /// <summary>Adds a promotion row to the grid, fills it as a user would and commits it.</summary>
        private static bool Postear(Form pantalla, string descripcion, object fin)
        {
            UltraGridRow fila = Grid(pantalla, "grdPromociones").DisplayLayout.Bands[0].AddNew();
            fila.Cells["descripcion"].Value = descripcion;
            fila.Cells["fechainicio"].Value = DateTime.Today;
            fila.Cells["fechafin"].Value = fin;
            return fila.Update();
        }

        [Fact]
        public void PromocionNuevaSeGuardaParaLaSucursal()
        {
            string descripcion = "Promo " + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var dialogos = new Dialogos(DialogResult.Yes))
            using (var pantalla = new frmMantenimientoPromociones(Program.Conexion(), Program.Sucursal, Program.Usuario))
            {
                pantalla.Show();
                Assert.True(Postear(pantalla, descripcion, DateTime.Today.AddDays(30)));
                Assert.Contains(dialogos.Vistos, v => v.Contains("Guardado Satisfactoriamente"));
            }
            Assert.Equal(1, Contar(descripcion));
        }

        [Fact]
        public void PromocionSinFechaFinONoConfirmadaNoSeGuarda()
        {
            string descripcion = "Promo " + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var dialogos = new Dialogos(DialogResult.No))
            using (var pantalla = new frmMantenimientoPromociones(Program.Conexion(), Program.Sucursal, Program.Usuario))
            {
                pantalla.Show();
                Assert.False(Postear(pantalla, descripcion, DBNull.Value));
                Assert.Contains(dialogos.Vistos, v => v.Contains("falta informacion"));
                Assert.False(Postear(pantalla, descripcion, DateTime.Today.AddDays(5)));
                Assert.Contains(dialogos.Vistos, v => v.Contains("Esta seguro de postear"));
            }
            Assert.Equal(0, Contar(descripcion));
        }
    }
}
