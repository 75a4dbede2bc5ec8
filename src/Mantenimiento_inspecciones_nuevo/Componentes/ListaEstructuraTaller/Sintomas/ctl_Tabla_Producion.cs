/*
 * Shows one of four lists (inspection systems, road-test types, symptom groups or service groups)
 * in the tabla_produccion table of its dataset, with a check cell for each row, and marks which of
 * them are linked to a chosen symptom or service. The caller sets pro_tipo_tabla and then calls
 * cargarTabla, which creates the data helpers, fills the table and sets the title.
 * cargarContenedorSintomas or cargarContenedorServicios then reads the linked ids into
 * ArrayPintarChk, and pintar turns them into contiene values and into highlighted rows. Ticking a
 * check writes the link through a helper and reloads the marks. cargarTabla must run before the
 * other calls, because the helpers are created there.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas
{
    public partial class ctl_Tabla_Producion : UserControl
    {
        #region "Control de colores"

        /// <summary>
        /// Holds clsColorea entries for the grid row handles whose contiene is true. pintar
        /// rebuilds it on each run and gridView1_RowCellStyle reads it.
        /// </summary>
        ArrayList ArrayPintarRow;
        /// <summary>
        /// Ids of list rows linked to the current symptom or service, as boxed ints from the
        /// readers. It stays null until a cargarContenedor call runs, and until then pintar leaves
        /// contiene as loaded.
        /// </summary>
        ArrayList ArrayPintarChk;

        /// <summary>
        /// Wraps a single grid row handle so it can be stored in ArrayPintarRow.
        /// </summary>
        private class clsColorea
        {
            public int row;

            public clsColorea(int r)
            {
                row = r;
            }
        }

        #endregion

        #region "Propiedades"

        private SistemaTaller SistemasInspeccionar;
        private PruebasCarreteras pruebas;
        private Sintoma sintoma;
        private ServiciosTaller servicios;

        /// <summary>
        /// Focused row handle saved before a repaint and restored at the end of pintar, because
        /// pintar moves the focus through every row.
        /// </summary>
        private int v_fila_actual;

        #region "enumeraciones"

        /// <summary>
        /// Selects which list fills the grid. Default matches no case in cargarTabla, so it loads
        /// nothing and keeps the placeholder title.
        /// </summary>
        public enum Tipo_Produccion
        {
            Default = 0,
            Sistema_inspeccion = 1,
            Prueba_Carretera = 2,
            Grupo_Sintoma = 3,
            Grupo_Servicio = 4
        }

        /// <summary>
        /// Tells whether pro_id is a symptom or a service. The check handler uses it to pick the
        /// write helper and the reload method.
        /// </summary>
        public enum Tipo_Lista
        {
            Default = 0,
            Servicio = 1,
            Sintoma = 2,
        }

        #endregion

        #region "conexion"

        private Devart.Data.PostgreSql.PgSqlConnection pro_pgsConnection { get; set; }

        #endregion

        #region "datos principales"
        /// <summary>
        /// Id of the selected symptom or service. It is 0 after cargarTabla, and while it is 0
        /// ticking a check writes nothing.
        /// </summary>
        public int pro_id { get; set; }

        /// <summary>
        /// cargarContenedorServicios stores the negation of its argument here. The check handler
        /// passes this value back, so in service mode each toggle flips it, for example true, then
        /// false, then true.
        /// </summary>
        public bool pro_habilitado { get; set; }

        /// <summary>
        /// Must be set before cargarTabla, which reads it to choose the loader and the title.
        /// </summary>
        public Tipo_Produccion pro_tipo_tabla { get; set; }

        public Tipo_Lista pro_tipo_lista { get; set; }

        /// <summary>
        /// Passed to the group update helpers along with the ids.
        /// </summary>
        public string pro_codigo_empleado { get; set; }

        #endregion

        #endregion
 
        #region "Metodo de inicio"

        public ctl_Tabla_Producion()
        {
            // Turns off the WinForms cross-thread check.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }

        #endregion

        #region "Carga la tabla"

        /// <summary>
        /// Resets pro_id and builds the four helpers on the given connection, then fills the table
        /// for the current pro_tipo_tabla.
        /// </summary>
        public void cargarTabla(Devart.Data.PostgreSql.PgSqlConnection pgsConnection,
                                string p_codigo_empleado)
        {
            pro_id = 0;
            pro_pgsConnection = pgsConnection;
            pro_codigo_empleado = p_codigo_empleado;

            SistemasInspeccionar = new SistemaTaller(pro_pgsConnection);
            pruebas = new PruebasCarreteras(pro_pgsConnection);
            sintoma = new Sintoma(pro_pgsConnection);
            servicios = new ServiciosTaller(pro_pgsConnection);



            switch (pro_tipo_tabla)
            {
                case Tipo_Produccion.Sistema_inspeccion:
                    lblTituloTabla.Text = " Sistemas a inspeccionar";
                    cargarSistema();
                    break;
                case Tipo_Produccion.Prueba_Carretera:
                    lblTituloTabla.Text = " Tipo Prueba de carretera";
                    cargarPruebaCarretera();
                    break;
                case Tipo_Produccion.Grupo_Sintoma:
                    lblTituloTabla.Text = " Grupo Sintoma";
                    cargarGrupoSintoma();
                    break;
                case Tipo_Produccion.Grupo_Servicio:
                    lblTituloTabla.Text = " Grupo Servicio";
                    cargarGrupoServicio();
                    break;

            }

            // Painted on the grid's own thread, as cargarContenedorSintomas and cargarContenedorServicios do:
            // under Mono a worker that moves the grid races the window drawing it.
            pintar();
        }

        /// <summary>
        /// Only repaints. It is called from backgroundWorker1_DoWork.
        /// </summary>
        private void vargarListaAndPintadoHilo()
        {           
            pintar();
        }

        /// <summary>
        /// Saves the focused row, switches to symptom mode and gathers the ids linked to symptom
        /// p_id. Grupo_Servicio has no case here, so the list stays empty and every row ends up
        /// with contiene false.
        /// </summary>
        public void cargarContenedorSintomas(int p_id, bool p_id_habilitado)
        {
            v_fila_actual = gridView1.FocusedRowHandle;

            pro_id = p_id;
            pro_tipo_lista = Tipo_Lista.Sintoma;

            ArrayPintarChk = new ArrayList();
            ArrayPintarRow = new ArrayList();

            switch (pro_tipo_tabla)
            {
                case Tipo_Produccion.Sistema_inspeccion:

                    // Each row the reader returns adds its id_sistema, until Read returns false.
                    Devart.Data.PostgreSql.PgSqlDataReader dr = sintoma.recuperaSistemasQueContieneSintoma(pro_id);
                    while (dr.Read())
                    {
                        ArrayPintarChk.Add(dr.GetInt32("id_sistema"));
                    }

                    break;
                case Tipo_Produccion.Prueba_Carretera:

                    Devart.Data.PostgreSql.PgSqlDataReader razonPC = pruebas.recuperarPruebasAsociadasSintomas(pro_id);
                                      
                    while (razonPC.Read())
                    {
                        ArrayPintarChk.Add(razonPC.GetInt32("id_prueba_carretera"));

                    }
                    break;
                case Tipo_Produccion.Grupo_Sintoma:
                    
                    Devart.Data.PostgreSql.PgSqlDataReader rszSintoma = sintoma.recuperaGruposContieneSintoma(pro_id);

                    while (rszSintoma.Read())
                    {
                        ArrayPintarChk.Add(rszSintoma.GetInt32("id_sintoma_grupo"));
                    }
                    break;
            }

            pintar();
        }

        /// <summary>
        /// Works like cargarContenedorSintomas for a service, but it does not save the focused row,
        /// so pintar restores the handle stored earlier.
        /// </summary>
        public void cargarContenedorServicios(int p_id, bool p_id_habilitado)
        {

            pro_id = p_id;
            pro_habilitado = !p_id_habilitado;
            pro_tipo_lista = Tipo_Lista.Servicio;

            ArrayPintarChk = new ArrayList();

            // ArrayPintarChk was just emptied, so this pass clears every check before the query
            // runs.
            this.pintar();

            switch (pro_tipo_tabla)
            {
                case Tipo_Produccion.Sistema_inspeccion:

                    Devart.Data.PostgreSql.PgSqlDataReader dr = servicios.recuperaSistemasQueContieneServicio(pro_id);
                    while (dr.Read())
                    {
                        ArrayPintarChk.Add(dr.GetInt32("id_sistema"));
                    }

                    break;

                case Tipo_Produccion.Prueba_Carretera:

                    Devart.Data.PostgreSql.PgSqlDataReader rsz = pruebas.recuperarPruebasAsociadasServicios(pro_id);
                    while (rsz.Read())
                    {
                        ArrayPintarChk.Add(rsz.GetInt32("id_prueba_carretera"));
                    }

                    break;
                // Grupo_Sintoma has no case in service mode, so those lists show no checks.
                case Tipo_Produccion.Grupo_Servicio:

                    Devart.Data.PostgreSql.PgSqlDataReader rszSintoma = servicios.recuperaGruposContieneServicio(pro_id);

                    while (rszSintoma.Read())
                    {
                        ArrayPintarChk.Add(rszSintoma.GetInt32("id_grupo_servicio"));
                    }
                    break;
            }

            pintar();
        }

        /// <summary>
        /// Runs in two passes. For example, with rows of id 3, 7 and 9 and ArrayPintarChk holding
        /// {7}, the first pass sets contiene to false, true, false. The focus walk then records
        /// handle 1 for colouring. The match uses object equality on boxed values, so a table id
        /// and a reader id match only when both are the same type.
        /// </summary>
        public void pintar()
        {
            ArrayPintarRow = new ArrayList();
            if (ArrayPintarChk != null)
            {
                foreach (DataSet.dsEstructuraTaller.tabla_produccionRow r in dsEstructuraTaller.tabla_produccion.Rows)
                {
                    if (ArrayPintarChk.Contains(r["id"]))
                    {
                        r["contiene"] = true;
                    }
                    else
                    {
                        r["contiene"] = false;
                    }
                }
            }
            // Makes the grid show the new contiene values before the walk reads them back through
            // the view.
            gridView1.RefreshData();
            gridView1.MoveFirst();

            if (ArrayPintarRow != null)
            {
                // Reads the focused row on each step, starting from the first row. A MoveNext
                // failure past the last row is swallowed.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (gridView1.GetFocusedRowCellValue(colcontiene.FieldName) != null &&
                        Convert.ToBoolean(gridView1.GetFocusedRowCellValue(colcontiene.FieldName)) == true)
                        ArrayPintarRow.Add(new clsColorea(gridView1.FocusedRowHandle));

                    try
                    {
                        gridView1.MoveNext();
                    }
                    catch { }
                }
            }

            // Puts the focus back where it was before the walk.
            gridView1.FocusedRowHandle = v_fila_actual;
        }

        #endregion

        #region "carga de registros en cada estructura a inspeccionar"

        /// <summary>
        /// Every loader clears the table first, so switching list type replaces rows instead of
        /// adding to them.
        /// </summary>
        private void cargarGrupoServicio()
        {
            this.limpiar();

            servicios.recuperarGrupoServicios().Fill(dsEstructuraTaller.tabla_produccion);
        }

        private void cargarGrupoSintoma()
        {
            this.limpiar();

            sintoma.recuperarGrupoSintomas().Fill(dsEstructuraTaller.tabla_produccion);
        }

        private void cargarPruebaCarretera()
        {
            this.limpiar();

            pruebas.recuperarPruebasCarreterasTipo().Fill(dsEstructuraTaller.tabla_produccion);
        }

        private void cargarSistema()
        {
            this.limpiar();

            // Each system is added with contiene false. pintar sets the real value later.
            Devart.Data.PostgreSql.PgSqlDataReader rszUbicacion = SistemasInspeccionar.recuperarSistemas(true);

            while (rszUbicacion.Read())
            {
                dsEstructuraTaller.tabla_produccion.Addtabla_produccionRow(rszUbicacion.GetInt32("id_sistema"),
                                                                           rszUbicacion.GetString("nombre_corto"),
                                                                           false);
            }

        }

        #endregion

        #region "Limpia"

        /// <summary>
        /// Removes only the rows. ArrayPintarChk is kept, so a later pintar still applies the old
        /// marks.
        /// </summary>
        public void limpiar()
        {
            this.dsEstructuraTaller.tabla_produccion.Clear();
        }

        #endregion
     
        #region "Eventos de la tabla"

        /// <summary>
        /// Writes the link for the focused row and then reloads from the database, so the check
        /// shown comes from the stored links and not from the click itself.
        /// </summary>
        private void chkContiene_CheckStateChanged(object sender, EventArgs e)
        {
            v_fila_actual = gridView1.FocusedRowHandle;

            DataSet.dsEstructuraTaller.tabla_produccionRow row = gridView1.GetFocusedDataRow() as DataSet.dsEstructuraTaller.tabla_produccionRow;


            // While no symptom or service is selected, nothing is written, but the reload below
            // still repaints.
            if (pro_id != 0)
            {
                switch (pro_tipo_tabla)
                {
                    case Tipo_Produccion.Sistema_inspeccion:
                        if (pro_tipo_lista == Tipo_Lista.Sintoma)
                            sintoma.insertaSintomaSsistemas(pro_id, row.id);
                        else
                            servicios.insertaServicioSistemas(pro_id, row.id);
                        break;
                    case Tipo_Produccion.Prueba_Carretera:
                        if (pro_tipo_lista == Tipo_Lista.Sintoma)
                            pruebas.insertaSintomaPruebaCarretera(pro_id, row.id);
                        else
                            pruebas.insertaServicioPruebaCarretera(pro_id, row.id);
                        break;
                    case Tipo_Produccion.Grupo_Sintoma:
                        // Group lists call an update with the employee code instead of an insert,
                        // in both modes.
                        sintoma.ActualizaSintomaGrupo(pro_id, row.id, pro_codigo_empleado);
                        break;
                    case Tipo_Produccion.Grupo_Servicio:
                        servicios.ActualizaServicioGrupo(pro_id, row.id, pro_codigo_empleado);
                        break;
                }
            }

            // Reloads through the method for the current mode, which re-reads the links and calls
            // pintar.
            if (pro_tipo_lista == Tipo_Lista.Sintoma)
                cargarContenedorSintomas(pro_id, pro_habilitado);
            else
                cargarContenedorServicios(pro_id, pro_habilitado);
        }

        /// <summary>
        /// Colours every cell of each recorded row handle. Each cell scans the whole list.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (ArrayPintarRow != null)
                foreach (object o in ArrayPintarRow)
                    if (((clsColorea)o).row == e.RowHandle)
                    {
                        e.Appearance.BackColor = Color.DarkSeaGreen;
                        e.Appearance.ForeColor = Color.White;
                    }
        }

        #endregion

        #region Proceso en segundo plano

        /// <summary>
        /// Runs on the worker thread and only triggers the repaint.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            vargarListaAndPintadoHilo();
        }
        #endregion


    }
}
