using System;
using System.Configuration;

namespace Torrimex.Navsuite.SharedLocalModules.AIS
{
	/// <summary>
	/// The AIS settings the menus read, as <see cref="SharedModuleManager.AISHandler"/> gives them.
	/// </summary>
	public sealed class AISHandler
	{
		/// <summary>
		/// The app setting that turns tracking history on: "1" or "true" (any case) is on.
		/// </summary>
		private const string TrackingHistoryKey = "AISTrackingHistoryOn";

		/// <summary>
		/// Made only by <see cref="SharedModuleManager"/>.
		/// </summary>
		internal AISHandler()
		{
		}

		/// <summary>
		/// Whether the tracks of AIS targets are recorded, from the "AISTrackingHistoryOn" app
		/// setting, read at each call: "1" or "true" (any case) is on; anything else, or no
		/// setting, is off.
		/// </summary>
		public bool TrackingHistoryOn
		{
			get
			{
				string value = ConfigurationManager.AppSettings[TrackingHistoryKey];
				if (value == null)
					return false;
				value = value.Trim();
				return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
			}
		}
	}
}
