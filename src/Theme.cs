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
	/// 0, Color.Empty or null; a value that can't be read throws FormatException.
	/// </summary>
	public class Theme
	{
		private readonly string _name;
		private readonly string _folder;
		private readonly string _path;
		private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
		private readonly Dictionary<string, Font> _fonts = new Dictionary<string, Font>();
		private readonly Dictionary<string, Image> _images = new Dictionary<string, Image>();

		/// <summary>
		/// Reads the whole file at once, so a missing file throws here and not at the first lookup.
		/// A key given twice keeps its last value.
		/// </summary>
		public Theme(string name)
		{
			_name = name;
			_folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Themes");
			_path = Path.Combine(_folder, name + ".theme");

			string[] lines = File.ReadAllLines(_path);
			for (int i = 0; i < lines.Length; i++)
			{
				string line = lines[i].Trim();
				if (line.Length == 0 || line[0] == '#')
					continue;

				int equals = line.IndexOf('=');
				if (equals <= 0)
					throw new FormatException(string.Format("{0}, line {1}: expected 'key = value'.", _path, i + 1));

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

		/// <summary>
		/// Point.Empty when the file has no "Location.&lt;location&gt;" entry.
		/// </summary>
		public Point GetLocation(ThemeLocation location)
		{
			int[] numbers = GetNumbers("Location." + location, 2);
			return numbers == null ? Point.Empty : new Point(numbers[0], numbers[1]);
		}

		/// <summary>
		/// Size.Empty when the file has no "Size.&lt;size&gt;" entry.
		/// </summary>
		public Size GetSize(ThemeSize size)
		{
			int[] numbers = GetNumbers("Size." + size, 2);
			return numbers == null ? Size.Empty : new Size(numbers[0], numbers[1]);
		}

		/// <summary>
		/// 0 when the file has no "Dimension.&lt;dimension&gt;" entry.
		/// </summary>
		public int GetDimension(ThemeDimension dimension)
		{
			int[] numbers = GetNumbers("Dimension." + dimension, 1);
			return numbers == null ? 0 : numbers[0];
		}

		/// <summary>
		/// Color.Empty when the file has no "Color.&lt;key&gt;" entry (or key is null).
		/// </summary>
		public Color GetColor(string key)
		{
			string fullKey = "Color." + key;
			string value;
			if (!_values.TryGetValue(fullKey, out value))
				return Color.Empty;

			if (value.IndexOf(',') >= 0)
			{
				int[] rgb = GetNumbers(fullKey, 3);
				return Color.FromArgb(rgb[0], rgb[1], rgb[2]);
			}

			Color color = Color.FromName(value);
			if (!color.IsKnownColor)
				throw BadValue(fullKey, value);
			return color;
		}

		/// <summary>
		/// Null when the file has no "Font.&lt;key&gt;" entry (or key is null). Each font is made once
		/// and the same instance is handed out on every call, so callers must not dispose it.
		/// </summary>
		public Font GetFont(string key)
		{
			string fullKey = "Font." + key;
			string value;
			if (!_values.TryGetValue(fullKey, out value))
				return null;

			Font font;
			if (_fonts.TryGetValue(fullKey, out font))
				return font;

			string[] parts = value.Split(',');
			float emSize;
			if (parts.Length < 2 || !float.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out emSize))
				throw BadValue(fullKey, value);

			FontStyle style = FontStyle.Regular;
			for (int i = 2; i < parts.Length; i++)
			{
				FontStyle part;
				if (!Enum.TryParse(parts[i].Trim(), true, out part))
					throw BadValue(fullKey, value);
				style |= part;
			}

			font = new Font(parts[0].Trim(), emSize, style);
			_fonts[fullKey] = font;
			return font;
		}

		/// <summary>
		/// Null when the file has no "Image.&lt;key&gt;" entry (or key is null); the shipped themes
		/// have none, so the controls draw plain colours. An entry names an image file in the
		/// Themes folder, which is loaded once and shared like the fonts.
		/// </summary>
		public Image GetImage(string key)
		{
			string fullKey = "Image." + key;
			string value;
			if (!_values.TryGetValue(fullKey, out value))
				return null;

			Image image;
			if (!_images.TryGetValue(fullKey, out image))
			{
				image = Image.FromFile(Path.Combine(_folder, value));
				_images[fullKey] = image;
			}
			return image;
		}

		/// <summary>
		/// The comma-separated whole numbers of an entry, or null when the file lacks it. An
		/// entry with another count of numbers throws.
		/// </summary>
		private int[] GetNumbers(string fullKey, int count)
		{
			string value;
			if (!_values.TryGetValue(fullKey, out value))
				return null;

			string[] parts = value.Split(',');
			if (parts.Length != count)
				throw BadValue(fullKey, value);

			int[] numbers = new int[count];
			for (int i = 0; i < count; i++)
			{
				if (!int.TryParse(parts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out numbers[i]))
					throw BadValue(fullKey, value);
			}
			return numbers;
		}

		private FormatException BadValue(string fullKey, string value)
		{
			return new FormatException(string.Format("{0}: can't read '{1} = {2}'.", _path, fullKey, value));
		}
	}
}
