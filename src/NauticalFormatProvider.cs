using System;
using System.Configuration;

namespace Torrimex.Navsuite.Common.UnitConversion
{
	/// <summary>
	/// Tells which unit the user chose for a kind of quantity. It knows one kind,
	/// "DistanceLarge" (ranges and distances at sea), whose unit the "DistanceUnit" app setting
	/// chooses: "NauticalMiles", "Miles" or "Kilometers", in any case. An unset or unknown setting
	/// gives nautical miles. The setting is read at each call.
	/// </summary>
	public sealed class NauticalFormatProvider
	{
		#region Fields
		/// <summary>
		/// The name of the large-distance kind, as the menus ask for it.
		/// </summary>
		private const string DistanceLarge = "DistanceLarge";

		/// <summary>
		/// The app setting that chooses the large-distance unit.
		/// </summary>
		private const string DistanceUnitKey = "DistanceUnit";

		/// <summary>
		/// The large-distance units: the name the setting and <see cref="IUnitConversionInformation.CurrentDisplayUnit"/>
		/// use, and the text shown after a value. The first is the one an unset setting gives.
		/// </summary>
		private static readonly string[,] _distanceUnits = new string[,]
		{
			{ "NauticalMiles", "NM" },
			{ "Miles", "mi" },
			{ "Kilometers", "km" }
		};

		private static readonly NauticalFormatProvider _instance = new NauticalFormatProvider();
		#endregion

		#region Constructor
		private NauticalFormatProvider()
		{
		}
		#endregion

		#region Public members
		/// <summary>
		/// The one provider of the program.
		/// </summary>
		public static NauticalFormatProvider Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// The unit chosen now for the kind of quantity <paramref name="name"/>.
		/// </summary>
		/// <param name="name">The kind of quantity: "DistanceLarge".</param>
		/// <returns>The chosen unit's name and display text.</returns>
		/// <exception cref="ArgumentException"><paramref name="name"/> is not a kind this provider knows.</exception>
		public IUnitConversionInformation GetUnitInfo(string name)
		{
			if (name != DistanceLarge)
				throw new ArgumentException(string.Format("No unit is kept for '{0}'; the known kind is '{1}'.", name, DistanceLarge), "name");

			string setting = ConfigurationManager.AppSettings[DistanceUnitKey];
			int chosen = 0;
			if (setting != null)
			{
				for (int i = 0; i < _distanceUnits.GetLength(0); i++)
				{
					if (string.Equals(_distanceUnits[i, 0], setting.Trim(), StringComparison.OrdinalIgnoreCase))
						chosen = i;
				}
			}
			return new UnitInformation(_distanceUnits[chosen, 0], _distanceUnits[chosen, 1]);
		}
		#endregion

		#region UnitInformation
		/// <summary>
		/// One unit's name and display text, fixed when it is made.
		/// </summary>
		private sealed class UnitInformation : IUnitConversionInformation
		{
			private readonly string _unit;
			private readonly string _displayString;

			public UnitInformation(string unit, string displayString)
			{
				_unit = unit;
				_displayString = displayString;
			}

			public string CurrentDisplayUnit
			{
				get { return _unit; }
			}

			public string CurrentDisplayUnitDisplayString
			{
				get { return _displayString; }
			}
		}
		#endregion
	}
}
