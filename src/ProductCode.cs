namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// The product the program runs as, read by <see cref="AppSettingsHelper.Product"/>. A few menus
	/// lay out their buttons differently per product; the <c>default:</c> branches of those menus
	/// serve <see cref="Standard"/>, which an unset or unknown setting gives. The names are the
	/// values of the "Product" app setting, so they must not be renamed.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum ProductCode
	{
		/// <summary>The standard product: every product-specific menu takes its default layout.</summary>
		Standard,
		/// <summary>Genesis: the Change Pane menu has no system setup scroller.</summary>
		Genesis,
		/// <summary>ADA4500: the top bar has seven keys, with "Range -" and "Range +" for zoom.</summary>
		ADA4500,
		/// <summary>ADA5000: the hard disc music and video menus get their Scroll buttons.</summary>
		ADA5000,
		/// <summary>HDS: the CD music menu gets its Scroll buttons.</summary>
		HDS
	}
}
