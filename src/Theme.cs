using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// One palette, read from Themes/&lt;name&gt;.theme beside the program. The file holds one
	/// "Section.KEY = value" line per entry, where Section is Location ("x, y"), Size
	/// ("width, height"), Dimension (a number), Color (a colour name or "R, G, B"), Font
	/// ("family, size[, style]") or Image (a file name in the Themes folder); blank lines and
	/// lines starting with '#' are skipped. A key the file lacks gives Point.Empty, Size.Empty,
	/// 0, Color.Empty or null.
	/// </summary>
	public class Theme
	{
		/// <summary>
		/// The Themes folder beside the program, which holds the theme files and their images.
		/// </summary>
		internal static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Themes");

		private readonly string _name;
		private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
		private readonly Dictionary<string, Font> _fonts = new Dictionary<string, Font>();
		private readonly Dictionary<string, Image> _images = new Dictionary<string, Image>();

		/// <summary>
		/// Reads the whole file at once, so a missing file throws here and not at the first lookup.
		/// </summary>
		public Theme(string name)
		{
			_name = name;
			foreach (string line in File.ReadAllLines(Path.Combine(Folder, name + ".theme")))
			{
				int equals = line.IndexOf('=');
				if (line.TrimStart().StartsWith("#") || equals < 0)
					continue;
				_values[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
			}
		}

		/// <summary>
		/// The palette name the theme was created with, e.g. "Day".
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		public Point GetLocation(ThemeLocation location)
		{
			int[] numbers = GetNumbers("Location." + location);
			return numbers == null ? Point.Empty : new Point(numbers[0], numbers[1]);
		}

		public Size GetSize(ThemeSize size)
		{
			int[] numbers = GetNumbers("Size." + size);
			return numbers == null ? Size.Empty : new Size(numbers[0], numbers[1]);
		}

		public int GetDimension(ThemeDimension dimension)
		{
			int[] numbers = GetNumbers("Dimension." + dimension);
			return numbers == null ? 0 : numbers[0];
		}

		public Color GetColor(string key)
		{
			string value;
			if (!_values.TryGetValue("Color." + key, out value))
				return Color.Empty;
			int[] rgb = GetNumbers("Color." + key);
			return rgb.Length == 3 ? Color.FromArgb(rgb[0], rgb[1], rgb[2]) : Color.FromName(value);
		}

		/// <summary>
		/// Each font is made once and handed out on every call, so callers must not dispose it.
		/// </summary>
		public Font GetFont(string key)
		{
			string value;
			Font font;
			if (_fonts.TryGetValue("Font." + key, out font) || !_values.TryGetValue("Font." + key, out value))
				return font;

			string[] parts = value.Split(',');
			FontStyle style = FontStyle.Regular;
			for (int i = 2; i < parts.Length; i++)
			{
				style |= (FontStyle)Enum.Parse(typeof(FontStyle), parts[i].Trim(), true);
			}
			font = new Font(parts[0].Trim(), float.Parse(parts[1], CultureInfo.InvariantCulture), style);
			_fonts["Font." + key] = font;
			return font;
		}

		/// <summary>
		/// The shipped themes have no images, so the controls draw plain colours. An entry names an
		/// image file in the Themes folder, which is loaded once and shared like the fonts.
		/// </summary>
		public Image GetImage(string key)
		{
			string value;
			Image image;
			if (!_values.TryGetValue("Image." + key, out value))
				return null;
			if (!_images.TryGetValue(value, out image))
			{
				image = Image.FromFile(Path.Combine(Folder, value));
				_images[value] = image;
			}
			return image;
		}

		/// <summary>
		/// The comma-separated numbers of an entry, or null when the file lacks it; a word gives no
		/// numbers.
		/// </summary>
		private int[] GetNumbers(string fullKey)
		{
			string value;
			if (!_values.TryGetValue(fullKey, out value))
				return null;
			List<int> numbers = new List<int>();
			foreach (string part in value.Split(','))
			{
				int number;
				if (int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
					numbers.Add(number);
			}
			return numbers.ToArray();
		}
	}
}
