/*
 * Checks each menu against the delegate list it reads. Every row builds the menu twice from the
 * shared Day theme: first with a list one entry too short, which must throw, then with a full list
 * of nulls that has a Recorder handler at the row's index. One button on the named panel is then
 * pressed through Host.Press. Build picks the construction path from the runtime type of the row's
 * menu argument: ApplicationMenu, ApplicationDialogMenu, SystemMenu, or a Type object for the
 * acknowledge dialog.
 */
using System;
using System.Collections;
using Torrimex.Navsuite.Common.UI;
using Xunit;

namespace Torrimex.Navsuite.UI.Tests
{
	/// <summary>
	/// Every menu, built as the host builds it, with one press: each row names the menu, the
	/// length of the delegate list it reads (one shorter fails to build), a panel, a button on it,
	/// the handler index the button reads and the domain data the press delivers.
	/// </summary>
	public class MenuTests
	{
		/// <summary>
		/// Each InlineData row is one run. menu is a boxed enum value, except in the last row,
		/// where it is a System.Type. A null button marks the Empty menu, and a null domainData
		/// means the handler must receive null.
		/// </summary>
		[Theory]
		[InlineData(ApplicationMenu.Page, 3, "MainPanel", "btnReturn", 0, "Page|Return")]
		[InlineData(ApplicationMenu.ChangePane, 3, "MainPanel", "btnGotoSetup", 1, "ChangePane|Setup")]
		[InlineData(ApplicationMenu.Bottom, 1, "MainPanel", "btnFav2", 0, "Display|Page02")]
		[InlineData(ApplicationMenu.Top, 9, "MainPanel", "btnAlarm", 8, null)]
		[InlineData(ApplicationMenu.Charting, 136, "DistancePanel", "btnRangeBearing", 77, "Point to Point")]
		[InlineData(ApplicationMenu.Sounder, 72, "RangeZoomSplitPanel", "btnAutoRange", 39, "Off")]
		[InlineData(ApplicationMenu.Radar, 183, "ContextPanel", "btnDoPlaceVRMEBL2", 174, "")]
		[InlineData(ApplicationMenu.Entertainment, 20, "CDMusicMainMenu", "btnShuffle", 5, "On")]
		[InlineData(ApplicationMenu.AXISCamera, 12, "PanTiltZoomPanel", "btnZoomIn", 10, "")]
		[InlineData(ApplicationMenu.USBCamera, 7, "MainPanel", "btnSetupInputs", 1, "")]
		[InlineData(ApplicationMenu.CDMusic, 20, "RecordCDPanel", "btnRecord", 8, "")]
		[InlineData(ApplicationMenu.DVDVideo, 16, "CDPanel", "btnShuffle", 13, "Off")]
		[InlineData(ApplicationMenu.HardDiscMusic, 20, "PlaylistLibraryPanel", "btnTransfer", 17, "")]
		[InlineData(ApplicationMenu.HardDiscVideo, 18, "PlayVideoPanel", "btnFForward", 4, "")]
		[InlineData(ApplicationMenu.Help, 15, "NMEAPanel", "btnRefreshNMEAData", 8, "")]
		[InlineData(ApplicationMenu.Instrument, 37, "ConfigGauge", "btnConfigGaugeSetGaugeType", 18, "Analog")]
		[InlineData(ApplicationMenu.Charting3D, 29, "Settings", "btnBathy", 18, "Off")]
		[InlineData(ApplicationMenu.Highway, 1, "MainPanel", "btnResetXTE", 0, "")]
		[InlineData(ApplicationMenu.Position, 3, "MainPanel", "btnGpsTds", 2, "_tds")]
		[InlineData(ApplicationMenu.Weather, 17, "MainPanel", "btnWeatherQuickCombos", 16, "WeatherQuickCombo2")]
		[InlineData(ApplicationMenu.CmapKeyUnavailable, 3, "MainPanel", "btnRetryMasterSelection", 0, "CmapKeyUnavailable|RetryMasterSelection")]
		[InlineData(ApplicationMenu.NavsuiteMasterUnavailable, 1, "MainPanel", "btnRetryMasterSelection", 0, "CmapKeyUnavailable|RetryMasterSelection")]
		[InlineData(ApplicationMenu.Empty, 0, "MainPanel", null, 0, null)]
		[InlineData(ApplicationDialogMenu.Basic, 1, "MainPanel", "btnReturn", 0, "Dlg")]
		[InlineData(ApplicationDialogMenu.HDMSelectPlaylist, 3, "MainPanel", "btnSelectPlayList", 2, "")]
		[InlineData(ApplicationDialogMenu.HDMMaintainPlayList, 9, "MainPanel", "btnRemove", 5, "")]
		[InlineData(ApplicationDialogMenu.HDMPortableDrive, 7, "MainPanel", "btnSynchronise", 4, "")]
		[InlineData(ApplicationDialogMenu.HDMModifyMusicFile, 4, "MainPanel", "btnEditArt", 3, "")]
		[InlineData(ApplicationDialogMenu.HDMModifyVideoFile, 2, "MainPanel", "btnReturn", 0, "Dlg")]
		[InlineData(ApplicationDialogMenu.HDMChooseImage, 4, "MainPanel", "btnMoveDown", 3, "")]
		[InlineData(ApplicationDialogMenu.HDMMaintainLocation, 2, "MainPanel", "btnSetLocation", 1, "")]
		[InlineData(ApplicationDialogMenu.NMEASettings, 3, "MainPanel", "btnOnOff", 2, "Off")]
		[InlineData(ApplicationDialogMenu.RadarMARPAList, 3, "MainPanel", "btnCancelSelectedTarget", 2, "")]
		[InlineData(ApplicationDialogMenu.RadarDeleteLogFile, 2, "MainPanel", "btnDelete", 1, "")]
		[InlineData(ApplicationDialogMenu.PageEditPages, 4, "SelectLayoutPanel", "btnNext", 2, null)]
		[InlineData(ApplicationDialogMenu.ChartRouteDetails, 7, "MainPanel", "btnMoveDown", 4, null)]
		[InlineData(ApplicationDialogMenu.ChartRouteLibrary, 7, "MainPanel", "btnDisplayRoute", 4, "No")]
		[InlineData(ApplicationDialogMenu.ChartRouteSelector, 2, "MainPanel", "btnCancel", 0, "Dlg")]
		[InlineData(ApplicationDialogMenu.ChartWaypointDetails, 6, "MainPanel", "btnShowRoutes", 5, null)]
		[InlineData(ApplicationDialogMenu.ChartNewWaypointDetails, 2, "MainPanel", "btnCreateWpt", 0, null)]
		[InlineData(ApplicationDialogMenu.ChartWaypointLibrary, 7, "MainPanel", "btnGoToWaypoint", 5, null)]
		[InlineData(ApplicationDialogMenu.ChartOverlaysList, 2, "MainPanel", "btnOverlayEnabled", 1, "No")]
		[InlineData(ApplicationDialogMenu.WeatherOverlaysList, 2, "MainPanel", "btnReturn", 0, "Dlg")]
		[InlineData(ApplicationDialogMenu.InstrumentsSelectChannel, 3, "MainPanel", "btnShowActive", 2, "Off")]
		[InlineData(ApplicationDialogMenu.InstrumentsNamePanel, 2, "MainPanel", "btnOK", 0, "")]
		[InlineData(ApplicationDialogMenu.InstrumentsChooseGauge, 9, "MainPanel", "btnDisplayUnits", 3, "Off")]
		[InlineData(ApplicationDialogMenu.InstrumentsEditPanel, 1, "MainPanel", "btnCancel", 0, "")]
		[InlineData(ApplicationDialogMenu.InstrumentsDeletePanel, 2, "MainPanel", "btnDeletePanel", 1, "")]
		[InlineData(ApplicationDialogMenu.ChartWaypointSelector, 2, "MainPanel", "btnOk", 1, null)]
		[InlineData(ApplicationDialogMenu.OkCancel, 2, "MainPanel", "btnCancel", 1, "Dlg")]
		[InlineData(ApplicationDialogMenu.SelectCancel, 2, "MainPanel", "btnOk", 1, null)]
		[InlineData(ApplicationDialogMenu.SelectVideoSource, 2, "MainPanel", "btnSelect", 0, null)]
		[InlineData(ApplicationDialogMenu.TideInfo, 6, "MainPanel", "btnUtc", 5, "Off")]
		[InlineData(ApplicationDialogMenu.NameFileToRecord, 2, "MainPanel", "btnCancel", 1, "")]
		[InlineData(ApplicationDialogMenu.ChartObjectInfo, 2, "MainPanel", "btnPhotos", 1, null)]
		[InlineData(ApplicationDialogMenu.AISDetails, 3, "MainPanel", "btnClearTrackingHistory", 1, "")]
		[InlineData(ApplicationDialogMenu.AISDetailsSetup, 1, "MainPanel", "btnReturn", 0, "Dlg")]
		[InlineData(ApplicationDialogMenu.AISMsgDetails, 1, "MainPanel", "btnReturn", 0, "Dlg")]
		[InlineData(ApplicationDialogMenu.AISMsgDetailsSetup, 1, "MainPanel", "btnReturn", 0, "Dlg")]
		[InlineData(ApplicationDialogMenu.AISDataList, 4, "MainPanel", "btnFindOnChart", 3, null)]
		[InlineData(ApplicationDialogMenu.AISMessagesList, 5, "MainPanel", "btnClear", 2, null)]
		[InlineData(ApplicationDialogMenu.AISSetupDataList, 3, "MainPanel", "btnDetails", 1, null)]
		[InlineData(ApplicationDialogMenu.AISSetupMessagesList, 4, "MainPanel", "btnDetails", 3, null)]
		[InlineData(ApplicationDialogMenu.PositionInput, 3, "MainPanel", "btnGoTo", 2, null)]
		[InlineData(ApplicationDialogMenu.BackupNSData, 3, "MainPanel", "btnRestore", 2, "")]
		[InlineData(ApplicationDialogMenu.Close, 1, "MainPanel", "btnClose", 0, null)]
		[InlineData(ApplicationDialogMenu.TrackLibrary, 6, "MainPanel", "btnShowDirection", 3, "No")]
		[InlineData(ApplicationDialogMenu.RemoteHardwareUpgrade, 2, "MainPanel", "btnUpgrade", 1, "")]
		[InlineData(ApplicationDialogMenu.AxisCameraSelectCamera, 2, "MainPanel", "btnSelect", 1, null)]
		[InlineData(ApplicationDialogMenu.TimeZone, 2, "MainPanel", "btnSetZone", 0, "")]
		[InlineData(ApplicationDialogMenu.SelectPortableDrive, 2, "MainPanel", "btnSelectDrive", 1, "")]
		[InlineData(ApplicationDialogMenu.MasterStatus, 6, "MainPanel", "btnReturn", 4, "Dlg")]
		[InlineData(ApplicationDialogMenu.SoftwareVersionInfo, 3, "MoreInfoPanel", "btnBack", 2, null)]
		[InlineData(ApplicationDialogMenu.AISFilterByType, 2, "MainPanel", "btnAISFilterByTypeEnabled", 1, "No")]
		[InlineData(ApplicationDialogMenu.KeypadControllerSetup, 12, "MainPanel", "btnReturn", 3, null)]
		[InlineData(SystemMenu.AlarmLog, 6, "MainPanel", "btnShow", 2, "New")]
		[InlineData(SystemMenu.AlarmSetup, 20, "AlarmSetupPanel", "btnNoData", 9, "Off")]
		[InlineData(SystemMenu.RestoreBackup, 4, "MainPanel", "btnDeleteBackup", 2, "")]
		[InlineData(typeof(AcknowledgeMenuController), 1, "MainPanel", "btnOk", 0, null)]
		public void Menu_BuildsFromItsListAndAPressReachesTheHandlerAtItsIndex(object menu, int count, string panel, string button, int index, string domainData)
		{
			// Only Changed is handed to the menu, so only MultiChangedEventHandler deliveries are
			// recorded; null data is stored as "(null)".
			Recorder recorder = new Recorder();
			// The Empty row has count 0, and count - 1 would size an array at -1, which throws
			// OverflowException before Build is reached.
			if (count > 0)
			{
				// For example, Charting reads 136 entries, so a 135-entry list of nulls must throw
				// ArgumentOutOfRangeException while the menu is being built.
				Assert.Throws<ArgumentOutOfRangeException>(() => Build(menu, new ArrayList(new object[count - 1])));
			}
			// Host.Delegates cannot make an empty list: setting index 0 of a zero-length ArrayList
			// throws ArgumentOutOfRangeException. The Empty menu is therefore given a plain empty
			// list.
			SoftKeyMenu built = Build(menu, count > 0 ? Host.Delegates(count, index, (MultiChangedEventHandler)recorder.Changed) : new ArrayList());

			// Empty holds no button at all.
			if (button == null)
			{
				// Host.ButtonNames joins the panel's button names with spaces, so a panel with no
				// buttons gives the empty string.
				Assert.Equal(string.Empty, Host.ButtonNames(built, panel));
				return;
			}
			// The button is looked up by panel name and button name. A name that is not on that
			// panel returns nothing, which the next assertion catches.
			MultiButton pressed = built.GetButton(panel, button);
			Assert.NotNull(pressed);
			// This invokes the protected OnClick through reflection, as a mouse click would,
			// without showing any window.
			Host.Press(pressed);

			// Exactly one recorded call is expected. For Charting, pressing btnRangeBearing on
			// DistancePanel must deliver "Point to Point" to the handler at index 77, and nothing
			// else may reach the recorder.
			Assert.Equal(new[] { domainData ?? "(null)" }, recorder.Calls);
			// The sender must be the pressed MultiButton itself, so a handler can tell which
			// button fired.
			Assert.Same(pressed, recorder.LastSender);
		}

		/// <summary>
		/// The menu through MenuController, dialogs with the key "Dlg"; AcknowledgeMenuController
		/// as its callers create it.
		/// </summary>
		private static SoftKeyMenu Build(object menu, ArrayList delegates)
		{
			// A new controller is made for each call, so the failing build and the real build
			// share only Host.Theme, whose fonts and images are cached once.
			MenuController controller = new MenuController(Host.Theme);
			if (menu is ApplicationMenu)
			{
				return controller.GetMenu((ApplicationMenu)menu, delegates);
			}
			if (menu is ApplicationDialogMenu)
			{
				// Dialog menus also take a key, here "Dlg". Rows such as OkCancel's btnCancel at
				// index 1 expect that key back as the domain data.
				return controller.GetMenu((ApplicationDialogMenu)menu, delegates, "Dlg");
			}
			if (menu is SystemMenu)
			{
				return controller.GetMenu((SystemMenu)menu, delegates);
			}
			// Any other argument lands here; in the rows this is only
			// typeof(AcknowledgeMenuController). Its btnOk row expects null rather than the "Dlg"
			// key passed here.
			return new AcknowledgeMenuController(Host.Theme).GetDialogMenu(delegates, "Dlg");
		}
	}
}
