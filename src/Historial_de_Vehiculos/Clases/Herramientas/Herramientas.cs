/*
 * Holds enums shared by the dialog and tool classes, plus static application info. The version
 * comes from the executing assembly. The last update is that assembly file's last write time, as
 * short date and time. AppName is read from configuration.
 */
using System;
using System.IO;
using System.Reflection;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas
{
    public class Herramientas
    {
		public enum ConoTorre_Accion
		{
			stop = 1,
			play = 2,
			pause = 3
		}

		public enum ConoTorre_Imagen
		{
			ninguna = 0,
			Dinero = 1,
			Casco = 2,
			Lentes = 3,
			Timon = 4,
			stop = 5
		}

		public enum BotonesDialogo
		{
			None,
			YesNo,
			OkCancel,
			Ok
		}

		public static string AppVersionAplicacion => Assembly.GetExecutingAssembly().GetName().Version.ToString();
		public static string AppFechaUltimaActualizacion
		{
			get
			{
				var ai = new FileInfo(Assembly.GetExecutingAssembly().Location);
				DateTime lastModified = ai.LastWriteTime;
				return lastModified.ToShortDateString() + ", " + lastModified.ToShortTimeString();
			}
		}
		public static string AppName
		{
			// Read on every access. If the key is missing, the indexer returns null, and
			// CajaDialogo then shows a null caption.
			get { return System.Configuration.ConfigurationSettings.AppSettings["AppName"]; }
		}
	}
}
