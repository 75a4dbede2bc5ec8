using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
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

        /// <summary>A message to a control, as the message loop hands it over (a key down goes through its preprocessing first).</summary>
        private static void Mensaje(Control pControl, int pMsg, int pWParam, int pLParam = 0)
        {
            Message m = Message.Create(pControl.Handle, pMsg, (IntPtr)pWParam, (IntPtr)pLParam);
            if (pMsg != 0x100 || !pControl.PreProcessMessage(ref m))
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pControl, new object[] { m });
            Application.DoEvents();
        }

        /// <summary>Types into the control that has the keyboard focus: each letter or digit with its key down, then its character; a tab as its key.</summary>
        private static void Teclear(Form pVentana, string pTexto)
        {
            foreach (char ch in pTexto)
            {
                Func<Control, Control> enfocado = null;
                enfocado = p => p.Focused ? p : p.Controls.Cast<Control>().Select(enfocado).FirstOrDefault(x => x != null);
                if (ch == '\t') { Mensaje(enfocado(pVentana), 0x100, (int)Keys.Tab); continue; }
                if (char.IsLetterOrDigit(ch)) Mensaje(enfocado(pVentana), 0x100, char.ToUpper(ch));
                Mensaje(enfocado(pVentana), 0x102, ch);
            }
        }

        /// <summary>
        /// Órdenes abiertas y contactos (a branch of its own): the cone of an order with no contact is clicked, and the
        /// first contact of its customer is typed in the grid; it is stored and the screen goes on (no error).
        /// </summary>
        [Fact]
        public void PrimerContactoDeUnaOrdenSinContacto()
        {
            string sucursal = Unico("S");
            Valor("INSERT INTO public.localidades (sucursal, descripcion) VALUES (:p0, 'Pruebas contactos')", sucursal);
            object[] c = ClienteConVehiculo(Unico("P"));
            Valor("DELETE FROM taller.contacto WHERE clienteid = :p0", c[0]);
            int ot = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito, clienteid, vehiculoid, vendedorid) " +
                                           "VALUES (2, :p0, :p1, :p2, :p3, :p4) RETURNING ordentrabajoid", sucursal, Unico("A"), c[0], c[1], c[2]));
            using (var d = new Dialogos(DialogResult.Yes))
            using (var frm = new frmAsociarContactosOT(Program.Conexion(), sucursal))
            {
                frm.Show();
                Application.DoEvents();
                UltraExplorerBar conos = C<UltraExplorerBar>(frm, "ExplorerTaller");
                UltraExplorerBarItem item = conos.Groups[0].Items.Single(i => i.Key == ot.ToString());
                Button cono = conos.Controls[0].Controls.OfType<Button>().Single(b => b.Tag == item);
                Mensaje(cono, 0x201, 1, 0x00050005);
                Mensaje(cono, 0x202, 0, 0x00050005);
                Assert.Equal(c[0], C<Control>(frm, "txtClienteID").Text);

                // a click below the (no) rows opens a new row; name, surname and phone typed, Down leaves the row
                DataGridView vista = C<UltraGrid>(frm, "grdDetalle").Controls.OfType<DataGridView>().First();
                vista.Focus();
                Rectangle celda = vista.GetColumnDisplayRectangle(vista.Columns["nombre"].Index, false);
                Mensaje(vista, 0x201, 1, ((vista.ColumnHeadersHeight + 10) << 16) | (celda.X + 10));
                Mensaje(vista, 0x202, 0, ((vista.ColumnHeadersHeight + 10) << 16) | (celda.X + 10));
                Teclear(frm, "Rosa\tDos\t22220002");
                Mensaje(vista, 0x100, (int)Keys.Down);
                Assert.Empty(d.Errores);
                object contacto = Valor("SELECT contactoid FROM taller.contacto WHERE clienteid = :p0 AND nombre = 'Rosa' AND apellido = 'Dos' AND telefono = '22220002'", c[0]);
                Assert.NotNull(contacto);
                // and the order is saved with it (the row just stored is the one shown as Atención)
                UltraButton guardar = C<UltraButton>(frm, "cmdGuardar");
                Mensaje(guardar, 0x201, 1, 0x00050005);
                Mensaje(guardar, 0x202, 0, 0x00050005);
                Assert.Empty(d.Errores);
                Assert.Equal(contacto, Valor("SELECT contactoid FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", ot));
            }
        }
    }
}
