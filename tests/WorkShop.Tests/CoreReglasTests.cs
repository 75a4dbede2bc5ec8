/*
 * Checks permission, price and credit rules of the core classes against the database. Every test
 * runs inside EnTransaccion, which takes a pooled connection, opens a transaction, runs the test's
 * inserts and assertions on that connection, and in a finally block rolls back and returns the
 * connection to the pool, so the T- rows are not kept.
 */
using System;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Cache;
using Galnelin.Core.Users_Login;
using Galnelin.WorkShop;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// Rules of the maker's basic classes: permissions, prices and credit checks. Each
    /// test writes its rows inside a transaction and rolls it back.
    /// </summary>
    public class CoreReglasTests
    {
        private static void Ejecutar(PgSqlConnection pConexion, string pSql)
        {
            // The SQL may hold several statements separated by semicolons, as the tests' inserts
            // do.
            new PgSqlCommand(pSql, pConexion).ExecuteNonQuery();
        }

        private static void EnTransaccion(Action<PgSqlConnection> pPrueba)
        {
            ConnectionPool pool = ConnectionPool.InstanceOf(Program.ConnectionString);
            PgSqlConnection conexion = pool.Open();
            PgSqlTransaction transaccion = conexion.BeginTransaction();
            try
            {
                pPrueba(conexion);
            }
            finally
            {
                // Rollback comes before the connection goes back to the pool, and runs even when
                // an assertion inside the test fails.
                transaccion.Rollback();
                pool.Close(conexion);
            }
        }

        /// <summary>
        /// A permission code passes when the user has one of its flags; a user without any of
        /// them gets a GalnelinException; the authorization level is per branch.
        /// </summary>
        [Fact]
        public void PermisosYNivelesDeAutorizacion()
        {
            EnTransaccion(c =>
            {
                // T-GERENTE has flags 01000000 and T-CAJA 00010000; only employee T-E1 has
                // authorization level 15, at branch T1.
                Ejecutar(c, "INSERT INTO public.empleados (codigoempleado, sucursal, primernombre, primerapellido) VALUES ('T-E1', 'T1', 'Ana', 'Lopez');" +
                            "INSERT INTO public.usuarios (usuario, nombre, codigoempleado, sucursal, permisos) VALUES ('T-GERENTE', 'Gerente', 'T-E1', 'T1', '01000000'), ('T-CAJA', 'Caja', NULL, 'T1', '00010000');" +
                            "INSERT INTO public.usuarios_nivel_autorizacion VALUES ('T-E1', 15, 'T1');");

                // Permisos writes one character per flag, '1' for true: three true then five false
                // give "11100000".
                Assert.Equal("11100000", ValidacionFormulario.Permisos(true, true, true, false, false, false, false, false));
                // No exception, because the manager's second flag is also set in 11100000.
                ValidacionFormulario.ValidarPermisos(c, "T-GERENTE", "11100000");
                // The cashier's only flag is the fourth, which 11100000 does not set, so the check
                // throws.
                Assert.Throws<GalnelinException>(() => ValidacionFormulario.ValidarPermisos(c, "T-CAJA", "11100000"));

                UsersLogin usuario = UsersLogin.Cargar(c, "T-GERENTE", "T1");
                Assert.Equal("Ana Lopez", usuario.EmpleadoObj.NombreCompleto);
                Assert.True(usuario.TieneAutorizacionEnEsteNivel(usuario.CodigoEmpleado, 15, "T1"));
                // Level 12 and branch T2 have no row, so both are refused.
                Assert.False(usuario.TieneAutorizacionEnEsteNivel(usuario.CodigoEmpleado, 12, "T1"));
                Assert.False(usuario.TieneAutorizacionEnEsteNivel(usuario.CodigoEmpleado, 15, "T2"));
            });
        }

        /// <summary>
        /// The detail, fleet and wholesale prices come from the product's price type; a client's
        /// special list wins and is reported as applied; currency conversion uses the rate.
        /// </summary>
        [Fact]
        public void PreciosDelProducto()
        {
            EnTransaccion(c =>
            {
                // The price row gives 100, 90 and 80; list 9901 for client T-C1 gives 70; currency
                // 9902 has rate 24.5.
                Ejecutar(c, "INSERT INTO public.producto (codigoproducto, descripcion) VALUES ('T-P1', 'Filtro');" +
                            "INSERT INTO public.inventario VALUES ('T-P1', 'T1', 4);" +
                            "INSERT INTO public.producto_precio VALUES ('T-P1', 1, 100, 90, 80);" +
                            "INSERT INTO public.tipo_precio (codigotipoprecio, cliente, descripcion) VALUES (9901, 'T-C1', 'Lista');" +
                            "INSERT INTO public.tipo_precio_detalle VALUES (9901, 'T-P1', 70);" +
                            "INSERT INTO public.monedas VALUES (9902, 'Dolar', 24.5);");

                Inventario inventario = new InventariosCache(c, "T1").Get("T-P1", true);
                Assert.Equal(4m, inventario.Cantidad);
                Producto producto = new ProductosCache(c).Get("T-P1", true);
                bool aplicado = true;
                Assert.Equal(100m, producto.CalcularPrecio(inventario, ref aplicado, 0, (int)TipoPrecio.Contado));
                // With list 0 the detail price 100 comes back and aplicado is cleared.
                Assert.False(aplicado);
                Assert.Equal(90m, producto.CalcularPrecioFlota(inventario, ref aplicado, 0, (int)TipoPrecio.Contado));
                Assert.Equal(80m, producto.CalcularPrecioMayorista(inventario, ref aplicado, 0, (int)TipoPrecio.Contado));
                // Passing list 9901 returns its 70 and sets aplicado.
                Assert.Equal(70m, producto.CalcularPrecio(inventario, ref aplicado, 9901, (int)TipoPrecio.Contado));
                Assert.True(aplicado);
                // 10 at rate 24.5 gives 245.
                Assert.Equal(245m, new MonedaCambio(c, 9902).CambioLocalBase(10m));
            });
        }

        /// <summary>
        /// A credit account has an overdue balance when its charges past due exceed its credits;
        /// its negotiated price list gives price and discount per product.
        /// </summary>
        [Fact]
        public void CuentaDeCredito()
        {
            EnTransaccion(c =>
            {
                // T-CC1 owes 500 against 100 credited, due five days ago; T-CC2 owes 500 due in
                // five days and a past-due 100 fully credited.
                Ejecutar(c, "INSERT INTO public.clientescredito (cuentacredito, codigocliente, nombre, limitecredito, diasplazo) VALUES ('T-CC1', 'T-C1', 'Cliente', 1000, 30), ('T-CC2', 'T-C2', 'Al dia', 1000, 30);" +
                            "INSERT INTO public.movimientosclientes (cuentacredito, fechavencimiento, cargo, credito) VALUES ('T-CC1', current_date - 5, 500, 100), ('T-CC2', current_date + 5, 500, 0), ('T-CC2', current_date - 5, 100, 100);" +
                            "INSERT INTO public.clientescredito_listaprecio (listaid, cuentacredito) VALUES (9903, 'T-CC1');" +
                            "INSERT INTO public.clientescredito_listaprecio_detalle (listaid, cuentacredito, codigoproducto, precio, descuento) VALUES (9903, 'T-CC1', 'T-P1', 95, 5);");

                ClienteCredito cuenta = new ClienteCredito(c);
                Assert.True(cuenta.RecuperarRegistro("T-CC1"));
                Assert.Equal(30, cuenta.DiasPlazo);
                // T-CC1 has 400 past due, so it is overdue; T-CC2's past-due charge is settled and
                // its open 500 is not yet due.
                Assert.True(cuenta.SaldoVencido());
                Assert.False(cuenta.SaldoVencido_("T-CC2"));
                Assert.True(cuenta.Producto_En_Lista_Precio("T-P1"));
                Assert.False(cuenta.Producto_En_Lista_Precio("T-P2"));

                var lista = new ClienteCredito.ConfiguracionProductoListaPrecio(c);
                Assert.True(lista.RecuperarProductoListaPrecio("T-CC1", "T-P1"));
                // Price and discount come from the list's detail row for T-P1.
                Assert.Equal(95m, lista.Precio);
                Assert.Equal(5m, lista.Descuento);
            });
        }
    }
}
