using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.VIP
{
	/// <summary>
	/// Summary description for IGrid.
	/// </summary>
	public abstract class IGrid
	{
		/// <summary>
		/// Takes no arguments. Handlers re-read the data they need themselves.
		/// </summary>
		public delegate void CambioDataSourceHandler();
	}
}
