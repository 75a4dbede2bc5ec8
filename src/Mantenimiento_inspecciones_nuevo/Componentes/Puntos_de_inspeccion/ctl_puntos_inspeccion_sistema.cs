/*
 * A user control that lists the inspection points of one inspection and shows the owning system's
 * icon and name in its header. The caller sets pro_inspeccion_puntos_sistema and then calls
 * cargarPuntosInspeccionSistemas, which creates the data helpers on the given PostgreSQL
 * connection and fills the typed PuntosInspeccionSistemas table that the grid is bound to. Every
 * later reload follows the same pattern: limpiar empties the table, then cargarPuntosInspeccion
 * refills it for the header toggle's active or inactive state. Row editors flip a point's active
 * flag, delete a point, or raise events so the parent can open its configuration or vehicle view.
 * The focused grid row is the source of pro_id_inspeccion_punto.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion {
    public partial class ctl_puntos_inspeccion_sistema : UserControl {
        /// <summary>
        /// Both helpers are created in cargarPuntosInspeccionSistemas and stay null until then, so
        /// every handler that uses puntos needs that call to have run first.
        /// </summary>
        private SistemaTipoTaller tipoSistema;
        private PuntosInspeccion puntos;
        /// <summary>
        /// Filled by obtenerNivelCuadrante with the distinct integer levels and quadrants of the
        /// focused point.
        /// </summary>
        public ArrayList pro_nivel;
        public ArrayList pro_cuadrante;

        public ctl_puntos_inspeccion_sistema() {
            // This is a static switch, so it turns off cross-thread checking for every control in
            // the process, not only this one.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }

        public PgSqlConnection pro_pgsConnection { get; set; }
        public int pro_id_sistema { get; set; }
        public int pro_id_sistema_tipo { get; set; }
        public bool pro_habilitado { get; set; }
        public int pro_id_inspeccion { get; set; }
        public int pro_id_inspeccion_punto { get; set; }
        public string pro_descripcion_punto { get; set; }

        /// <summary>
        /// Chooses which system lookup fills the header and whether the suma_resta column is shown.
        /// With the default ninguno, neither switch branch runs.
        /// </summary>
        public Inspecciones_Puntos_Sistema pro_inspeccion_puntos_sistema { get; set; }

        /// <summary>
        /// picConfiguraciones is not filled by the query. Each row gets one of two icons depending
        /// on its configuracion flag, so this must run after every fill.
        /// </summary>
        private void cargarImagen() {
            foreach (System.Data.DataRow _row in dsTiposSistemas1.PuntosInspeccionSistemas.Rows) {
                if (Convert.ToBoolean(_row["configuracion"])) {
                    _row["picConfiguraciones"] = Properties.Resources.menu__1_1;
                }
                else {
                    _row["picConfiguraciones"] = Properties.Resources.configuracion;
                }
            }
        }
        /// <summary>
        /// Callers run limpiar first, so the table holds only the rows of this load.
        /// </summary>
        private void cargarPuntosInspeccion(bool p_activo) {
            puntos.RecuperarPuntosCuadranteNivel(pro_id_inspeccion, p_activo).Fill(dsTiposSistemas1.PuntosInspeccionSistemas);
            cargarImagen();
        }

        public void cargarPuntosInspeccionSistemas(  PgSqlConnection pgsConnection, int p_id_sistema,int p_id_sistema_tipo, int p_id_inspeccion, bool p_habilitado) {

            limpiar();
            pro_pgsConnection = pgsConnection;
            pro_id_sistema = p_id_sistema;
            pro_id_sistema_tipo = p_id_sistema_tipo;
            pro_id_inspeccion = p_id_inspeccion;
            pro_habilitado = p_habilitado;
            puntos = new PuntosInspeccion(pro_pgsConnection);
            tipoSistema = new SistemaTipoTaller(pro_pgsConnection);

            // Setting IsOn to the value it already has does not raise EditValueChanged, so the
            // matching case loads directly. Otherwise the assignment raises
            // toggleSistemasHabilitado_EditValueChanged, which loads and also lays out the
            // columns. Example: the toggle is on and p_habilitado is false, so the handler loads
            // the inactive points.
            if (toggleSistemasHabilitado.IsOn == pro_habilitado) {
                cargarPuntosInspeccion(pro_habilitado);
            }
            else {
                toggleSistemasHabilitado.IsOn = pro_habilitado;
            }

            obtenerDatosSistema();
            // Hidden here. The inactive branch of the header toggle handler shows it again at
            // index 0.
            colEliminar.Visible = false;
            switch (pro_inspeccion_puntos_sistema) {
                case Inspecciones_Puntos_Sistema.Sistema_tipo:
                    colsuma_resta.Visible = false;
                    break;
                case Inspecciones_Puntos_Sistema.Sistema_opcion:
                    colsuma_resta.Visible = true;
                    colsuma_resta.VisibleIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Reads the focused row's id, stores it, and collects each level and quadrant once.
        /// Example: reader rows (nivel 1, cuadrante 2) and (1, 3) give pro_nivel [1] and
        /// pro_cuadrante [2, 3]. Contains compares boxed ints by value, which is what removes the
        /// duplicates.
        /// </summary>
        public void obtenerNivelCuadrante() {
            pro_nivel = new ArrayList();
            pro_cuadrante = new ArrayList();

            var _drv = gridView1.GetFocusedDataRow() as Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet.dsTiposSistemas.PuntosInspeccionSistemasRow;
            pro_id_inspeccion_punto = _drv.id_inspeccion_punto;
            Devart.Data.PostgreSql.PgSqlDataReader _pgs = puntos.recuperaCuadranteNivelInspeccion(pro_id_inspeccion_punto);
            while (_pgs.Read()) {

                if (!pro_nivel.Contains(Convert.ToInt32(_pgs.GetString("nivel")))) {
                    pro_nivel.Add(Convert.ToInt32(_pgs.GetString("nivel")));

                }
                if (!pro_cuadrante.Contains(Convert.ToInt32(_pgs.GetString("cuadrante")))) {
                    pro_cuadrante.Add(Convert.ToInt32(_pgs.GetString("cuadrante")));
                }
            }
            _pgs.Close();
        }

        /// <summary>
        /// The two branches differ only in the lookup they call. Any exception while loading the
        /// icon file is swallowed, so the previous image stays. The title is set only when the
        /// lookup returns true.
        /// </summary>
        private void obtenerDatosSistema() {
            switch (pro_inspeccion_puntos_sistema) {
                case Inspecciones_Puntos_Sistema.Sistema_tipo:
                    if (tipoSistema.recuperarUnSistema(pro_id_sistema, true, pro_id_sistema_tipo)) {
                        try {
                            if (tipoSistema.pro_icono != null) {
                                picSistema.Image = System.Drawing.Image.FromFile(tipoSistema.pro_icono);
                            }
                            else {
                                picSistema.Image = Properties.Resources.NO_IMAGE;
                            }

                        }
                        catch (Exception) {
                        }
                        lblNombreTitulo.Text = tipoSistema.pro_sistema_nombre + " - " + tipoSistema.pro_nombre_corto;
                    }
                    break;
                case Inspecciones_Puntos_Sistema.Sistema_opcion:
                    if (tipoSistema.recuperarUnSistemaOpcional(pro_id_sistema, true, pro_id_sistema_tipo)) {
                        try {
                            if (tipoSistema.pro_icono != null) {
                                picSistema.Image = System.Drawing.Image.FromFile(tipoSistema.pro_icono);
                            }
                            else {
                                picSistema.Image = Properties.Resources.NO_IMAGE;
                            }
                        }
                        catch (Exception) {
                        }
                        lblNombreTitulo.Text = tipoSistema.pro_sistema_nombre + " - " + tipoSistema.pro_nombre_corto;
                    }
                    break;
            }
        }

        /// <summary>
        /// Emptying the text raises TextChanged, which rewrites the grid's find filter.
        /// </summary>
        private void limpiar() {
            txtDescripcion.Text = "";
            dsTiposSistemas1.PuntosInspeccionSistemas.Clear();
        }

        private void txtDescripcion_TextChanged(object sender, EventArgs e) {
            // The quotes make the find panel search for the typed text as one phrase instead of as
            // separate words.
            gridView1.FindFilterText = "\"" + txtDescripcion.Text + "\"";

        }

        /// <summary>
        /// Writes the negation of the row's stored toggHabilitado, which is the value before the
        /// edit, so the database flag flips. The list is then reloaded for the header toggle's
        /// current state.
        /// </summary>
        private void toggSistemaHabilitado_EditValueChanged(object sender, EventArgs e) {


            var _drv = gridView1.GetFocusedDataRow() as Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet.dsTiposSistemas.PuntosInspeccionSistemasRow;
            puntos.ActualizarPuntoInspeccionActivo(_drv.id_inspeccion_punto, !_drv.toggHabilitado);
            limpiar();
            cargarPuntosInspeccion(toggleSistemasHabilitado.IsOn);
        }

        /// <summary>
        /// After reloading, the active state shows level, quadrant, configuration icon and their
        /// labels in a fixed order and hides delete. The inactive state hides them, and setting
        /// colEliminar's VisibleIndex to 0 shows the delete button as the first column.
        /// </summary>
        private void toggleSistemasHabilitado_EditValueChanged(object sender, EventArgs e) {

            limpiar();
            cargarPuntosInspeccion(toggleSistemasHabilitado.IsOn);
            switch (pro_inspeccion_puntos_sistema) {
                case Inspecciones_Puntos_Sistema.Sistema_tipo:
                    colsuma_resta.Visible = false;
                    break;
                case Inspecciones_Puntos_Sistema.Sistema_opcion:
                    colsuma_resta.Visible = true;
                    colsuma_resta.VisibleIndex = 0;
                    break;
            }

            if (toggleSistemasHabilitado.IsOn) {
                colnivel.Visible = true;
                colcuadrante.Visible = true;
                colpicConfiguraciones.Visible = true;
                lblCuadrante.Visible = true;
                lblNivel.Visible = true;
                lblEsMedida.Visible = true;
                coldescripcion.VisibleIndex = 0;
                coles_medida.VisibleIndex = 1;
                colnivel.VisibleIndex = 2;
                colcuadrante.VisibleIndex = 3;
                colpicConfiguraciones.VisibleIndex = 5;
                coltoggHabilitado.VisibleIndex = 6;
                colEliminar.Visible = false;

            }
            else {
                colnivel.Visible = false;
                colcuadrante.Visible = false;
                colpicConfiguraciones.Visible = false;
                lblCuadrante.Visible = false;
                lblNivel.Visible = false;
                lblEsMedida.Visible = false;
                coles_medida.Visible = false;
                colEliminar.VisibleIndex = 0;

            }


        }


        /// <summary>
        /// ON_click_conf_puntos_inspeccion passes this control as sender. ON_mostrar_vehiculo
        /// passes the boxed pro_id_inspeccion_punto as sender.
        /// </summary>
        public event System.EventHandler ON_click_conf_puntos_inspeccion;
        public event System.EventHandler ON_mostrar_vehiculo;

        private void picConfiguracion_Click(object sender, EventArgs e) {
            var _drv = gridView1.GetFocusedDataRow() as Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet.dsTiposSistemas.PuntosInspeccionSistemasRow;
            pro_id_inspeccion_punto = _drv.id_inspeccion_punto;
            pro_descripcion_punto = _drv.descripcion;
            if (ON_click_conf_puntos_inspeccion != null) {
                ON_click_conf_puntos_inspeccion.Invoke(this, e);
            }
        }

        /// <summary>
        /// Sends the id last stored by picConfiguracion_Click or obtenerNivelCuadrante, not one
        /// read from the double-clicked row.
        /// </summary>
        private void memotxtDescripcion_DoubleClick(object sender, EventArgs e) {
            if (ON_mostrar_vehiculo != null) {
                ON_mostrar_vehiculo.Invoke(pro_id_inspeccion_punto, e);
            }
        }

        /// <summary>
        /// The list is reloaded only when EliminarPuntoInspeccion returns true.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e) {
            var _drv = gridView1.GetFocusedDataRow() as Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet.dsTiposSistemas.PuntosInspeccionSistemasRow;
            if (puntos.EliminarPuntoInspeccion(_drv.id_inspeccion_punto)) {
                limpiar();
                cargarPuntosInspeccion(toggleSistemasHabilitado.IsOn);
            }
        }

        public enum Inspecciones_Puntos_Sistema {
            ninguno = 0,
            Sistema_tipo = 1,
            Sistema_opcion = 2,
        }
    }
}
