using System;
using System.Configuration;

namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// Reads the product and the enabled features from the host's app settings. Every call reads
	/// <see cref="ConfigurationManager.AppSettings"/> afresh, so a change made to the settings at
	/// run time is seen by the next menu built.
	/// </summary>
	public static class AppSettingsHelper
	{
		#region Setting keys
		/// <summary>
		/// The app setting naming the product, e.g. "ADA4500"; the name of a <see cref="ProductCode"/>
		/// member, in any case.
		/// </summary>
		private const string ProductKey = "Product";

		/// <summary>
		/// The app setting listing the enabled feature codes, e.g. "-BM"; codes are separated by
		/// commas, semicolons or white space.
		/// </summary>
		private const string FeaturesKey = "Features";

		/// <summary>
		/// The characters that separate the codes in the <see cref="FeaturesKey"/> setting.
		/// </summary>
		private static readonly char[] _featureSeparators = new char[] { ',', ';', ' ', '\t', '\r', '\n' };
		#endregion

		#region Public members
		/// <summary>
		/// The product named by the "Product" app setting. An unset, empty or unknown value (a
		/// number included) gives <see cref="ProductCode.Standard"/>.
		/// </summary>
		public static ProductCode Product
		{
			get
			{
				string value = ConfigurationManager.AppSettings[ProductKey];
				if (value == null)
					return ProductCode.Standard;

				value = value.Trim();
				// Only a member name counts: Enum.TryParse would also take "2" or "HDS, Genesis".
				foreach (string name in Enum.GetNames(typeof(ProductCode)))
				{
					if (string.Equals(name, value, StringComparison.OrdinalIgnoreCase))
						return (ProductCode)Enum.Parse(typeof(ProductCode), name);
				}
				return ProductCode.Standard;
			}
		}

		/// <summary>
		/// Whether the feature <paramref name="code"/> (e.g. "-BM", the basic 3D chart menu) is listed
		/// in the "Features" app setting. The codes are compared without regard to case; an unset
		/// setting enables no feature.
		/// </summary>
		/// <param name="code">The feature code to look for.</param>
		/// <returns>true if the code is listed in the setting.</returns>
		public static bool Feature(string code)
		{
			string value = ConfigurationManager.AppSettings[FeaturesKey];
			if (value == null)
				return false;

			string wanted = code.Trim();
			foreach (string listed in value.Split(_featureSeparators, StringSplitOptions.RemoveEmptyEntries))
			{
				if (string.Equals(listed, wanted, StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}
		#endregion
	}
}
