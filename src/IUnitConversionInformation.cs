namespace Torrimex.Navsuite.Common.UnitConversion
{
	/// <summary>
	/// The display unit chosen for one kind of quantity, as
	/// <see cref="NauticalFormatProvider.GetUnitInfo"/> gives it.
	/// </summary>
	public interface IUnitConversionInformation
	{
		/// <summary>
		/// The name of the unit values are shown in, e.g. "NauticalMiles", "Miles" or "Kilometers".
		/// </summary>
		string CurrentDisplayUnit { get; }

		/// <summary>
		/// The short text shown after a value in that unit, e.g. "NM", "mi" or "km".
		/// </summary>
		string CurrentDisplayUnitDisplayString { get; }
	}
}
