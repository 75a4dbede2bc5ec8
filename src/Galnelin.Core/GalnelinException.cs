using System;

namespace Galnelin.Core
{
    /// <summary>Error de regla de negocio que la pantalla muestra al usuario (permisos, crédito...).</summary>
    public class GalnelinException : Exception
    {
        public GalnelinException(string pMensaje) : base(pMensaje)
        {
        }
    }
}
