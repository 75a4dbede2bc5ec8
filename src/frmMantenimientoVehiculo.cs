/*
 * Vehicle maintenance form that loads its lookup lists from the PostgreSQL schema taller into
 * combo controls. The constructor keeps the connection it is given, resets the screen, fills every
 * lookup, focuses the brand combo and then runs the new-record handler. Seven grid-style combos
 * are bound to two-column DataTables holding an id and a description. The energy and brand combos
 * are filled with plain distinct strings read through a data reader. Every query goes through the
 * shared psConnection field, so that field must be set before any fill runs.
 */
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows;
using Infragistics.Win.Misc;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
    public partial class frmMantenimientoVehiculo : Form
    {
        /// <summary>
        /// Designer component container, released in Dispose when it is not null.
        /// </summary>
        System.ComponentModel.Container components;

        public frmMantenimientoVehiculo(PgSqlConnection pConnection)
        {
            InitializeComponent();
            // Must come before the fill calls below, because every query reads psConnection; with
            // no connection stored, the first fill would fail.
            psConnection = pConnection;
            LimpiarPantalla();
            LlenarComboFrenos1();
            LlenarComboEnergia();
            LlenarComboSuspencionDeltantera1();
            LlenarComboSuspencionTrasera1();
            LlenarComboDireccion1();
            LlenarComboInyeccion1();
            LlenarComboTrenManejo1();
            LlenarComboMarca();
            // Gives the brand combo focus before the new-record handler runs.
            cmbMarca.Focus();
            
            // Calls the new-record click handler directly, with this form as sender and empty
            // arguments, so the form opens in the same state as after a click on that button.
            cmdNuevo_Click(this, EventArgs.Empty);

            
        }

        /// <summary>
        /// Repeats the constructor's fill sequence without resetting the screen or calling the
        /// new-record handler. Each fill replaces a data source or clears items first, so calling
        /// it again refreshes the lists instead of duplicating entries.
        /// </summary>
        void LlenarDatos()
        {
            LlenarComboFrenos1();
            LlenarComboEnergia();
            LlenarComboSuspencionDeltantera1();
            LlenarComboSuspencionTrasera1();
            LlenarComboDireccion1();
            LlenarComboInyeccion1();
            LlenarComboTrenManejo1();
            LlenarComboMarca();
        }

        private void LlenarComboTrenManejo1()
        {
            // The fill pattern shared by the grid-combo loaders: query id and description, fill a
            // new table, bind it with description as display text and id as value, then hide the
            // headers and the id column.
            PgSqlDataAdapter mdaTransmisio = new PgSqlDataAdapter("select trenmanejoid,descripcion from taller.vehiculotrenmanejo", psConnection);
            DataTable mdtTrenManejo = new DataTable("dt1");
            mdaTransmisio.Fill(mdtTrenManejo);
            // Renames the second column, leaving the id in column 0, which the layout lines below
            // hide.
            mdtTrenManejo.Columns[1].ColumnName = "Descripcion";
            txtTrenManejo.DataSource = mdtTrenManejo;
            txtTrenManejo.DisplayMember = "descripcion";
            txtTrenManejo.ValueMember = "trenmanejoid";
            txtTrenManejo.DisplayLayout.Bands[0].ColHeadersVisible = false;
            // With the id column hidden and headers off, the dropdown shows only the description
            // text while the value stays the id.
            txtTrenManejo.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            txtTrenManejo.DisplayLayout.Bands[0].Columns[0].Width = 264;
        }

        private void LlenarComboInyeccion1()
        {
            PgSqlDataAdapter mdaInyeccion = new PgSqlDataAdapter("select inyeccionid,descripcion from taller.vehiculoinyeccion", psConnection);
            DataTable mdtInyeccion = new DataTable("dt1");
            mdaInyeccion.Fill(mdtInyeccion);
            mdtInyeccion.Columns[1].ColumnName = "Descripcion";
            cmbInyeccion.DataSource = mdtInyeccion;
            cmbInyeccion.DisplayMember = "descripcion";
            cmbInyeccion.ValueMember = "inyeccionid";
            cmbInyeccion.DisplayLayout.Bands[0].ColHeadersVisible = false;
            cmbInyeccion.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            cmbInyeccion.DisplayLayout.Bands[0].Columns[0].Width = 264;
        }

        private void LlenarComboDireccion1()
        {
            PgSqlDataAdapter mdaDireccion = new PgSqlDataAdapter("select direccionid,descripcion from taller.vehiculodireccion", psConnection);
            DataTable mdtdireccion = new DataTable("dt1");
            mdaDireccion.Fill(mdtdireccion);
            mdtdireccion.Columns[1].ColumnName = "Descripcion";
            cmbDireccion.DataSource = mdtdireccion;
            cmbDireccion.DisplayMember = "descripcion";
            cmbDireccion.ValueMember = "direccionid";
            cmbDireccion.DisplayLayout.Bands[0].ColHeadersVisible = false;
            cmbDireccion.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            cmbDireccion.DisplayLayout.Bands[0].Columns[0].Width = 264;
        }

        private void LlenarComboSuspencionTrasera1()
        {
            PgSqlDataAdapter mdaSuspencionTrasera = new PgSqlDataAdapter("select suspencion_tid,descripcion from taller.vehiculosuspencion_t", psConnection);
            DataTable mdtSuspencionTrasera = new DataTable("dt1");
            mdaSuspencionTrasera.Fill(mdtSuspencionTrasera);
            mdtSuspencionTrasera.Columns[1].ColumnName = "Descripcion";
            cmbSuspencionTrasera.DataSource = mdtSuspencionTrasera;
            cmbSuspencionTrasera.DisplayMember = "descripcion";
            cmbSuspencionTrasera.ValueMember = "suspencion_tid";
            cmbSuspencionTrasera.DisplayLayout.Bands[0].ColHeadersVisible = false;
            cmbSuspencionTrasera.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            cmbSuspencionTrasera.DisplayLayout.Bands[0].Columns[0].Width = 264;
        }

        private void LlenarComboSuspencionDeltantera1()
        {
            PgSqlDataAdapter mdaSuspencionDelantera = new PgSqlDataAdapter("select suspencion_did,descripcion from taller.vehiculosuspencion_d", psConnection);
            DataTable mdtSuspencionDelantera = new DataTable("dt1");
            mdaSuspencionDelantera.Fill(mdtSuspencionDelantera);
            mdtSuspencionDelantera.Columns[1].ColumnName = "Descripcion";
            cmbSuspencionDelantera.DataSource = mdtSuspencionDelantera;
            cmbSuspencionDelantera.DisplayMember = "descripcion";
            cmbSuspencionDelantera.ValueMember = "suspencion_did";
            cmbSuspencionDelantera.DisplayLayout.Bands[0].ColHeadersVisible = false;
            cmbSuspencionDelantera.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            cmbSuspencionDelantera.DisplayLayout.Bands[0].Columns[0].Width = 264;
        }

        void LlenarComboFrenos1()
        {
            PgSqlDataAdapter mdaFrenos = new PgSqlDataAdapter("select frenosid,descripcion from taller.vehiculofrenos", psConnection);
            DataTable mdtFrenos = new DataTable("dt1");
            mdaFrenos.Fill(mdtFrenos);
            mdtFrenos.Columns[1].ColumnName = "Descripcion";
            cmbFrenos.DataSource = mdtFrenos;
            cmbFrenos.DisplayMember = "descripcion";
            cmbFrenos.ValueMember = "frenosid";
            cmbFrenos.DisplayLayout.Bands[0].ColHeadersVisible = false;
            cmbFrenos.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            cmbFrenos.DisplayLayout.Bands[0].Columns[0].Width = 264;
        }
        
        void LlenarComboEnergia()
        {
            // Reads distinct fuel values from the specification table, not from a separate lookup
            // table, so the list holds only values already stored in specifications.
            PgSqlDataReader mdrEnergia = new PgSqlCommand("select distinct combustible from taller.especificacion", psConnection).ExecuteReader();
            // Items are cleared first, so a refill through LlenarDatos does not add the same
            // values twice.
            cmbEnergia.Items.Clear();
            while (mdrEnergia.Read())
            {               
                cmbEnergia.Items.Add(mdrEnergia.GetString(0));                
            }
            // Closes the reader so the next query can run on the same connection.
            mdrEnergia.Close();
        }
        
        void LlenarComboMarca()
        {
            // Brand names are added as plain strings with no id, so the selection yields the brand
            // text itself.
            PgSqlDataReader mdrMarca = new PgSqlCommand("select distinct marca from taller.marca", psConnection).ExecuteReader();
            cmbMarca.Items.Clear();
            while (mdrMarca.Read())
            {
                cmbMarca.Items.Add(mdrMarca.GetString(0));
            }
            mdrMarca.Close();
        }

        

      
        /// <summary>
        /// Disposes the designer components only when called with disposing true; the database
        /// connection is not closed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Clase y Miembros Relacionados a PostgreSQL
        
        /// <summary>
        /// Connection passed in by the caller and shared by every lookup query on this form.
        /// </summary>
        PgSqlConnection psConnection;
        int sTransmisionId;
        int sInyeccion;
        int sDireccion;
        int sSuspencionDelanteraId;
        int sSuspencionTrasera;
        int sFrenosId;
        int sTrenManejoID;
        int Operacion;

        #endregion
    }
}
