/*
 * Checks how the host's settings change the menus that MenuController builds. Each private helper
 * builds a menu with a delegate list of nulls sized for that menu kind, reads button names,
 * captions or popup text, and passes one string to Host.Report. Each Fact compares that string, as
 * Host.WithSettings returns it, for the default settings and for one name and value pair, so the
 * effect of a setting shows up as the difference between two expected strings.
 */
using System.Collections;
using System.Windows.Forms;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;
using Xunit;

namespace Torrimex.Navsuite.UI.Tests
{
	/// <summary>
	/// The menus that the host's app settings change, each built in an application domain of its
	/// own with those settings.
	/// </summary>
	public class SettingsTests
	{
		/// <summary>
		/// The delegate list is count null entries, so the buttons are built with no handlers
		/// attached; count has to suit the menu kind, such as 183 for Radar or 29 for Charting 3D.
		/// </summary>
		private static SoftKeyMenu Menu(ApplicationMenu kind, int count)
		{
			return new MenuController(Host.Theme).GetMenu(kind, new ArrayList(new object[count]));
		}

		private static void TopBar()
		{
			// The list length follows the product because ADA4500's top bar has fewer buttons: 7
			// there and 9 otherwise, matching the seven and nine names the Fact expects.
			SoftKeyMenu menu = Menu(ApplicationMenu.Top, AppSettingsHelper.Product == ProductCode.ADA4500 ? 7 : 9);
			Host.Report(Host.ButtonNames(menu, "MainPanel") + " at " + menu.GetButton("btnControl").Location);
		}

		[Fact]
		public void TopBar_StandardLayoutAndTheProductThatChangesIt()
		{
			Theme theme = Host.Theme;
			// Both layouts put btnControl in the theme's Button8 slot, even though ADA4500 drops
			// btnVol and btnAlarm and swaps btnIn with btnOut.
			Assert.Equal("btnDisplay btnOut btnIn btnVessel btnMark btnMOB btnVol btnAlarm btnControl at " + theme.GetLocation(ThemeLocation.SoftKeyMenu_Button8),
				Host.WithSettings(TopBar));
			Assert.Equal("btnDisplay btnIn btnOut btnVessel btnMark btnMOB btnControl at " + theme.GetLocation(ThemeLocation.SoftKeyMenu_Button8),
				Host.WithSettings(TopBar, "Product", "ADA4500"));
		}

		/// <summary>
		/// Sets the safe distance slider to its top and reports what the popup shows.
		/// </summary>
		private static void SafeDistanceAtTop()
		{
			MultiButton button = Menu(ApplicationMenu.Radar, 183).GetButton("MARPAOptionsPanel", "btnSafeDistance");
			Host.Press(button);
			TrackBar slider = (TrackBar)Host.PopupControl(button, "sldValue");
			// Moving to Maximum rather than to a fixed value makes the label show the top of
			// whatever range the distance unit sets.
			slider.Value = slider.Maximum;
			Host.Report(Host.PopupControl(button, "lblValue").Text);
		}

		[Fact]
		public void RadarSafeDistance_RangeAndSuffixFollowTheDistanceUnit()
		{
			// Nautical miles and miles share the top figure 10.00, while kilometers reach 20.00,
			// so the unit changes both the range and the suffix.
			Assert.Equal("10.00NM", Host.WithSettings(SafeDistanceAtTop));
			Assert.Equal("10.00mi", Host.WithSettings(SafeDistanceAtTop, "DistanceUnit", "Miles"));
			Assert.Equal("20.00km", Host.WithSettings(SafeDistanceAtTop, "DistanceUnit", "Kilometers"));
		}

		private static void CmapKeyUnavailable()
		{
			Host.Report(Host.ButtonNames(Menu(ApplicationMenu.CmapKeyUnavailable, 3), "MainPanel"));
		}

		[Fact]
		public void CmapKeyUnavailable_OffersTheChartManagerOnlyOnTheMaster()
		{
			Assert.Equal("btnRereadChartKey btnRetryMasterSelection btnLaunchCMapChartManager", Host.WithSettings(CmapKeyUnavailable));
			Assert.Equal("btnRereadChartKey btnRetryMasterSelection", Host.WithSettings(CmapKeyUnavailable, "IsMaster", "0"));
		}

		/// <summary>
		/// Reports the bottom bar's captions, then again after page 4 is retitled.
		/// </summary>
		private static void BottomBarTitles()
		{
			SoftKeyMenu menu = Menu(ApplicationMenu.Bottom, 1);
			// The captions are read before the retitle so that the report shows the same menu
			// instance picking up the change without being rebuilt.
			string before = Host.ButtonTexts(menu, "MainPanel");
			// PageKey plus "04" names the fourth caption; the Fact's Page03 setting retitles the
			// third, so one report covers a title set by a setting and one set at run time.
			PageDataController.Instance.SetPageTitle(PageDataController.PageKey + "04", "Fishing");
			Host.Report(before + " / " + Host.ButtonTexts(menu, "MainPanel"));
		}

		[Fact]
		public void BottomBar_ShowsTheSixPageTitlesAndFollowsAChange()
		{
			Assert.Equal("Page 1 Page 2 Anchorage Page 4 Page 5 Page 6 / Page 1 Page 2 Anchorage Fishing Page 5 Page 6",
				Host.WithSettings(BottomBarTitles, "Page03", "Anchorage"));
		}

		private static void Charting3D()
		{
			SoftKeyMenu menu = Menu(ApplicationMenu.Charting3D, 29);
			// btnBathy is looked up across all panels; when it is missing, as with the -BM
			// feature, the Settings panel is left out of the report.
			Host.Report(Host.ButtonNames(menu, "MainPanel") + (menu.GetButton("btnBathy") == null ? string.Empty : " / Settings: " + Host.ButtonNames(menu, "Settings")));
		}

		[Fact]
		public void Charting3D_BasicMenuFeatureMovesTheVesselModeAndDropsTheSettingsPanel()
		{
			Assert.Equal("btnShowBoat btnSync btnVerticalScale btnAngle btnAzimuth btnPhotoOverlay btnSettings / Settings: btnShowVesselMode btnBathy btnReturn",
				Host.WithSettings(Charting3D));
			Assert.Equal("btnShowBoat btnSync btnVerticalScale btnAngle btnAzimuth btnPhotoOverlay btnShowVesselMode",
				Host.WithSettings(Charting3D, "Features", "-BM"));
		}

		private static void MarpaButtons()
		{
			SoftKeyMenu radar = Menu(ApplicationMenu.Radar, 183);
			SoftKeyMenu charting = Menu(ApplicationMenu.Charting, 136);
			// The three bools join into "True" or "False" words, one each for the radar main
			// panel, the radar context panel and the charting radar settings panel.
			Host.Report(string.Join(" ", radar.GetButton("MainPanel", "btnGoToMARPAPanel") != null, radar.GetButton("ContextPanel", "btnDoAcquireTarget") != null,
				charting.GetButton("RadarSettingsPanel", "btnShowMARPADATA") != null));
		}

		[Fact]
		public void RadarAndCharting_ShowTheirMarpaButtonsOnlyWhenMarpaIsEnabled()
		{
			Assert.Equal("False False False", Host.WithSettings(MarpaButtons));
			Assert.Equal("True True True", Host.WithSettings(MarpaButtons, "RadarMARPAEnabled", "1"));
		}
	}
}
