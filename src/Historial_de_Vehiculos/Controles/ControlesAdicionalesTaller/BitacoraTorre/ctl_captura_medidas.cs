/*
 * Shows the measurements of one inspection point in a grid, judges each entered value against its
 * nominal, colours the row green or red, and writes values and ranges to PostgreSQL through stored
 * functions. cargarMedidas fills dsCapturaMedida1.medidas and classifies every row by moving grid
 * focus row by row. Grid events and the range popup then reclassify single rows, and
 * cmdAceptar_Click saves every row. pintarBuenasAndMalas always works on the focused row and keeps
 * two lists of row handles, which gridView1_RowStyle reads when drawing. The host learns the
 * outcome only through the three events.
 */
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Devart.Data.PostgreSql;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.BitacoraTorre
{
    public partial class ctl_captura_medidas : UserControl
    {
        #region Eventos
        /// <summary>
        /// Raised by cmdAceptar_Click only when every row has a value; the sender is the boxed
        /// Pro_estadoMedida bool, not this control.
        /// </summary>
        public event EventHandler OnMedidasIngresadas;
        /// <summary>
        /// Raised when the close picture is clicked, or by cmdAceptar_Click when at least one row
        /// was left empty.
        /// </summary>
        public event EventHandler OnCerrarMedida;
        /// <summary>
        /// Raised on every mouse move while cmdMoverMedida is held down. It carries no position, so
        /// the handler must find where to move on its own.
        /// </summary>
        public event EventHandler OnMoverPopup;
        #endregion
        #region Atributos Globales
        /// <summary>
        /// Backing field for Pro_psConnection; each database call reads it through the property
        /// getter, not directly.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection psConnetion;

        /// <summary>
        /// Only LECTURA changes behaviour; DEFAULT and EDICION act the same in this class.
        /// </summary>
        private TIPO_CARGA v_tipoCarga;
        /// <summary>
        /// Row whose range is being edited: set by gridView1_ShowingEditor before the popup opens,
        /// read by cmdAceptarRango_Click.
        /// </summary>
        private DataSet.dsCapturaMedida.medidasRow v_row_actual_rangos;
        /// <summary>
        /// True between MouseDown and MouseUp on cmdMoverMedida; gates OnMoverPopup.
        /// </summary>
        private bool v_MoverPopup = false;

        //Pinta las celdas que estan dentro del rango y que estan fuera
        private ArrayList v_arrayMedidasBuenas = new ArrayList();
        /// <summary>
        /// Both lists hold grid row handles, not data rows. A handle is in at most one list,
        /// because pintarBuenasAndMalas removes it from the other list before adding it.
        /// </summary>
        private ArrayList v_arrayMedidasMalas = new ArrayList();
        #endregion

        #region dsPuntosControl
        /// <summary>
        /// Load mode set by the host through Pro_tipoCarga.
        /// </summary>
        public enum TIPO_CARGA
        {
            DEFAULT, EDICION, LECTURA
        }
        #endregion

        #region Propiedades
        public TIPO_CARGA Pro_tipoCarga
        {
            get
            {
                return v_tipoCarga;
            }
            set
            {
                // Setting LECTURA locks the editable columns and hides Guardar. Setting any other
                // value later does not unlock them again.
                v_tipoCarga = value;

                if (v_tipoCarga == TIPO_CARGA.LECTURA)
                {
                    gridView1.Columns["valor_medida"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["nominal"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["valor_nominal"].OptionsColumn.AllowEdit = false;
                    cmdAceptar.Visible = false;
                }
            }
        }

        public Devart.Data.PostgreSql.PgSqlConnection Pro_psConnection
        {
            get
            {
                // The field is passed by reference, so that call may reassign it before it is
                // returned.
                ClassConexionDB.ConexionActiva(ref psConnetion);
                return psConnetion;
            }
            set
            {
                psConnetion = value;
            }
        }

        public int Pro_idPuntoInspeccion { get; set; }
        /// <summary>
        /// True when the last save succeeded, or when the load was given state 2. cmdAceptar_Click
        /// overwrites it with each row's save result, so only the last row's result remains.
        /// </summary>
        public bool Pro_estadoMedida { get; set; }
        /// <summary>
        /// True once any row has been judged bad since the last load.
        /// </summary>
        public bool Pro_MedidaMala { get; set; }

        #endregion
        public ctl_captura_medidas()
        {
            InitializeComponent();
        }

        #region Evento Click
        /// <summary>
        /// Saves every measurement and tells the host whether all rows were filled.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            bool medidaCargada = true;
            Pro_MedidaMala = false;

            // Commits pending grid edits in the dataset before the rows are read.
            dsCapturaMedida1.AcceptChanges();

            // Only the focused row is reclassified here; the other rows keep the classification
            // they had.
            pintarBuenasAndMalas();

            foreach (DataSet.dsCapturaMedida.medidasRow item in dsCapturaMedida1.medidas)
            {
                try
                {
                    // An empty value still gets saved, but it makes the control raise
                    // OnCerrarMedida instead of OnMedidasIngresadas.
                    if (string.IsNullOrEmpty(item.valor_medida))
                    {
                        medidaCargada = false;
                    }

                    // Any exception from a row is swallowed, and the loop goes on with the next
                    // row.
                    Pro_estadoMedida = insertMedidas(item.id_medida, item.valor_medida, item.nominal, item.valor_nominal);
                }
                catch (Exception)
                {
                }
            }

            // The bad-row list decides Pro_MedidaMala, so a row judged bad earlier still counts
            // even if this loop never touched it.
            if (v_arrayMedidasMalas.Count > 0)
            {
                Pro_MedidaMala = true;
            }

            ///true = todas las medidad estan cargadas, false = totas las medidad no estan cargadas
            if (medidaCargada)
            {
                if (OnMedidasIngresadas != null)
                {
                    OnMedidasIngresadas(Pro_estadoMedida, e);
                }
            }
            else
            {
                if (OnCerrarMedida != null)
                {
                    OnCerrarMedida(new object(), new EventArgs());
                }
            }

        }
        #endregion

        #region Cargar punto de control
        /// <summary>
        /// Entry point. It binds the connection and point, clears the previous classification,
        /// loads the rows, then classifies each row. Call it before the user edits anything.
        /// </summary>
        public void cargarMedidas(int p_idPuntoInspeccion, PgSqlConnection p_PsConnection, int p_estadoMedida, string p_nombrePuntoInspeccion, bool p_es_solo_visualizacion = false)
        {
            this.Pro_psConnection = p_PsConnection;
            this.Pro_idPuntoInspeccion = p_idPuntoInspeccion;
            // Only state 2 counts as a stored good state; any other number gives false.
            this.Pro_estadoMedida = (p_estadoMedida == 2) ? true : false;
            Pro_MedidaMala = false;
            lblTitulo.Text = "Captura de medida: " + p_nombrePuntoInspeccion;
            v_arrayMedidasBuenas.Clear();
            v_arrayMedidasMalas.Clear();

            // In view-only mode the scroll bar and Guardar are hidden. The grid's own vertical
            // scroll bar is turned off in the designer, so nothing is left for scrolling.
            vScrollBar1.Visible = !p_es_solo_visualizacion;

            cmdAceptar.Visible = !p_es_solo_visualizacion;

            Devart.Data.PostgreSql.PgSqlCommand comando = new PgSqlCommand(@"SELECT * FROM area_servicio.ft_proc_devuelve_medidas_punto_inspeccion (
                                                                                                    :p_id_punto_inspeccion_ficha
                                                                                                   );", Pro_psConnection);

            comando.Parameters.Add("p_id_punto_inspeccion_ficha", PgSqlType.Int).Value = p_idPuntoInspeccion;

            try
            {
                // Clears the whole dataset, not only medidas, so no rows from an earlier point
                // remain.
                dsCapturaMedida1.Clear();

                new PgSqlDataAdapter(comando).Fill(dsCapturaMedida1.medidas);

                // Puts focus on the first row's value cell and opens its editor, ready for typing.
                gridView1.FocusedRowHandle = 0;
                gridView1.FocusedColumn = gridView1.Columns["valor_medida"];

                gridView1.ShowEditor();

                // The maximum is the row count plus 15. With 10 rows it is 25, so the bar can go
                // past the last row.
                vScrollBar1.Maximum = dsCapturaMedida1.medidas.Count + 15;
                vScrollBar1.Value = 0;
            }
            catch (Exception er)
            {
                CajaDialogo.Error("Error al cargar medidas, Error: " + er.Message);
            }

            // pintarBuenasAndMalas only judges the focused row, so focus is walked across every
            // row to classify each one. This runs even if the fill failed.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                pintarBuenasAndMalas();
                gridView1.MoveNext();
            }
            gridView1.RefreshData();
            gridView1.MoveFirst();
        }

        #endregion

        #region Pintar Filas si estan buenas o no
        /// <summary>
        /// Classifies the focused row from tipo_nominal and moves its handle into the good or bad
        /// list. Rows with an empty value, or with a type not listed below, stay where they were.
        /// </summary>
        private void pintarBuenasAndMalas()
        {
            var actualRow = gridView1.GetFocusedDataRow() as DataSet.dsCapturaMedida.medidasRow;

            // Also returns when no data row has focus, because the null row gives a null value.
            if (string.IsNullOrEmpty(actualRow?.valor_medida))
            {
                return;
            }

            bool buenaMedida = false;
            bool malaMedida = false;

            // Each case sets at most one of the two flags.
            switch (actualRow.tipo_nominal)
            {
                case "RANGO":
                    // Both bounds are exclusive. With range 10 to 20, a value of 15 is good, while
                    // 10 or 20 is bad.
                    if (Convert.ToDouble(actualRow.valor_medida) > actualRow.rango_desde && Convert.ToDouble(actualRow.valor_medida) < actualRow.rango_hasta)
                    {
                        buenaMedida = true;
                    }
                    else
                    {
                        malaMedida = true;
                    }

                    // Large values are rewritten with thousand separators and no decimals. For
                    // example, 1234.56 becomes 1,235 in a culture that uses a comma separator,
                    // while 999.4 ("999", length 3) is left as typed.
                    if (Convert.ToDouble(actualRow.valor_medida).ToString("N0").Length >= 4)
                    {
                        actualRow.valor_medida = Convert.ToDouble(actualRow.valor_medida).ToString("N0");
                    }
                    break;
                case "MIN":
                    // Any non-date unit is compared as a number. The value must be strictly
                    // greater than the minimum, and text that will not convert counts as bad.
                    if (actualRow.unidad != "FECHA")
                    {
                        try
                        {
                            if (Convert.ToDouble(actualRow.valor_medida) > Convert.ToDouble(actualRow.valor_nominal))
                            {
                                buenaMedida = true;
                            }
                            else
                            {
                                malaMedida = true;
                            }
                        }
                        catch (Exception)
                        {
                            malaMedida = true;
                        }
                    }
                    else//Validación fecha de vencimiento
                    {
                        int anyo_ingresado, anyo_minimo;
                        try
                        {
                            // Characters 2–3 are read as the year and 0–1 as the month. For
                            // example, "0525" against a minimum of "0324" gives years 25 and 24,
                            // so the value is good without looking at the month.
                            anyo_ingresado = Convert.ToInt32(actualRow.valor_medida.Substring(2, 2));
                            anyo_minimo = Convert.ToInt32(actualRow.valor_nominal.Substring(2, 2));
                        }
                        catch (Exception)
                        {
                            // A value shorter than month and year cannot be read as a date.
                            malaMedida = true;
                            break;
                        }

                        //Anyo Menor
                        if (anyo_minimo > anyo_ingresado)
                        {
                            malaMedida = true;
                        }
                        else
                        {
                            //Anyo iguales
                            if (anyo_minimo == anyo_ingresado)
                            {
                                // Both values need at least two characters here; the year read
                                // above already required four.
                                int mes_ingresado = Convert.ToInt32(actualRow.valor_medida.Substring(0, 2));
                                int mes_minimo = Convert.ToInt32(actualRow.valor_nominal.Substring(0, 2));

                                // Same year: the expiry month must not be earlier than the minimum month.
                                if (mes_ingresado >= mes_minimo)
                                {
                                    buenaMedida = true;
                                }
                                else
                                {
                                    malaMedida = true;
                                }
                            }
                            else
                            {
                                // Reached only when the entered year is later than the minimum
                                // year.
                                buenaMedida = true;
                            }
                        }
                    }
                    break;
                case "MAX":
                    try
                    {
                        // Strictly below the maximum: a value equal to the nominal is bad. Text
                        // that will not convert is also bad.
                        if (Convert.ToDouble(actualRow.valor_medida) < Convert.ToDouble(actualRow.valor_nominal))
                        {
                            buenaMedida = true;
                        }
                        else
                        {
                            malaMedida = true;
                        }
                    }
                    catch (Exception)
                    {
                        malaMedida = true;
                    }
                    break;
                case "AMPERIOS ARRANQUE EN FRIO":
                    if (actualRow.valor_medida != null && actualRow.valor_medida != "" && actualRow.valor_nominal != null && actualRow.valor_nominal != "")
                    {
                        // Good only above half the nominal. With a nominal of 600, a value of 300
                        // gives 0.5, which is bad, while 310 is good. An empty nominal sets
                        // neither flag.
                        if ((Convert.ToDouble(actualRow.valor_medida) / Convert.ToDouble(actualRow.valor_nominal)) > (0.5))
                        {
                            buenaMedida = true;
                        }
                        else
                        {
                            malaMedida = true;
                        }
                    }
                    break;
                // Other nominal types are never classified, so they get no colour.
                default:
                    break;
            }

            // Moving the handle between lists, and not just adding it, lets a corrected value
            // change the row from red to green.
            if (buenaMedida)//pinta verde la medida
            {
                v_arrayMedidasMalas.Remove(gridView1.FocusedRowHandle);
                if (!v_arrayMedidasBuenas.Contains(gridView1.FocusedRowHandle))
                {
                    v_arrayMedidasBuenas.Add(gridView1.FocusedRowHandle);
                }
            }
            // This only ever sets Pro_MedidaMala to true; cmdAceptar_Click and cargarMedidas reset
            // it.
            if (malaMedida)//pinta roja la medida
            {
                v_arrayMedidasBuenas.Remove(gridView1.FocusedRowHandle);
                if (!v_arrayMedidasMalas.Contains(gridView1.FocusedRowHandle))
                {
                    v_arrayMedidasMalas.Add(gridView1.FocusedRowHandle);
                }
                Pro_MedidaMala = true;
            }
        }
        #endregion

        #region Actualizar Medidas
        /// <summary>
        /// Saves one value and its nominal text. It returns the function's scalar as a bool, or
        /// false after showing the error.
        /// </summary>
        private bool insertMedidas(int p_idMedida, string p_valor, string p_nominal, string valor_nominal)
        {
            Devart.Data.PostgreSql.PgSqlCommand comando = new PgSqlCommand(@"SELECT * FROM area_servicio.ft_proc_guardar_medida_punto_inspeccion(
                                                                                                :p_id_medida,
                                                                                                :p_valor,
                                                                                                :p_valor_nominal
                                                                                                );", Pro_psConnection);

            comando.Parameters.Add("p_id_medida", PgSqlType.Int).Value = p_idMedida;
            comando.Parameters.Add("p_valor", PgSqlType.VarChar).Value = p_valor;
            comando.Parameters.Add("p_valor_nominal", PgSqlType.VarChar).Value = valor_nominal;

            try
            {
                return Convert.ToBoolean(comando.ExecuteScalar());
            }
            catch (Exception e)
            {

                CajaDialogo.Error("Error al guardar medida", e);
                return false;
            }
        }
        #endregion

        #region ScrollBar Control
        /// <summary>
        /// Scrolls the grid to keep the row at index Value on top, because the grid's own scroll
        /// bar is turned off.
        /// </summary>
        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            gridView1.TopRowIndex = vScrollBar1.Value;
        }

        #endregion

        #region Metodos propios del gridview
        private void edit_valor_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Decides whether a non-value cell may be edited. For range rows it opens the range popup.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The value column is always editable here; in read-only mode it is locked through
            // OptionsColumn by the Pro_tipoCarga setter.
            if (gridView1.FocusedColumn != gridView1.Columns["valor_medida"])
            {

                try
                {
                    var medidaActual = gridView1.GetFocusedDataRow() as DataSet.dsCapturaMedida.medidasRow;

                    // Rows with a fixed nominal, and read-only mode, block editing. Errors, such
                    // as a null column in the typed row, are ignored and the editor opens.
                    if (medidaActual.tiene_nominal || Pro_tipoCarga == TIPO_CARGA.LECTURA)
                    {
                        e.Cancel = true;
                    }
                    else if (medidaActual.tipo_nominal == "RANGO")
                    {
                        // Fills the popup with the row's current bounds. Opening the popup does
                        // not cancel the cell editor.
                        txtRangoDesde.Text = medidaActual.rango_desde.ToString();
                        txtRangoHasta.Text = medidaActual.rango_hasta.ToString();

                        v_row_actual_rangos = medidaActual;

                        popupRangos.ShowPopup();
                    }
                }
                catch (Exception)
                { }


            }
        }

        /// <summary>
        /// Limits typing to the focused row's mascara, one mask character for each position. Only
        /// appending is checked: the mask character at index Text.Length decides whether the key is
        /// allowed. The range text boxes use this handler too, so they follow the mask of the
        /// focused grid row.
        /// </summary>
        private void txtValorMedida_KeyPress(object sender, KeyPressEventArgs e)
        {
            var medidaActual = gridView1.GetFocusedDataRow() as DataSet.dsCapturaMedida.medidasRow;

            TextEdit txtEdit = (TextEdit)sender;

            // With no mask, any key is allowed.
            if (medidaActual.mascara == null)
            {
                return;
            }

            // When the text already fills the mask, only Backspace (8) and Enter (13) get through.
            if (txtEdit.Text.Length + 1 > medidaActual.mascara.Length)
            {
                if (e.KeyChar == (char)8 || e.KeyChar == (char)13)
                {
                    e.Handled = false;
                    return;
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }

            // For mask "NN.N" with "12" typed, index 2 is '.', so only a dot, Backspace or Enter
            // is accepted.
            int charActual = txtEdit.Text.Length;

            switch (medidaActual.mascara.Substring(charActual, 1))
            {
                case "N":
                    if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == (char)8) || (e.KeyChar == (char)13))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;
                case ".":
                    if (e.KeyChar == '.' || (e.KeyChar == (char)8) || (e.KeyChar == (char)13))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;
                // A ',' in the mask lets a digit through, not the comma itself.
                case ",":
                    if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8 || e.KeyChar == (char)13)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;
                // Any other mask character blocks every key, including Backspace.
                default:
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Colours rows from the handle lists filled by pintarBuenasAndMalas.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (v_arrayMedidasBuenas.Contains(e.RowHandle))
            {
                e.Appearance.BackColor = Color.ForestGreen;
            }
            // Checked second, so red would win if a handle were ever in both lists.
            if (v_arrayMedidasMalas.Contains(e.RowHandle))
            {
                e.Appearance.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Runs when a row edit is committed. It checks date lengths, then reclassifies and
        /// repaints.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataSet.dsCapturaMedida.medidasRow medidaActual = gridView1.GetFocusedDataRow() as DataSet.dsCapturaMedida.medidasRow;

            // For minimum-date rows, both the entered value and the nominal must be exactly as
            // long as the mask, or the row stays in edit with the message.
            if (medidaActual.tipo_nominal == "MIN" && medidaActual.unidad == "FECHA")
            {
                if (medidaActual.valor_medida.Length != medidaActual.mascara.Length || medidaActual.valor_nominal.Length != medidaActual.mascara.Length)
                {
                    e.ErrorText = "Tiene que ingresar una cantidad de 4 digitos";
                    e.Valid = false;
                    return;
                }
            }

            // Reclassifying before RefreshData lets RowStyle see the new list contents.
            pintarBuenasAndMalas();

            gridView1.RefreshData();
        }
        #endregion

        /// <summary>
        /// Closes without saving; the host decides what closing means.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            if (OnCerrarMedida != null)
            {
                OnCerrarMedida(sender, e);
            }
        }

        #region Metodos propios del popup Rangos
        private void cmdCancelarRango_Click(object sender, EventArgs e)
        {
            popupRangos.HidePopup();
        }

        /// <summary>
        /// Checks the popup bounds, stores them on the row being edited, shows them as the nominal
        /// text, reclassifies the row and saves the bounds.
        /// </summary>
        private void cmdAceptarRango_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRangoDesde.Text) || String.IsNullOrEmpty(txtRangoHasta.Text))
            {
                CajaDialogo.Information("No puede dejar los rangos vacios!");
                return;
            }

            // Equal bounds pass this check, but with exclusive bounds no value can then be good.
            if (Convert.ToDecimal(txtRangoDesde.Text) > Convert.ToDecimal(txtRangoHasta.Text))
            {
                CajaDialogo.Error("El rango desde tiene que ser menor que el rango hasta!");
                return;
            }

            // The bounds are parsed again as double for the typed row; the check above used
            // decimal.
            v_row_actual_rangos.rango_desde = Convert.ToDouble(txtRangoDesde.Text.Trim());
            v_row_actual_rangos.rango_hasta = Convert.ToDouble(txtRangoHasta.Text.Trim());
            // The nominal is shown as the trimmed text typed, for example "10 - 20".
            v_row_actual_rangos.valor_nominal = txtRangoDesde.Text.Trim() + " - " + txtRangoHasta.Text.Trim();

            popupRangos.HidePopup();

            // Reclassifies the focused row, which is assumed to be the row the popup was opened
            // for.
            pintarBuenasAndMalas();
            gridView1.RefreshRow(gridView1.FocusedRowHandle);

            // The stored bounds are sent as double.ToString text, not as the raw text from the
            // popup.
            updateRangosMedidas(v_row_actual_rangos.rango_desde.ToString(), v_row_actual_rangos.rango_hasta.ToString(), v_row_actual_rangos.id_medida);
        }

        /// <summary>
        /// Writes a measurement's range bounds. Errors are shown in a dialog and not passed on.
        /// </summary>
        private void updateRangosMedidas(string p_rangoDesde, string p_rangosHasta, int p_id_medida)
        {
            Devart.Data.PostgreSql.PgSqlCommand comando = new PgSqlCommand(@"SELECT * FROM area_servicio.ft_proc_insert_inspeccion_puntos_medidas_rangos(
                                                                                                    :p_rangodesde,
                                                                                                    :p_rangohasta,
                                                                                                    :p_id_medida
                                                                                                    );", Pro_psConnection);

            comando.Parameters.Add("p_rangodesde", PgSqlType.VarChar).Value = p_rangoDesde;
            comando.Parameters.Add("p_rangohasta", PgSqlType.VarChar).Value = p_rangosHasta;
            comando.Parameters.Add("p_id_medida", PgSqlType.Int).Value = p_id_medida;

            try
            {
                comando.ExecuteNonQuery();
            }
            catch (Exception e)
            {

                CajaDialogo.Error("Error al rangos de las medida", e);
            }
        }
        #endregion

        #region Mover popup
        /// <summary>
        /// While the button is held, each mouse move asks the host to move the control.
        /// </summary>
        private void cmdMoverMedida_MouseMove(object sender, MouseEventArgs e)
        {
            if (v_MoverPopup)
            {
                if (OnMoverPopup != null)
                {
                    OnMoverPopup(new object(), new EventArgs());
                }
            }
        }

        /// <summary>
        /// MouseDown and MouseUp toggle v_MoverPopup, so dragging starts and stops with the button
        /// press.
        /// </summary>
        private void cmdMoverMedida_MouseDown(object sender, MouseEventArgs e)
        {
            v_MoverPopup = true;
        }

        private void cmdMoverMedida_MouseUp(object sender, MouseEventArgs e)
        {
            v_MoverPopup = false;
        }

        #endregion

    }
}
