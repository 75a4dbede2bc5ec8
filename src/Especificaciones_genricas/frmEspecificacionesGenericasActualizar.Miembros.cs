using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Galnelin.WorkShop.Especificaciones_genricas
{
    /// <summary>
    /// Lo que el diseñador de frmEspecificacionesGenericasActualizar conecta y el resto de la clase
    /// usa: los controles, la conexion y el comando que cada validacion reutiliza, los datos del
    /// vehiculo que se van armando paso a paso (marca y version, modelo, motor, especificacion) y
    /// los metodos que habilitan y limpian cada grupo de campos.
    /// </summary>
    public partial class frmEspecificacionesGenericasActualizar : Form
    {
        private System.ComponentModel.IContainer components = null;

        private UltraCombo cmbMarca;
        private UltraCombo cmbModelo;
        private UltraCombo cmbVersion;
        private UltraCombo cmbAnio;
        private UltraCombo cmbEstilo;
        private UltraCombo cmbTrenManejo;
        private UltraCombo cmbDireccion;
        private UltraCombo cmbInyeccion;
        private UltraCombo cmbSuspensionT;
        private UltraCombo cmbSuspensionD;
        private UltraCombo cmbFrenos;
        private UltraCombo cmbTraccion;
        private UltraCombo cmbTransmision;
        private UltraComboEditor cmbEnergia;
        private UltraComboEditor cmbPosicion;
        private UltraComboEditor cmbTipoSuspec;
        private UltraTextEditor txtCilindraje;
        private UltraTextEditor txtNCilindraje;
        private UltraTextEditor txtNMotor;
        private UltraTextEditor txtMotor;
        private UltraTextEditor txtIdEspecificacion;
        private TextBox txtVin;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12;
        private Label label13, label14, label15, label16, label17, label18, label19, label20, label21, label22, label23;
        private Label lblAnio, lblMarca, lblModelo, lblMotor, lblVersion, lblVin;
        private Panel panel1;
        private PictureBox pictureBox1;

        /// <summary>Conexion abierta del llamador; el formulario no la cierra.</summary>
        private PgSqlConnection pscConnection;
        /// <summary>El comando que cada paso vuelve a cargar (limpiarDatos vacia sus parametros).</summary>
        private PgSqlCommand pscCommand = new PgSqlCommand();
        private PgSqlDataAdapter pscdataAdapter = new PgSqlDataAdapter();
        /// <summary>Lo que devuelve la ultima consulta de listas (limpiarDatos lo vacia).</summary>
        private DataSet ds = new DataSet();
        private string sql;
        private string resul;

        private int marcaid;
        private int modeloid;
        private int modelomotorid;
        /// <summary>Motor armado con cilindraje, posicion, cilindros y nombre ("1.6 L4 DOHC").</summary>
        private string motor1 = "";
        /// <summary>Texto del modelo tal como se valido en cmbModelo.</summary>
        private string modelo1 = "";
        /// <summary>La especificacion que ingreso el empleado y que se va a reemplazar (0: ninguna).</summary>
        private int idespecificacion;
        /// <summary>Descripcion de esa especificacion, para la confirmacion.</summary>
        private string especificacion = "";

        /// <summary>
        /// Abre el asistente para la especificacion <paramref name="pIdEspecificacion"/> ingresada
        /// por un empleado (0: crear una especificacion generica sin reemplazar ninguna).
        /// </summary>
        public frmEspecificacionesGenericasActualizar(PgSqlConnection pConnection, int pIdEspecificacion)
        {
            InitializeComponent();
            pscConnection = pConnection;
            pscCommand.Connection = pscConnection;
            idespecificacion = pIdEspecificacion;
            KeyPreview = true;
        }

        private void frmEspecificacionesGenericasActualizar_Load(object sender, EventArgs e)
        {
            txtIdEspecificacion.Text = idespecificacion.ToString();
            MostrarEspecificacionIngresada();
            Lista(cmbMarca, "MARCA", "SELECT DISTINCT marca AS \"MARCA\" FROM taller.marca ORDER BY 1");
            Lista(cmbVersion, "version", "SELECT DISTINCT version FROM taller.marca WHERE coalesce(version, '') <> '' ORDER BY 1");
            Lista(cmbModelo, "modelo", "SELECT DISTINCT modelo FROM taller.modelo ORDER BY 1");
            Lista(cmbAnio, "anio", "SELECT DISTINCT anio FROM taller.modelo WHERE anio IS NOT NULL ORDER BY 1 DESC");
            Lista(cmbEstilo, "estilo", "SELECT DISTINCT estilo FROM taller.modelo WHERE coalesce(estilo, '') <> '' ORDER BY 1");
            Lista(cmbTransmision, "transmision", "SELECT DISTINCT descripcion AS transmision FROM taller.vehiculotransmision ORDER BY 1");
            Lista(cmbTraccion, "traccion", "SELECT DISTINCT traccion FROM taller.especificacion WHERE coalesce(traccion, '') <> '' ORDER BY 1");
            Lista(cmbFrenos, "frenos", "SELECT DISTINCT descripcion AS frenos FROM taller.vehiculofrenos ORDER BY 1");
            Lista(cmbSuspensionD, "suspension", "SELECT DISTINCT descripcion AS suspension FROM taller.vehiculosuspencion_d ORDER BY 1");
            Lista(cmbSuspensionT, "suspensiont", "SELECT DISTINCT descripcion AS suspensiont FROM taller.vehiculosuspencion_t ORDER BY 1");
            Lista(cmbDireccion, "direccion", "SELECT DISTINCT descripcion AS direccion FROM taller.vehiculodireccion ORDER BY 1");
            Lista(cmbInyeccion, "inyeccion", "SELECT DISTINCT descripcion AS inyeccion FROM taller.vehiculoinyeccion ORDER BY 1");
            Lista(cmbTrenManejo, "tren", "SELECT DISTINCT descripcion AS tren FROM taller.vehiculotrenmanejo ORDER BY 1");
            cmbHabilitar(false, false, false);
            cmbMarca.Focus();
        }

        /// <summary>Muestra la especificacion que ingreso el empleado (marca, version, modelo, año, motor, VIN).</summary>
        private void MostrarEspecificacionIngresada()
        {
            if (idespecificacion <= 0)
            {
                return;
            }
            PgSqlCommand cmd = new PgSqlCommand(
                "SELECT ma.marca, coalesce(ma.version, ''), mo.modelo, coalesce(mo.anio, 0), coalesce(e.motor, ''), " +
                "coalesce((SELECT v.vin FROM taller.vehiculo v WHERE v.especificacionid = e.especificacionid AND coalesce(v.vin, '') <> '' LIMIT 1), ''), " +
                "coalesce(taller.tools_sp_especificacion(e.especificacionid), '') " +
                "FROM taller.especificacion e JOIN taller.modelo mo ON mo.modeloid = e.modeloid JOIN taller.marca ma ON ma.marcaid = mo.marcaid " +
                "WHERE e.especificacionid = :id", pscConnection);
            cmd.Parameters.Add("id", PgSqlType.Int).Value = idespecificacion;
            PgSqlDataReader dr = cmd.ExecuteReader();
            try
            {
                if (dr.Read())
                {
                    lblMarca.Text = "Marca: " + dr.GetString(0);
                    lblVersion.Text = "Version: " + dr.GetString(1);
                    lblModelo.Text = "Modelo: " + dr.GetString(2);
                    lblAnio.Text = "Año: " + dr.GetInt32(3);
                    lblMotor.Text = "Motor: " + dr.GetString(4);
                    lblVin.Text = "Vin: " + dr.GetString(5);
                    txtVin.Text = dr.GetString(5);
                    especificacion = dr.GetString(6);
                }
            }
            finally
            {
                dr.Close();
            }
        }

        private void Lista(UltraCombo combo, string columna, string consulta)
        {
            DataTable dt = new DataTable(columna);
            new PgSqlDataAdapter(consulta, pscConnection).Fill(dt);
            combo.DataSource = dt;
            combo.ValueMember = columna;
            combo.DisplayMember = columna;
        }

        /// <summary>Deja el comando sin parametros y la lista de resultados vacia antes del siguiente paso.</summary>
        private void limpiarDatos()
        {
            pscCommand.Connection = pscConnection;
            pscCommand.Parameters.Clear();
            ds.Clear();
            ds.Tables.Clear();
        }

        /// <summary>
        /// Habilita los campos de cada paso: <paramref name="modelo"/> los del modelo (modelo, año,
        /// estilo), <paramref name="motor"/> los del motor (cilindraje, posicion, cilindros y
        /// nombre) y <paramref name="especificacion"/> los de la especificacion (transmision,
        /// traccion, frenos, energia, suspensiones, direccion, inyeccion, tren y tipo de suspension).
        /// </summary>
        private void cmbHabilitar(bool modelo, bool motor, bool especificacion)
        {
            cmbModelo.Enabled = cmbAnio.Enabled = cmbEstilo.Enabled = modelo;
            txtCilindraje.Enabled = txtNCilindraje.Enabled = cmbPosicion.Enabled = txtNMotor.Enabled = motor;
            cmbTransmision.Enabled = cmbTraccion.Enabled = cmbFrenos.Enabled = cmbEnergia.Enabled = especificacion;
            cmbSuspensionD.Enabled = cmbSuspensionT.Enabled = cmbDireccion.Enabled = especificacion;
            cmbInyeccion.Enabled = cmbTrenManejo.Enabled = cmbTipoSuspec.Enabled = especificacion;
        }

        /// <summary>
        /// Vacia los campos marcados, en el orden de la pantalla: marca, version, modelo, año,
        /// estilo, motor (sus cuatro partes y el texto armado), transmision, traccion, frenos,
        /// energia, suspension delantera, suspension trasera, direccion, inyeccion y tren de
        /// manejo junto con el tipo de suspension.
        /// </summary>
        private void cmbLimpiar(bool marca, bool version, bool modelo, bool anio, bool estilo, bool motor,
            bool transmision, bool traccion, bool frenos, bool energia, bool suspensionD, bool suspensionT,
            bool direccion, bool inyeccion, bool tren)
        {
            if (marca) cmbMarca.Text = "";
            if (version) cmbVersion.Text = "";
            if (modelo) { cmbModelo.Text = ""; modelo1 = ""; }
            if (anio) cmbAnio.Text = "";
            if (estilo) cmbEstilo.Text = "";
            if (motor)
            {
                txtCilindraje.Text = "";
                txtNCilindraje.Text = "";
                cmbPosicion.Text = "";
                txtNMotor.Text = "";
                txtMotor.Text = "";
                motor1 = "";
            }
            if (transmision) cmbTransmision.Text = "";
            if (traccion) cmbTraccion.Text = "";
            if (frenos) cmbFrenos.Text = "";
            if (energia) cmbEnergia.Text = "";
            if (suspensionD) cmbSuspensionD.Text = "";
            if (suspensionT) cmbSuspensionT.Text = "";
            if (direccion) cmbDireccion.Text = "";
            if (inyeccion) cmbInyeccion.Text = "";
            if (tren) { cmbTrenManejo.Text = ""; cmbTipoSuspec.Text = ""; }
        }

        /// <summary>Enter pasa al siguiente campo; F12 cierra.</summary>
        private void OnTeclaPresionada(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F12)
            {
                Close();
            }
        }

        /// <summary>
        /// Al cambiar la marca se deshabilitan los pasos siguientes y la lista de versiones muestra
        /// las de esa marca (todas si la marca no existe todavia).
        /// </summary>
        private void cmbMarca_TextChanged(object sender, EventArgs e)
        {
            cmbHabilitar(false, false, false);
            if (pscConnection == null || pscConnection.State != ConnectionState.Open)
            {
                return;
            }
            PgSqlCommand cmd = new PgSqlCommand(
                "SELECT DISTINCT version FROM taller.marca WHERE coalesce(version, '') <> '' " +
                "AND (upper(marca) = upper(:marca) OR NOT EXISTS (SELECT 1 FROM taller.marca WHERE upper(marca) = upper(:marca))) ORDER BY 1",
                pscConnection);
            cmd.Parameters.Add("marca", PgSqlType.VarChar).Value = cmbMarca.Text.Trim();
            DataTable dt = new DataTable("version");
            new PgSqlDataAdapter(cmd).Fill(dt);
            string version = cmbVersion.Text;
            cmbVersion.DataSource = dt;
            cmbVersion.ValueMember = "version";
            cmbVersion.DisplayMember = "version";
            cmbVersion.Text = version;
        }

        /// <summary>
        /// Con la marca, version, modelo, año y estilo completos comprueba que el modelo exista:
        /// si existe queda en modeloid y se habilita el motor; si no, ofrece crearlo.
        /// </summary>
        private void cmbEstilo_Validated(object sender, EventArgs e)
        {
            modelo1 = cmbModelo.Text.Trim();
            if (cmbMarca.Text.Trim() == "" || cmbVersion.Text.Trim() == "" || modelo1 == "" || cmbAnio.Text.Trim() == "" || cmbEstilo.Text.Trim() == "")
            {
                return;
            }
            int anio;
            if (!int.TryParse(cmbAnio.Text.Trim(), out anio))
            {
                MessageBox.Show("El año debe ser un numero.");
                cmbAnio.Focus();
                return;
            }

            sql = "select * from taller.sp_devuelve_existe_marca_modelo(@p_marca,@p_version,@p_modelo,@p_anio,@p_estilo)";
            limpiarDatos();
            pscCommand.CommandText = sql;
            pscCommand.Parameters.AddWithValue("@p_marca", cmbMarca.Text.Trim());
            pscCommand.Parameters.AddWithValue("@p_version", cmbVersion.Text.Trim());
            pscCommand.Parameters.AddWithValue("@p_modelo", modelo1);
            pscCommand.Parameters.AddWithValue("@p_anio", anio);
            pscCommand.Parameters.AddWithValue("@p_estilo", cmbEstilo.Text.Trim());
            int existe = Convert.ToInt32(pscCommand.ExecuteScalar());

            if (existe == 2 || existe < 0)
            {
                DialogResult crear = MessageBox.Show("No existe el modelo " + modelo1 + ", año: " + anio + ", estilo: " + cmbEstilo.Text + " para " + cmbMarca.Text + " " + cmbVersion.Text + Environment.NewLine + "Desea crear el nuevo modelo?", "Crear modelo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (crear != DialogResult.Yes)
                {
                    cmbModelo.Focus();
                    return;
                }
                try
                {
                    sql = "select * from taller.ft_inserta_marca_modelo_para_especificacion(1,@p_marca,@p_version,@p_modelo,@p_anio,@p_estilo)";
                    limpiarDatos();
                    pscCommand.CommandText = sql;
                    pscCommand.Parameters.AddWithValue("@p_marca", cmbMarca.Text.Trim());
                    pscCommand.Parameters.AddWithValue("@p_version", cmbVersion.Text.Trim());
                    pscCommand.Parameters.AddWithValue("@p_modelo", modelo1);
                    pscCommand.Parameters.AddWithValue("@p_anio", anio);
                    pscCommand.Parameters.AddWithValue("@p_estilo", cmbEstilo.Text.Trim());
                    resul = pscCommand.ExecuteScalar().ToString();
                    modeloid = Convert.ToInt32(resul);
                    MessageBox.Show("Creo el modelo " + modelo1 + " de manera exitosa");
                }
                catch (Exception dirr)
                {
                    MessageBox.Show("Ocurrio un error: " + dirr.Message);
                    return;
                }
            }
            else
            {
                modeloid = existe;
            }
            cmbHabilitar(true, true, false);
            txtCilindraje.Focus();
        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            cmbLimpiar(true, true, true, true, true, true, true, true, true, true, true, true, true, true, true);
            marcaid = modeloid = modelomotorid = 0;
            cmbHabilitar(false, false, false);
            cmbMarca.Focus();
        }
    }
}
