using System;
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
            FieldInfo campo = pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)campo.GetValue(pantalla);
        }

        /// <summary>Calls a handler of a screen as its control would.</summary>
        private static void H(object pantalla, string metodo, params object[] argumentos)
        {
            pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pantalla, argumentos);
        }

        private static object Valor(string sql, params object[] parametros)
        {
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parametros[i]);
                return cmd.ExecuteScalar();
            }
        }

        private static string Unico(string prefijo)
        {
            return prefijo + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        private static T Abrir<T>(T pantalla) where T : Form
        {
            pantalla.Show();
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
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Control>(frm, "txtDescripcion").Text = nombre;
                C<Control>(frm, "cbxVersion").Text = "V1";
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            Assert.Equal("V1", Valor("select version from taller.marca where marca = :p0", nombre));
        }

        [Fact]
        public void MarcaSinNombreNoSeGuarda()
        {
            object antes = Valor("select count(*) from taller.marca");
            using (var frm = Abrir(new frmMarcaMantenimiento(Program.ConnectionString)))
            using (var d = new Dialogos())
            {
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Control>(frm, "txtDescripcion").Text = "";
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("No se pudieron guardar"));
            }
            Assert.Equal(antes, Valor("select count(*) from taller.marca"));
        }
    }
}
