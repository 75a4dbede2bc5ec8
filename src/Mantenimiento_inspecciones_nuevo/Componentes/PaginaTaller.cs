using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes
{
    /// <summary>
    /// Piezas comunes de las paginas del mantenimiento de inspecciones: barra de titulo con boton
    /// volver, grid de solo lectura y carga de un adaptador en el grid.
    /// </summary>
    static class PaginaTaller
    {
        public static Panel CrearBarra(Control pagina, string titulo, EventHandler volver, out Label lblTitulo)
        {
            Panel barra = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = Color.WhiteSmoke };
            Button cmdVolver = new Button { Text = "Volver", Name = "cmdVolver", Left = 6, Top = 6, Width = 80, Height = 28 };
            cmdVolver.Click += volver;
            lblTitulo = new Label { Left = 96, Top = 10, Width = 700, Text = titulo, Font = new Font(pagina.Font.FontFamily, 11f, FontStyle.Bold) };
            barra.Controls.Add(cmdVolver);
            barra.Controls.Add(lblTitulo);
            return barra;
        }

        public static DataGridView CrearGrid()
        {
            DataGridView grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid.DataBindingComplete += (s, e) => MostrarColumnas(grid);
            return grid;
        }

        /// <summary>
        /// Deja visibles solo las columnas guardadas en Tag; el grid crea sus columnas al
        /// enlazarse, que puede ser despues de asignar el DataSource.
        /// </summary>
        public static void MostrarColumnas(DataGridView grid)
        {
            string[] columnas = grid.Tag as string[];
            if (columnas == null)
                return;
            foreach (DataGridViewColumn c in grid.Columns)
                c.Visible = Array.IndexOf(columnas, c.Name) >= 0;
        }

        /// <summary>
        /// Llena una tabla nueva con el adaptador y la muestra; solo se ven las columnas dadas.
        /// </summary>
        public static DataTable Llenar(PgSqlDataAdapter adaptador, DataGridView grid, params string[] columnas)
        {
            DataTable tabla = new DataTable();
            if (adaptador != null)
            {
                try { adaptador.Fill(tabla); }
                catch (Exception ex) { global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error: " + ex.Message); }
            }
            grid.Tag = columnas;
            grid.DataSource = tabla;
            MostrarColumnas(grid);
            return tabla;
        }

        public static DataRow FilaActual(DataGridView grid)
        {
            if (grid.CurrentRow == null || !(grid.CurrentRow.DataBoundItem is DataRowView))
                return null;
            return ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>
        /// Panel flotante que contiene un dialogo de agregar/editar, oculto hasta que se pide.
        /// </summary>
        public static Panel CrearPanelDialogo(Control pagina, Control dialogo)
        {
            Panel panel = new Panel { Dock = DockStyle.Top, Height = dialogo.Height + 6, Visible = false, BorderStyle = BorderStyle.FixedSingle };
            dialogo.Dock = DockStyle.Fill;
            panel.Controls.Add(dialogo);
            return panel;
        }
    }
}
