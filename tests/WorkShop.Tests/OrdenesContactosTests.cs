using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.WorkShop;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    public partial class OrdenesTests
    {
        /// <summary>A customer with a vehicle (brand, model, specification), a seller and a contact; gives customer, vehicle, seller, contact.</summary>
        private static object[] ClienteConVehiculo(string pPlaca)
        {
            string cliente = Unico("CT");
            Valor("INSERT INTO taller.cliente (clienteid, nombre1, nombre2, apellido1, apellido2, sucursal) VALUES (:p0, 'Marta', '', :p1, '', :p2)", cliente, "Prueba" + cliente, Sucursal);
            int marca = Convert.ToInt32(Valor("INSERT INTO taller.marca (marca, version) VALUES ('TOYOTA', 'NORMAL') RETURNING marcaid"));
            int modelo = Convert.ToInt32(Valor("INSERT INTO taller.modelo (marcaid, modelo, anio, estilo) VALUES (:p0, 'COROLLA', 2015, 'SEDAN') RETURNING modeloid", marca));
            int especificacion = Convert.ToInt32(Valor("INSERT INTO taller.especificacion (modeloid, motor) VALUES (:p0, '1.8') RETURNING especificacionid", modelo));
            int vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (clienteid, especificacionid, placa, tipo_odometro, kilometraje) VALUES (:p0, :p1, :p2, 'K', 20000) RETURNING vehiculoid", cliente, especificacion, pPlaca));
            int vendedor = Convert.ToInt32(Valor("SELECT coalesce(max(codigovendedor), 0) + 1 FROM public.vendedores"));
            Valor("INSERT INTO public.vendedores (codigovendedor, nombre, sucursal) VALUES (:p0, 'Luis Vendedor', :p1)", vendedor, Sucursal);
            int contacto = Convert.ToInt32(Valor("INSERT INTO taller.contacto (clienteid, nombre, apellido, telefono) VALUES (:p0, 'Pedro', 'Uno', '2222-0001') RETURNING contactoid", cliente));
            return new object[] { cliente, vehiculo, vendedor, contacto };
        }

        /// <summary>
        /// Open orders as cones: the branch's open order shows as its cone; clicking it loads the
        /// order and its customer's contacts; a contact added in the grid is stored, and the chosen
        /// contact is saved on the order.
        /// </summary>
        [Fact]
        public void ContactosDeLaOrden()
        {
            // A branch of its own: every open order of the branch is shown.
            string sucursal = Unico("S");
            Valor("INSERT INTO public.localidades (sucursal, descripcion) VALUES (:p0, 'Pruebas contactos')", sucursal);
            object[] c = ClienteConVehiculo(Unico("P"));
            string cono = Unico("A");
            int ot = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito, clienteid, vehiculoid, vendedorid, contactoid) " +
                                           "VALUES (2, :p0, :p1, :p2, :p3, :p4, :p5) RETURNING ordentrabajoid", sucursal, cono, c[0], c[1], c[2], c[3]));
            using (var frm = new frmAsociarContactosOT(Program.Conexion(), sucursal))
            {
                frm.Show();
                UltraExplorerBar conos = C<UltraExplorerBar>(frm, "ExplorerTaller");
                UltraExplorerBarItem item = conos.Groups[0].Items.Single(i => i.Key == ot.ToString());
                Assert.Equal(cono, item.Text);
                Assert.Contains("Marta", item.ToolTipText);
                conos.Controls[0].Controls.OfType<Button>().Single(b => b.Tag == item).PerformClick();
                Application.DoEvents();
                Assert.Equal(c[0], C<Control>(frm, "txtClienteID").Text);
                Assert.Equal("TOYOTA COROLLA 2015", C<Control>(frm, "txtVehiculo").Text);

                // A new contact typed in the grid is stored for the customer.
                UltraGrid grid = C<UltraGrid>(frm, "grdDetalle");
                UltraGridRow fila = grid.DisplayLayout.Bands[0].AddNew();
                fila.Cells["nombre"].Value = "Rosa";
                fila.Cells["apellido"].Value = "Dos";
                fila.Cells["telefono"].Value = "2222-0002";
                fila.Update();
                int nuevo = Convert.ToInt32(Valor("SELECT contactoid FROM taller.contacto WHERE clienteid = :p0 AND nombre = 'Rosa'", c[0]));

                C<UltraCombo>(frm, "cmbAtencion").Value = nuevo;
                using (var d = new Dialogos(DialogResult.Yes))
                    C<UltraButton>(frm, "cmdGuardar").PerformClick();
                Assert.Equal(nuevo, Convert.ToInt32(Valor("SELECT contactoid FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", ot)));
            }
        }
    }
}
