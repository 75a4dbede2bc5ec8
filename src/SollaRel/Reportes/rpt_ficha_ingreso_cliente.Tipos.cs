namespace SollaRel.Reportes
{
    /// <summary>Partes de la inspeccion visual interna de la ficha de ingreso (id_parte).</summary>
    public enum PARTE_INSPECCION : int
    {
        AC = 1,
        AGUA_PARABRISAS = 2,
        BOCINA = 3,
        CIGARRILLOS = 4,
        MANECILLAS = 5,
        PARABRISAS = 6,
        RADIO = 7,
        VENTANAS = 8,
        ALFOMBRA_DEL_DER = 9,
        ALFOMBRA_DEL_IZQ = 10,
        ALFOMBRA_TRAS_DER = 11,
        ALFOMBRA_TRAS_IZQ = 12,
        TUERCAS_PERNOS_DD = 13,
        TUERCAS_PERNOS_DI = 14,
        TUERCAS_PERNOS_TD = 15,
        TUERCAS_PERNOS_TI = 16,
        LLANTA_RESPUESTO = 17,
        CONTROL = 18,
        TAPON_COMBUSTIBLE = 19,
        RETROVISOR_DER = 20,
        RETROVISOR_IZQ = 21
    }

    /// <summary>Imagenes tomadas del vehiculo en la ficha de ingreso (tipo_imagen).</summary>
    public enum TIPO_IMAGEN : int
    {
        BUMPER_DEL = 1,
        BUMPER_TRAS = 2,
        CAPO = 3,
        COSTADO_D = 4,
        COSTADO_I = 5,
        FRONTAL = 6,
        GUARDAFANGO_DD = 7,
        GUARDAFANGO_DI = 8,
        TABLERO = 9,
        VIDRIO = 10
    }

    /// <summary>Tipo de vehiculo a inspeccionar (id_tipo_vehiculo_inspeccionar): elige los dibujos por defecto.</summary>
    public enum TIPO_VEHICULO : int
    {
        TURISMO = 1,
        PICKUP = 2,
        CAMION = 3,
        BUS = 4,
        CAMIONETA = 5
    }
}
