namespace Torrimex.Navsuite.SharedLocalModules.AIS
{
	// The AIS list menus show these names and hand them to their handlers (ToString), in the order
	// declared here, so renaming a member changes what is shown and stored.

	/// <summary>
	/// What the AIS target list is sorted by. Range comes first as the list's first choice.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum AISDataSort
	{
		/// <summary>Distance from the vessel.</summary>
		Range,
		/// <summary>Closest point of approach: how close the target will come.</summary>
		CPA,
		/// <summary>Time until the closest point of approach.</summary>
		TimeToCPA,
		/// <summary>TCPA, the short name of time to the closest point of approach: the lists offer it beside TimeToCPA.</summary>
		TCPA,
		/// <summary>The target's heading.</summary>
		Heading,
		/// <summary>The target's name.</summary>
		Name,
		/// <summary>The target's radio call sign.</summary>
		CallSign
	}

	/// <summary>
	/// What the AIS message list is sorted by. Name comes first as the list's first choice.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum AISMessageSort
	{
		/// <summary>The sender's name.</summary>
		Name,
		/// <summary>The time the message came.</summary>
		Time
	}
}
