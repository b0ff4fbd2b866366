using System.Collections;
using System.Drawing;
using Torrimex.Toolkit.LanguageTranslation;
using Xunit;

namespace Torrimex.Navsuite.UI.Tests
{
	/// <summary>
	/// The shipped theme files and string table, as the menus read them.
	/// </summary>
	public class ThemeTests
	{
		/// <summary>
		/// The right-hand menu's figures in Day.theme: a 112x523 menu at (688, 37) with 104x65
		/// buttons, 10 apart.
		/// </summary>
		[Fact]
		public void Theme_GivesTheFilesLocationsSizesAndDimensions()
		{
			Theme day = new Theme("Day");

			Assert.Equal(new Point(688, 37), day.GetLocation(ThemeLocation.KEY_LOCATION_RIGHT_MENU));
			Assert.Equal(new Point(4, 455), day.GetLocation(ThemeLocation.KEY_RETURN_BUTTON_LOC));
			Assert.Equal(new Size(112, 523), day.GetSize(ThemeSize.MAP_RIGHT_MENU));
			Assert.Equal(new Size(104, 65), day.GetSize(ThemeSize.RIGHT_MENU_BTN));
			Assert.Equal(10, day.GetDimension(ThemeDimension.BUTTON_VERT_SPACING));
			Assert.Equal(Color.White.ToArgb(), day.GetColor("BtnTextColorDefaultActive").ToArgb());
			Assert.NotEqual(day.GetColor("BtnTextColorDefaultActive"), new Theme("Night").GetColor("BtnTextColorDefaultActive"));
			Assert.Equal("8 Bold", day.GetFont("BtnTextFontMainDefault").Size + " " + day.GetFont("BtnTextFontMainDefault").Style);
			Assert.Null(day.GetImage("RightMenuBtnDefaultActiveUp"));
		}

		/// <summary>
		/// The ChangePane Palette button lists every shipped palette by name.
		/// </summary>
		[Fact]
		public void PaletteList_NamesTheShippedThemes()
		{
			Assert.Equal(new[] { "Day", "Night" }, ThemeController.Instance.GetAvailableThemeList());
			Assert.Equal("Night", new MenuController(Host.Theme).GetMenu(ApplicationMenu.ChangePane, new ArrayList(new object[3])).GetButton("btnPalette").GetChildAtIndex(1).Text);
		}

		[Fact]
		public void LT_GivesTheTablesEntryForAKeyAndPlainTextUnchanged()
		{
			Assert.Equal("Range", LT.Get("_panelTextDistance_Range"));
			Assert.Equal("Camera|Angle|", LT.Get("3D:Camera|Angle|"));
			Assert.Equal(string.Empty, LT.Get("EmptyString"));
			Assert.Equal("Radar|Mode|", LT.Get("Radar|Mode|"));
			Assert.Equal("Set|Upper|", new MenuController(Host.Theme).GetMenu(SystemMenu.AlarmSetup, new ArrayList(new object[20])).GetButton("btnSetUpper").Text);
		}
	}
}
