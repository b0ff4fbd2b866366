using Torrimex.Navsuite.SharedLocalModules.AIS;

namespace Torrimex.Navsuite.SharedLocalModules
{
	/// <summary>
	/// Gives the menus the program's shared modules, one of each.
	/// </summary>
	public static class SharedModuleManager
	{
		private static readonly AISHandler _aisHandler = new AISHandler();

		/// <summary>
		/// The AIS module: whether AIS tracking history is on.
		/// </summary>
		public static AISHandler AISHandler
		{
			get { return _aisHandler; }
		}
	}
}
