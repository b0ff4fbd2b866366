// Stand-in for the maker's translation toolkit (Torrimex.Toolkit.LanguageTranslation), which
// can't be had. It keeps the one member the menus call, LT.Get, and answers it from the string
// table Strings.txt that ships with the menu library; it translates nothing.
using System;
using System.Collections.Generic;
using System.IO;

namespace Torrimex.Toolkit.LanguageTranslation
{
	/// <summary>
	/// Looks texts up in &lt;program folder&gt;/Strings.txt: one "key&lt;TAB&gt;value" line each, read
	/// once on first use. Lines without a tab are skipped, and a missing file gives an empty table.
	/// </summary>
	public static class LT
	{
		private static readonly Dictionary<string, string> _table = Load();

		/// <summary>
		/// The table's entry for text, else text unchanged (null stays null).
		/// </summary>
		public static string Get(string text)
		{
			string value;
			if (text != null && _table.TryGetValue(text, out value))
				return value;
			return text;
		}

		private static Dictionary<string, string> Load()
		{
			Dictionary<string, string> table = new Dictionary<string, string>();
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Strings.txt");
			if (!File.Exists(path))
				return table;

			foreach (string line in File.ReadAllLines(path))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0)
					table[line.Substring(0, tab)] = line.Substring(tab + 1);
			}
			return table;
		}
	}
}
