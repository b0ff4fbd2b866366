using System;
using System.IO;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Knows which palettes ship: one Themes/&lt;name&gt;.theme file beside the program each.
	/// </summary>
	public class ThemeController
	{
		private static readonly ThemeController _instance = new ThemeController();

		private ThemeController()
		{
		}

		/// <summary>
		/// The one controller.
		/// </summary>
		public static ThemeController Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// The names of the shipped themes (file names without ".theme"), sorted, each one a name
		/// that new Theme(name) takes. Empty when the Themes folder is missing.
		/// </summary>
		public string[] GetAvailableThemeList()
		{
			if (!Directory.Exists(Theme.Folder))
				return new string[0];

			string[] files = Directory.GetFiles(Theme.Folder, "*.theme");
			string[] names = new string[files.Length];
			for (int i = 0; i < files.Length; i++)
			{
				names[i] = Path.GetFileNameWithoutExtension(files[i]);
			}
			Array.Sort(names, StringComparer.Ordinal);
			return names;
		}
	}
}
