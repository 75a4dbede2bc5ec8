/*
 * Maintains the suspension-type rows of one engine model, reading and writing
 * taller.tipos_suspenciones through the connection passed to the constructor. Load and the reload
 * button both call CargarData, which refills the typed dataset table the grid is bound to. Removal
 * happens at once, from the grid's delete button, while the accept button only inserts rows added
 * since the last load. Rows with a negative tipo_suspencion_id are treated throughout as not yet
 * saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.TipoSuspenciones
{
    public partial class frmMantenimientoTipoSuspencionesModeloMotor : Form
    {
        private int ModeloMotorID;
        private PgSqlConnection psConnection;


        public frmMantenimientoTipoSuspencionesModeloMotor(PgSqlConnection pConnection, int pModeloMotorID)
        {
            InitializeComponent();

            psConnection               = pConnection;
            ModeloMotorID              = pModeloMotorID;
        }

        private void grdDetalle_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // Turns off the grid's own error message and reports every cell data error with this
            // one text, whatever its cause.
            e.RaiseErrorEvent = false;
            CajaDialogo.Error("Existen valores duplicados");
        }

        private void frmMantenimientoTipoSuspencionesModeloMotor_Load(object sender, EventArgs e)
        {
            CargarData();
        }

        private void CargarData()
        {

            // Clearing first matters because Fill adds rows, so a reload would otherwise append
            // copies of the rows already shown.
            tipoSuspenciones1.Clear();
            // The CASE maps type 1 to BAJA and 2 to ALTA and yields null for any other value; the
            // grid hides this column anyway.
            PgSqlCommand cmdConsulta = new PgSqlCommand(
                @"select tipo_suspencion_id,
	                               tipo_suspencion,
                                   case tipo_suspencion when 1 then 'BAJA'
       		                                            when 2 then 'ALTA'
                                                        end as descripcion
                            from taller.tipos_suspenciones tip
                            where tip.modelomotorid = :mmid", psConnection);

            cmdConsulta.Parameters.Add("mmid", PgSqlType.Int).Value = ModeloMotorID;

            PgSqlDataAdapter adaConsulta = new PgSqlDataAdapter(cmdConsulta);
            adaConsulta.Fill(tipoSuspenciones1.Suspenciones);

            //Deshabilitando la edición del campo tipo_suspencion
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                // Loaded rows get a read-only type cell, so only rows added afterwards can be
                // chosen; the save step never updates existing rows.
                row.Cells["tipo_suspencion"].Activation = Activation.NoEdit;
            }


        }

        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {

            if (e.Cell.Column.Key == "borrar")
            {
                // A negative id means the row exists only in the grid, so it is dropped locally
                // with no prompt and no database call.
                if ((int)e.Cell.Row.Cells["tipo_suspencion_id"].Value < 0)
                {
                    e.Cell.Row.Delete(false);
                }
                else
                { //uso este método para evitar que eliminen un registro que es llave maestra de otro concepto
                    try
                    {
                        PgSqlCommand cmdAnalisis = new PgSqlCommand(
                            @"select * from taller.sp_analizar_para_borrado_tipo_suspencion_id ( :tipo_suspencion_id)", psConnection);
                        cmdAnalisis.Parameters.Add("tipo_suspencion_id", PgSqlType.Int).Value = (int)e.Cell.Row.Cells["tipo_suspencion_id"].Value;
                        // Any count above zero from the database function ends the click silently,
                        // leaving the row in place with no message.
                        if (Convert.ToInt32(cmdAnalisis.ExecuteScalar()) > 0)
                        {
                            return;
                        }

                        if (CajaDialogo.Question("¿Desea borrar el tipo de suspención?") == DialogResult.Yes)
                        {
                            cmdAnalisis = new PgSqlCommand(
                                @"DELETE from TALLER.tipos_suspenciones where tipo_suspencion_id = :id ", psConnection);

                            cmdAnalisis.Parameters.Add("id", PgSqlType.Int).Value = e.Cell.Row.Cells["tipo_suspencion_id"].Value;
                            // The single DELETE runs in its own transaction, apart from the save
                            // button's insert transaction.
                            PgSqlTransaction tran = psConnection.BeginTransaction();
                            try
                            {
                                cmdAnalisis.ExecuteNonQuery();
                                tran.Commit();
                                CajaDialogo.Information("Registro Eliminado");
                                // Reloading clears the whole table, so unsaved new rows in the
                                // grid are lost as well.
                                this.CargarData();
                            }
                            catch (Exception ex)
                            {
                                tran.Rollback();
                                CajaDialogo.Error("Error al borrar registro\n" + ex.Message);
                            }

                        }
                    }


                    catch (Exception ex)
                    {
                        // Catches failures of the analysis query or the prompt; errors from the
                        // DELETE itself are handled by the inner catch.
                        CajaDialogo.Error(ex.Message);
                    }


                }
            }

        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (CajaDialogo.Question("¿Desea guardar los cambios?") == DialogResult.Yes)
            {
                PgSqlTransaction tran = psConnection.BeginTransaction();
                try
                {
                    foreach (UltraGridRow row in this.grdDetalle.Rows)
                    {
                        // Only new rows are written. Deletions have already happened in the click
                        // handler, and edits to saved rows are not sent.
                        if ((int)row.Cells["tipo_suspencion_id"].Value < 0) //nueva fila, insert por defecto
                        {
                            PgSqlCommand cmdInsert = new PgSqlCommand(
                                @"insert into taller.tipos_suspenciones( modelomotorid, tipo_suspencion) values ( :mmid, :tps );",
                                psConnection);
                            cmdInsert.Parameters.Add("mmid", PgSqlType.Int).Value = ModeloMotorID;
                            cmdInsert.Parameters.Add("tps", PgSqlType.Int).Value = row.Cells["tipo_suspencion"].Value;

                            cmdInsert.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                    // Set only after the commit, so the caller sees OK just when every insert
                    // succeeded.
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // After a rollback the grid keeps its rows, so the user can correct them and
                    // save again.
                    tran.Rollback();
                    CajaDialogo.Error("Error al guardar los cambios. " + ex.Message);
                }
            }
        }

        private void cmdRefrescar_Click(object sender, EventArgs e)
        {
            this.CargarData();
        }
    }
}
