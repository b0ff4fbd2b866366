namespace Torrimex.Navsuite.SharedLocalModules
{
	// The menus show these names and store them as the chosen setting (ToString), so renaming a
	// member changes what is shown and what is kept.

	/// <summary>
	/// Which way up the chart is drawn.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum Orientation
	{
		/// <summary>North at the top.</summary>
		NorthUp,
		/// <summary>The course over ground at the top.</summary>
		CourseUp,
		/// <summary>The vessel's heading at the top.</summary>
		HeadingUp
	}

	/// <summary>
	/// Whether the vessel's offset from the chart centre is kept in true (north-based) or in
	/// relative (heading-based) bearings.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum VesselOffsetEnum
	{
		/// <summary>The offset follows true bearings.</summary>
		True,
		/// <summary>The offset follows the vessel's heading.</summary>
		Relative
	}

	/// <summary>
	/// The symbol drawn for the vessel on the chart.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum VesselGraphics
	{
		/// <summary>A boat outline.</summary>
		Boat,
		/// <summary>A compass rose.</summary>
		Compass
	}

	/// <summary>
	/// How much of the chart's detail is drawn, from least to most.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum ChartDetail
	{
		/// <summary>The least detail.</summary>
		Basic,
		/// <summary>The usual detail.</summary>
		Standard,
		/// <summary>All the detail the chart holds.</summary>
		Detailed
	}
}
