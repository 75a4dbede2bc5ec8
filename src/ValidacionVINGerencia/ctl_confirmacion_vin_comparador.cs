/*
 * Shows the VIN rows returned for one vehicle by a PostgreSQL function, with the VIN split across
 * the fields v1 to v17. It highlights the positions where those rows disagree and lets the user
 * pick a row or type the 17-character VIN. ConstruirControl must run first: it stores the
 * connection and vehicle id, fills comparador_vin through cargarGrid, then runs buscarDiferentes
 * to fill the column list that gridView1_RowCellStyle reads while painting. Clicking a row or its
 * check box copies that row into txtVin and records its role in Pro_seleccion. cmdAceptar_Click
 * validates the text and raises OnAceptar, and the close picture raises OnCerrar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;

using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using Galnelin.WorkShop.ValidacionVINGerencia.DataSet;



namespace Galnelin.WorkShop.ValidacionVINGerencia
{
    public partial class ctl_confirmacion_vin_comparador : UserControl
    {
        /// <summary>
        /// Holds the DataTable column indexes where one of the first three rows differs from
        /// another. An index can be added more than once, which does not change the Contains checks
        /// made while painting.
        /// </summary>
        System.Collections.ArrayList arrayRow = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayColum = new System.Collections.ArrayList();
        public ctl_confirmacion_vin_comparador()
        {
            InitializeComponent();
        }
        
        public int Pro_idVehiculo { get; set; }
        public Devart.Data.PostgreSql.PgSqlConnection Pro_psConnection { get; set; }
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        /// <summary>
        /// Set to 1, 2 or 3 when the chosen row's empleado is ASESOR, TECNICO or JEFE TALLER; any
        /// other value keeps the previous number.
        /// </summary>
        public int Pro_seleccion { get; set; }

        public event EventHandler OnCerrar;
        public event EventHandler OnAceptar;


        /// <summary>
        /// Clearing txtVin first keeps a VIN typed for an earlier vehicle from being accepted, and
        /// the grid must be filled before buscarDiferentes scans it.
        /// </summary>
        public void ConstruirControl(
            Devart.Data.PostgreSql.PgSqlConnection pgsConnection,
            int p_idVehiculo)
        {
            txtVin.ResetText();
            Pro_psConnection = pgsConnection;
            Pro_idVehiculo = p_idVehiculo;
            cargarGrid();
            buscarDiferentes();

        }
        /// <summary>
        /// Compares values as strings, so DBNull and an empty string count as equal. Example: if
        /// one column holds X, X, Y in rows 0 to 2, each row sees a difference, so that index is
        /// added three times. Rows after the third match no case. With fewer than two rows, Rows[1]
        /// throws for every row and the empty catch swallows it, so nothing is highlighted.
        /// </summary>
        void buscarDiferentes()
        {
            arrayColum.Clear();
            arrayRow.Clear();
            int c = 0;

            foreach (dsValidacionVinJT.comparador_vinRow row in dsValidacionVinJT1.comparador_vin)
            {
                try
                {

                    for (int i = 0; i <= dsValidacionVinJT1.comparador_vin.Columns.Count - 1; i++)
                    {
                        // Each of the first three rows is compared with the other two; with two
                        // rows the third stands for the second.
                        DataRow as1 = dsValidacionVinJT1.comparador_vin.Rows[0];
                        DataRow te1 = dsValidacionVinJT1.comparador_vin.Rows[1];
                        // With two rows, Min(2, 1) = 1, so in case 1 tec1 is the row itself and
                        // only the comparison with row 0 can add a column.
                        DataRow tec1 = dsValidacionVinJT1.comparador_vin.Rows[Math.Min(2, dsValidacionVinJT1.comparador_vin.Rows.Count - 1)];
                        switch (c)
                        {
                            case 0:
                                // Both the continue and the break just move on to the next column,
                                // because nothing follows the switch inside the loop.
                                if (te1[i].ToString() != row[i].ToString() ||
                                    tec1[i].ToString() != row[i].ToString())
                                {

                                    arrayColum.Add(i);
                                }
                                else
                                {
                                    continue;
                                }
                                break;
                            case 1:

                                if (as1[i].ToString() != row[i].ToString() || 
                                    tec1[i].ToString() != row[i].ToString())
                                {

                                    arrayColum.Add(i);
                                }
                                else
                                {
                                    continue;
                                }
                                break;
                            case 2:

                                if (as1[i].ToString() != row[i].ToString() || 
                                    te1[i].ToString() != row[i].ToString())
                                {

                                    arrayColum.Add(i);
                                }
                                else
                                {
                                    continue;
                                }
                                break;
                        }                       
                    }
                    // Counts the rows that finished the scan; an exception skips this increment,
                    // so the next row would reuse the same case.
                    c++;                    
                }
                catch (Exception ex) { }
            }
        }
        void cargarGrid()
        {
            // Cleared first so rows from a previous vehicle do not mix with the new result; if the
            // query fails, the table stays empty after the error message.
            this.dsValidacionVinJT1.comparador_vin.Clear();

            Devart.Data.PostgreSql.PgSqlCommand pgslComando;
            pgslComando = new Devart.Data.PostgreSql.PgSqlCommand("select * from taller_conf.ft_proc_devuelve_comparador_vin_gerencia (:p_id_vehiculo)", Pro_psConnection);
            // The vehicle id is bound as an integer parameter instead of being placed in the SQL
            // text.
            pgslComando.Parameters.Add("p_id_vehiculo", Devart.Data.PostgreSql.PgSqlType.Int).Value = Pro_idVehiculo;
            try
            {
                Devart.Data.PostgreSql.PgSqlDataAdapter pgsaAdaptador = new Devart.Data.PostgreSql.PgSqlDataAdapter(pgslComando);
                pgsaAdaptador.Fill(this.dsValidacionVinJT1.comparador_vin);
            }
            catch (Exception ex) { global::Core.Clases.CajaDialogo.CajaDialogo.Error(ex.Message); }

        }
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            if (OnCerrar != null)
                OnCerrar(sender, e);
        }
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // arrayColum holds DataTable column positions, while ColumnHandle is a position in
            // gridView1.Columns, so the two orders must match for the right cells to turn yellow.
            if (arrayColum.Contains(e.Column.ColumnHandle)) //si el numero de columna esta contenida en la coleccion del array pintarla 
            {
                e.Appearance.BackColor = Color.Yellow; //color   a la celda si su indice esta en el array
            }
            // Handle 18 is the nineteenth column added to gridView1, colempleado. Because this
            // check runs after the yellow one, that column is always grey.
            if(e.Column.ColumnHandle == 18)
            {
                e.Appearance.BackColor = Color.Gainsboro;
            }
        }

        /// <summary>
        /// Clears the selection flag on every row, then loads the focused row's VIN and role just
        /// as a row click does, but without calling AcceptChanges.
        /// </summary>
        private void chkVinSeleccionado_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit ch = (DevExpress.XtraEditors.CheckEdit)sender;
            foreach (dsValidacionVinJT.comparador_vinRow item1 in dsValidacionVinJT1.comparador_vin)
            {
                item1.diferentes = false;
            }
            dsValidacionVinJT.comparador_vinRow row = gridView1.GetFocusedDataRow() as dsValidacionVinJT.comparador_vinRow;
            // Joins v1 through v17 in caption order, so grid columns 1 to 17 read left to right
            // form the text put into txtVin.
            string vinSeleccionado = row.v1 + row.v2 + row.v3 + row.v4 + row.v5 + row.v6 + row.v7 + row.v8 + row.v9 + row.v10 + row.v11 + row.v12 + row.v13 + row.v14 + row.v15 + row.v16 + row.v17; ;
            switch (row.empleado)
            {
                case "ASESOR":
                    Pro_seleccion = 1;
                    break;
                case "TECNICO":
                    Pro_seleccion = 2;
                    break;
                case "JEFE TALLER":
                    Pro_seleccion = 3;
                    break;
            }
            txtVin.Text = vinSeleccionado;


            gridView1.RefreshData();
        }
        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        /// <summary>
        /// The checks run in order: empty, then spaces, then length. For example, ABC passes the
        /// first two and fails the 17-character check. MaxLength 17 and upper casing limit typed
        /// input.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtVin.Text)) {
            global::Core.Clases.CajaDialogo.CajaDialogo.Error("Tiene que Seleccionar un vin o Escribirlo antes de Continuar!");

            }
            else
            {
                if (this.txtVin.Text.Contains(" "))
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("El Vin no puede Contener espacios entre las letras, Rellene los espacios para Continuar!");
                }
                else
                {
                    if (this.txtVin.Text.Replace(" ", "").Length != 17)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("El Vin no puede Contener menos de 17 Caracteres, Escriba el Vin o seleccione el vin Correcto para Continuar!");
                    }
                    else
                    {
                        // The VIN string, not the button, is passed as sender, so subscribers read
                        // the accepted VIN from it.
                        if (OnAceptar != null)
                            OnAceptar(txtVin.Text, e);
                    }


                }
            }
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            dsValidacionVinJT.comparador_vinRow row = gridView1.GetFocusedDataRow() as dsValidacionVinJT.comparador_vinRow;
            foreach (dsValidacionVinJT.comparador_vinRow item1 in dsValidacionVinJT1.comparador_vin)
            {
                // Checks every row whose empleado equals the clicked row's and unchecks the rest,
                // so rows with the same role are marked together.
                if(item1.empleado != row.empleado)
                {
                    item1.diferentes = false;
                }
                else
                {
                    item1.diferentes = true;
                }
            }
            string vinSeleccionado = row.v1 + row.v2 + row.v3 + row.v4 + row.v5 + row.v6 + row.v7 + row.v8 + row.v9 + row.v10 + row.v11 + row.v12 + row.v13 + row.v14 + row.v15 + row.v16 + row.v17; ;
            switch (row.empleado)
            {
                case "ASESOR":
                    Pro_seleccion = 1;
                    break;
                case "TECNICO":
                    Pro_seleccion = 2;
                    break;
                case "JEFE TALLER":
                    Pro_seleccion = 3;
                    break;
            }
            txtVin.Text = vinSeleccionado;
            gridView1.RefreshData();
            // Commits the flag changes so the rows do not stay marked as modified in the dataset.
            this.dsValidacionVinJT1.AcceptChanges();
        }
    }
}
