/*
 * Writes workshop promotions and their lines with direct SQL commands on a shared connection,
 * reporting bad input or a missing row by throwing GalnelinException instead of returning false.
 * Promocion keeps the values given to AgregarRegistro or ModificarRegistro in fields, and
 * SalvarDatos turns them into an INSERT or an UPDATE whose RETURNING clause supplies PromocionID.
 * The line classes share LineaPromocion: each AgregarRegistro or EliminarRegistro builds one
 * pending command through Preparar, and SalvarDatos runs it and clears it. A line needs a positive
 * promotion id, so the promotion is saved first and its PromocionID handed to the lines.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller.Promociones
{
    /// <summary>
    /// Promocion del taller en una sucursal entre dos fechas (taller.promociones). AgregarRegistro
    /// o ModificarRegistro preparan la fila y SalvarDatos la escribe en la transaccion abierta de
    /// la conexion; un error se lanza como excepcion.
    /// </summary>
    public class Promocion
    {
        private readonly PgSqlConnection pscConnection;
        /// <summary>
        /// State kept between AgregarRegistro or ModificarRegistro and SalvarDatos; insertar
        /// chooses between the INSERT and the UPDATE.
        /// </summary>
        private bool insertar;
        private string descripcion;
        private string sucursal;
        private DateTime fechaInicio;
        private DateTime fechaFin;

        public Promocion(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        /// <summary>Codigo de la promocion (el nuevo despues de salvar una agregada).</summary>
        public int PromocionID { get; private set; }

        public void AgregarRegistro(string pDescripcion, string pSucursal, DateTime pFechaInicio, DateTime pFechaFin)
        {
            insertar = true;
            // PromocionID stays 0 until SalvarDatos fills it from the row the INSERT returns.
            PromocionID = 0;
            descripcion = pDescripcion;
            sucursal = pSucursal;
            fechaInicio = pFechaInicio;
            fechaFin = pFechaFin;
        }

        /// <summary>
        /// No branch is taken here and the UPDATE does not set one, so a promotion keeps the branch
        /// it was inserted with.
        /// </summary>
        public void ModificarRegistro(int pPromocionID, string pDescripcion, DateTime pFechaInicio, DateTime pFechaFin)
        {
            insertar = false;
            PromocionID = pPromocionID;
            descripcion = pDescripcion;
            fechaInicio = pFechaInicio;
            fechaFin = pFechaFin;
        }

        public void SalvarDatos()
        {
            if (descripcion == null || descripcion.Trim() == "")
                throw new GalnelinException("La promocion no tiene descripcion.");
            // Dates are compared by day, so a start and end on the same day pass whatever their
            // times, while an end one day before the start fails.
            if (fechaFin.Date < fechaInicio.Date)
                throw new GalnelinException("La fecha fin de la promocion es anterior a su fecha de inicio.");
            PgSqlCommand cmd;
            if (insertar)
            {
                cmd = new PgSqlCommand("INSERT INTO taller.promociones (sucursal, descripcion, fechainicio, fechafin) VALUES (:sucursal, :descripcion, :fechainicio, :fechafin) RETURNING promocionid;", pscConnection);
                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sucursal;
            }
            else
            {
                // When no row has this id, RETURNING yields nothing, ExecuteScalar gives null and
                // the check below throws.
                cmd = new PgSqlCommand("UPDATE taller.promociones SET descripcion = :descripcion, fechainicio = :fechainicio, fechafin = :fechafin WHERE promocionid = :promocionid RETURNING promocionid;", pscConnection);
                cmd.Parameters.Add("promocionid", PgSqlType.Int).Value = PromocionID;
            }
            // These parameters serve both statements and match the placeholders by name; the
            // stored description is trimmed and both dates lose their time of day.
            cmd.Parameters.Add("descripcion", PgSqlType.VarChar).Value = descripcion.Trim();
            cmd.Parameters.Add("fechainicio", PgSqlType.Date).Value = fechaInicio.Date;
            cmd.Parameters.Add("fechafin", PgSqlType.Date).Value = fechaFin.Date;
            object id = cmd.ExecuteScalar();
            if (id == null || id == DBNull.Value)
                throw new GalnelinException("No existe la promocion " + PromocionID + ".");
            // After an insert the new id is kept and insertar is cleared, so calling SalvarDatos
            // again updates that row instead of inserting a second one.
            PromocionID = Convert.ToInt32(id);
            insertar = false;
        }
    }

    /// <summary>
    /// Lo comun de las lineas de una promocion: AgregarRegistro o EliminarRegistro preparan la
    /// operacion y SalvarDatos la ejecuta en la transaccion abierta de la conexion.
    /// </summary>
    public abstract class LineaPromocion
    {
        protected readonly PgSqlConnection pscConnection;
        /// <summary>
        /// One pending command per instance: a second AgregarRegistro or EliminarRegistro before
        /// SalvarDatos replaces the first, which then never runs.
        /// </summary>
        private PgSqlCommand pendiente;

        protected LineaPromocion(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        protected PgSqlCommand Preparar(string pSql, int pPromocionID)
        {
            // A new Promocion holds 0 until it is saved, so lines for an unsaved promotion are
            // refused here, before any command exists.
            if (pPromocionID <= 0)
                throw new GalnelinException("Primero guarde la promocion.");
            pendiente = new PgSqlCommand(pSql, pscConnection);
            pendiente.Parameters.Add("promocionid", PgSqlType.Int).Value = pPromocionID;
            return pendiente;
        }

        public void SalvarDatos()
        {
            // With nothing pending this returns quietly, so a repeated call runs the command only
            // once.
            if (pendiente == null)
                return;
            pendiente.ExecuteNonQuery();
            // Cleared only after the command returns; if ExecuteNonQuery throws, the command stays
            // pending and a later SalvarDatos runs it again.
            pendiente = null;
        }
    }

    /// <summary>Servicio incluido en una promocion (taller.promo_servicios).</summary>
    public class PromocionServicio : LineaPromocion
    {
        public PromocionServicio(PgSqlConnection pConnection) : base(pConnection) { }

        public void AgregarRegistro(int pPromocionID, int pServicioID, int pCantidad)
        {
            // Checked before Preparar, so a rejected call leaves any earlier pending command in
            // place.
            if (pCantidad <= 0)
                throw new GalnelinException("La cantidad del servicio debe ser mayor que cero.");
            PgSqlCommand cmd = Preparar("INSERT INTO taller.promo_servicios (promocionid, servicioid, cantidad) VALUES (:promocionid, :servicioid, :cantidad);", pPromocionID);
            cmd.Parameters.Add("servicioid", PgSqlType.Int).Value = pServicioID;
            cmd.Parameters.Add("cantidad", PgSqlType.Int).Value = pCantidad;
        }

        public void EliminarRegistro(int pPromocionID, int pServicioID)
        {
            // Both ids must match, so only this service's row of the promotion is removed; the
            // affected-row count is discarded, so a delete that finds nothing is not reported.
            PgSqlCommand cmd = Preparar("DELETE FROM taller.promo_servicios WHERE promocionid = :promocionid AND servicioid = :servicioid;", pPromocionID);
            cmd.Parameters.Add("servicioid", PgSqlType.Int).Value = pServicioID;
        }
    }

    /// <summary>Inspeccion incluida en una promocion (taller.promo_inspecciones).</summary>
    public class PromocionInspeccion : LineaPromocion
    {
        public PromocionInspeccion(PgSqlConnection pConnection) : base(pConnection) { }

        public void AgregarRegistro(int pPromocionID, int pInspeccionID)
        {
            PgSqlCommand cmd = Preparar("INSERT INTO taller.promo_inspecciones (promocionid, inspeccionid) VALUES (:promocionid, :inspeccionid);", pPromocionID);
            cmd.Parameters.Add("inspeccionid", PgSqlType.Int).Value = pInspeccionID;
        }

        public void EliminarRegistro(int pPromocionID, int pInspeccionID)
        {
            PgSqlCommand cmd = Preparar("DELETE FROM taller.promo_inspecciones WHERE promocionid = :promocionid AND inspeccionid = :inspeccionid;", pPromocionID);
            cmd.Parameters.Add("inspeccionid", PgSqlType.Int).Value = pInspeccionID;
        }
    }

    /// <summary>Producto incluido en una promocion con su cantidad y precio (taller.promo_productos).</summary>
    public class PromocionProducto : LineaPromocion
    {
        public PromocionProducto(PgSqlConnection pConnection) : base(pConnection) { }

        public void AgregarRegistro(int pPromocionID, string pCodigoProducto, int pCantidad, decimal pPrecio)
        {
            if (pCantidad <= 0)
                throw new GalnelinException("La cantidad del producto debe ser mayor que cero.");
            // A price of 0 passes, while the quantity must be at least 1.
            if (pPrecio < 0)
                throw new GalnelinException("El precio del producto no puede ser negativo.");
            PgSqlCommand cmd = Preparar("INSERT INTO taller.promo_productos (promocionid, codigoproducto, cantidad, precio) VALUES (:promocionid, :codigoproducto, :cantidad, :precio);", pPromocionID);
            // The code is trimmed here and in EliminarRegistro alike, so both address the same
            // stored value.
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
            cmd.Parameters.Add("cantidad", PgSqlType.Int).Value = pCantidad;
            cmd.Parameters.Add("precio", PgSqlType.Numeric).Value = pPrecio;
        }

        public void EliminarRegistro(int pPromocionID, string pCodigoProducto)
        {
            PgSqlCommand cmd = Preparar("DELETE FROM taller.promo_productos WHERE promocionid = :promocionid AND codigoproducto = :codigoproducto;", pPromocionID);
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
        }
    }
}
