/*
 * Gives every radar menu handler a fixed slot in the host's delegate list, one member per button
 * and event (ValueChanged, Click, MouseDown, LostFocus and the like), grouped by panel in regions.
 * Each member states its value, so moving a line in the source keeps its number, while editing a
 * value moves that handler to another slot. The values run from 0 to 182 with no gap and no
 * repeat, so the list needs at least 183 entries for the last index to exist. Cast to int, a
 * member is the index into the list: ContextPanel_btnDoAcquireTarget gives 172.
 */
namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Positions of the radar menu handlers in the delegate list the host hands to
	/// <see cref="RadarMenuController"/>: 183 members, numbered from zero, because the host fills
	/// its list in that order. The first 182 follow their first use in RadarMenuController.cs and
	/// its regions; the last was appended later. Append new members at the end: a member
	/// inserted in the middle would move every handler after it to another position.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum RadarMenuControllerEventHandlerIndex
	{
		#region MainPanel
		/// <summary>
		/// The main panel's handlers open the list at 0. Its On/Off button is the only one in this
		/// region with a Click slot beside its ValueChanged slot.
		/// </summary>
		MainPanel_btnRadarOnOff_ValueChangedEventHandler = 0,
		MainPanel_btnRadarOnOff_ClickEventHandler = 1,
		MainPanel_btnGoToAdjustRadarPanel_ValueChangedEventHandler = 2,
		MainPanel_btnGoToPresentationPanel_ValueChangedEventHandler = 3,
		MainPanel_btnGoToRangeBearingPanel_ValueChangedEventHandler = 4,
		MainPanel_btnGoToOrientationPanel_ValueChangedEventHandler = 5,
		MainPanel_btnGoToGuardZonesPanel_ValueChangedEventHandler = 6,
		MainPanel_btnGoToMARPAPanel_ValueChangedEventHandler = 7,
		#endregion

		#region MARPAPanel
		MARPAPanel_btnGoToAcquireTargetPanel_ValueChangedEventHandler = 8,
		MARPAPanel_btnGoToCancelMARPATargetPanel_ValueChangedEventHandler = 9,
		MARPAPanel_btnGoToShowMARPADataPanel_ValueChangedEventHandler = 10,
		MARPAPanel_btnGoToMARPAListPanel_ValueChangedEventHandler = 11,
		MARPAPanel_btnShowTargetHistory_ValueChangedEventHandler = 12,
		MARPAPanel_btnGoToMARPAOptionsPanel_ValueChangedEventHandler = 13,
		/// <summary>
		/// Named for the main panel but placed in the MARPAPanel region at 14. A slot follows where
		/// its handler sits in the list, not the panel in its name, so a search by name prefix
		/// alone misses it. The returns at 70, 114, 145 and 171 are placed the same way.
		/// </summary>
		MainPanel_btnMainPanelReturn_ValueChangedEventHandler = 14,
		#endregion

		#region AcquireTargetPanel
		AcquireTargetPanel_btnAcquireTargetPanelReturn_ValueChangedEventHandler = 15,
		#endregion

		#region AdjustRadarPanel
		/// <summary>
		/// Gain, sea clutter and FTC level each take five slots in one order: Clicked,
		/// ValueChanged, MouseDown, GotFocus, LostFocus. Gain and sea clutter each follow their
		/// Mode button, so btnGain holds 17 to 21, btnSeaClutter 23 to 27 and btnFTCLevel 28 to 32.
		/// </summary>
		AdjustRadarPanel_btnGainMode_ValueChangedEventHandler = 16,
		/// <summary>
		/// Spelled ClickedEventHandler here and at 23 and 28, where every other panel uses
		/// ClickEventHandler, so a search for one spelling alone misses the other.
		/// </summary>
		AdjustRadarPanel_btnGain_ClickedEventHandler = 17,
		AdjustRadarPanel_btnGain_ValueChangedEventHandler = 18,
		AdjustRadarPanel_btnGain_MouseDownEventHandler = 19,
		AdjustRadarPanel_btnGain_GotFocusEventHandler = 20,
		AdjustRadarPanel_btnGain_LostFocusEventHandler = 21,
		AdjustRadarPanel_btnSeaClutterMode_ValueChangedEventHandler = 22,
		AdjustRadarPanel_btnSeaClutter_ClickedEventHandler = 23,
		AdjustRadarPanel_btnSeaClutter_ValueChangedEventHandler = 24,
		AdjustRadarPanel_btnSeaClutter_MouseDownEventHandler = 25,
		AdjustRadarPanel_btnSeaClutter_GotFocusEventHandler = 26,
		AdjustRadarPanel_btnSeaClutter_LostFocusEventHandler = 27,
		AdjustRadarPanel_btnFTCLevel_ClickedEventHandler = 28,
		AdjustRadarPanel_btnFTCLevel_ValueChangedEventHandler = 29,
		AdjustRadarPanel_btnFTCLevel_MouseDownEventHandler = 30,
		AdjustRadarPanel_btnFTCLevel_GotFocusEventHandler = 31,
		AdjustRadarPanel_btnFTCLevel_LostFocusEventHandler = 32,
		AdjustRadarPanel_btnGoInstallationPanel_ValueChangedEventHandler = 33,
		AdjustRadarPanel_btnAdjustRadarPanelReturn_ValueChangedEventHandler = 34,
		#endregion

		#region InstallationPanel
		/// <summary>
		/// Bearing alignment and range offset each take four slots in the order ValueChanged,
		/// Click, MouseDown, MouseUp: 35 to 38 and 39 to 42.
		/// </summary>
		InstallationPanel_btnBearingAlignment_ValueChangedEventHandler = 35,
		InstallationPanel_btnBearingAlignment_ClickEventHandler = 36,
		InstallationPanel_btnBearingAlignment_MouseDownEventHandler = 37,
		InstallationPanel_btnBearingAlignment_MouseUpEventHandler = 38,
		InstallationPanel_btnRangeOffset_ValueChangedEventHandler = 39,
		InstallationPanel_btnRangeOffset_ClickEventHandler = 40,
		InstallationPanel_btnRangeOffset_MouseDownEventHandler = 41,
		InstallationPanel_btnRangeOffset_MouseUpEventHandler = 42,
		InstallationPanel_btnResetToFactoryDefaults_ValueChangedEventHandler = 43,
		InstallationPanel_btnInstallationPanelReturn_ValueChangedEventHandler = 44,
		#endregion

		#region PresentationPanel
		PresentationPanel_btnExpandTarget_ValueChangedEventHandler = 45,
		PresentationPanel_btnTargetTrails_ValueChangedEventHandler = 46,
		PresentationPanel_btnClearTrails_ValueChangedEventHandler = 47,
		PresentationPanel_btnInterferenceRejection_ValueChangedEventHandler = 48,
		PresentationPanel_btnWaypointsRoutes_ValueChangedEventHandler = 49,
		PresentationPanel_btnPalette_ValueChangedEventHandler = 50,
		#endregion

		#region RangeBearingPanel
		RangeBearingPanel_btnRangeRings_ValueChangedEventHandler = 51,
		RangeBearingPanel_btnGoToVRMEBL1Panel_ValueChangedEventHandler = 52,
		RangeBearingPanel_btnGoToVRMEBL2Panel_ValueChangedEventHandler = 53,
		RangeBearingPanel_btnEBLReference_ValueChangedEventHandler = 54,
		RangeBearingPanel_btnHideHeadingMarker_ValueChangedEventHandler = 55,
		RangeBearingPanel_btnHideHeadingMarker_ClickEventHandler = 56,
		RangeBearingPanel_btnNorthIndicator_ValueChangedEventHandler = 57,
		#endregion

		#region VRMEBL1Panel
		VRMEBL1Panel_btnVRMEBL1_ValueChangedEventHandler = 58,
		VRMEBL1Panel_btnVRMEBL1Data_ValueChangedEventHandler = 59,
		/// <summary>
		/// The VRM and EBL adjust buttons keep the installation panel's four-slot order:
		/// btnAdjustVRM1 holds 60 to 63 and btnAdjustEBL1 64 to 67.
		/// </summary>
		VRMEBL1Panel_btnAdjustVRM1_ValueChangedEventHandler = 60,
		VRMEBL1Panel_btnAdjustVRM1_ClickEventHandler = 61,
		VRMEBL1Panel_btnAdjustVRM1_MouseDownEventHandler = 62,
		VRMEBL1Panel_btnAdjustVRM1_MouseUpEventHandler = 63,
		VRMEBL1Panel_btnAdjustEBL1_ValueChangedEventHandler = 64,
		VRMEBL1Panel_btnAdjustEBL1_ClickEventHandler = 65,
		VRMEBL1Panel_btnAdjustEBL1_MouseDownEventHandler = 66,
		VRMEBL1Panel_btnAdjustEBL1_MouseUpEventHandler = 67,
		VRMEBL1Panel_btnGoToFloatingEBL1Panel_ValueChangedEventHandler = 68,
		VRMEBL1Panel_btnGoToVRMEBL2Panel_ValueChangedEventHandler = 69,
		RangeBearingPanel_btnRangeBearingPanelReturn_ValueChangedEventHandler = 70,
		#endregion

		#region FloatingEBL1Panel
		FloatingEBL1Panel_btnCentreEBL1_ValueChangedEventHandler = 71,
		FloatingEBL1Panel_btnFloatingEBL1PanelReturn_ValueChangedEventHandler = 72,
		#endregion

		#region VRMEBL2Panel
		/// <summary>
		/// Each VRMEBL2 member lies 15 above its VRMEBL1 counterpart, because the return at 70 and
		/// the two FloatingEBL1 slots come between: btnVRMEBL1 is 58 and btnVRMEBL2 is 73.
		/// </summary>
		VRMEBL2Panel_btnVRMEBL2_ValueChangedEventHandler = 73,
		VRMEBL2Panel_btnVRMEBL2Data_ValueChangedEventHandler = 74,
		VRMEBL2Panel_btnAdjustVRM2_ValueChangedEventHandler = 75,
		VRMEBL2Panel_btnAdjustVRM2_ClickEventHandler = 76,
		VRMEBL2Panel_btnAdjustVRM2_MouseDownEventHandler = 77,
		VRMEBL2Panel_btnAdjustVRM2_MouseUpEventHandler = 78,
		VRMEBL2Panel_btnAdjustEBL2_ValueChangedEventHandler = 79,
		VRMEBL2Panel_btnAdjustEBL2_ClickEventHandler = 80,
		VRMEBL2Panel_btnAdjustEBL2_MouseDownEventHandler = 81,
		VRMEBL2Panel_btnAdjustEBL2_MouseUpEventHandler = 82,
		VRMEBL2Panel_btnGoToFloatingEBL2Panel_ValueChangedEventHandler = 83,
		VRMEBL2Panel_btnGoToVRMEBL1Panel_ValueChangedEventHandler = 84,
		#endregion

		#region FloatingEBL2Panel
		FloatingEBL2Panel_btnCentreEBL2_ValueChangedEventHandler = 85,
		FloatingEBL2Panel_btnFloatingEBL2PanelReturn_ValueChangedEventHandler = 86,
		#endregion

		#region OrientationPanel
		OrientationPanel_btnOrientation_ValueChangedEventHandler = 87,
		OrientationPanel_btnMotionMode_ValueChangedEventHandler = 88,
		OrientationPanel_btnResetTMPosition_ValueChangedEventHandler = 89,
		OrientationPanel_btnPosition_ValueChangedEventHandler = 90,
		OrientationPanel_btnGoToSetOffsetPanel_ValueChangedEventHandler = 91,
		#endregion

		#region SetOffsetPanel
		SetOffsetPanel_btnSetOffsetPanelReturn_ValueChangedEventHandler = 92,
		#endregion

		#region CancelMARPATargetPanel
		CancelMARPATargetPanel_btnCancelAllTargets_ValueChangedEventHandler = 93,
		CancelMARPATargetPanel_btnCancelMARPATargetPanelReturn_ValueChangedEventHandler = 94,
		#endregion

		#region ShowMARPADataPanel
		ShowMARPADataPanel_btnHideMARPAData_ValueChangedEventHandler = 95,
		ShowMARPADataPanel_btnShowCPAGraphic_ValueChangedEventHandler = 96,
		ShowMARPADataPanel_btnShowMARPADataPanelReturn_ValueChangedEventHandler = 97,
		#endregion

		#region MARPAOptionsPanel
		MARPAOptionsPanel_btnVectorReference_ValueChangedEventHandler = 98,
		MARPAOptionsPanel_btnVectorLength_ValueChangedEventHandler = 99,
		/// <summary>
		/// Safe distance and time to safe distance each take six slots: ValueChanged, Click,
		/// MouseDown, MouseOut, GotFocus, LostFocus, at 100 to 105 and 106 to 111. MouseOut stands
		/// where the installation and zone panels have MouseUp.
		/// </summary>
		MARPAOptionsPanel_btnSafeDistance_ValueChangedEventHandler = 100,
		MARPAOptionsPanel_btnSafeDistance_ClickEventHandler = 101,
		MARPAOptionsPanel_btnSafeDistance_MouseDownEventHandler = 102,
		MARPAOptionsPanel_btnSafeDistance_MouseOutEventHandler = 103,
		MARPAOptionsPanel_btnSafeDistance_GotFocusEventHandler = 104,
		MARPAOptionsPanel_btnSafeDistance_LostFocusEventHandler = 105,
		MARPAOptionsPanel_btnTimeToSafeDistance_ValueChangedEventHandler = 106,
		MARPAOptionsPanel_btnTimeToSafeDistance_ClickEventHandler = 107,
		MARPAOptionsPanel_btnTimeToSafeDistance_MouseDownEventHandler = 108,
		MARPAOptionsPanel_btnTimeToSafeDistance_MouseOutEventHandler = 109,
		MARPAOptionsPanel_btnTimeToSafeDistance_GotFocusEventHandler = 110,
		MARPAOptionsPanel_btnTimeToSafeDistance_LostFocusEventHandler = 111,
		MARPAOptionsPanel_btnShowSafeRing_ValueChangedEventHandler = 112,
		/// <summary>
		/// A separate slot from MARPAPanel_btnShowTargetHistory at 12; only the panel prefix tells
		/// the two apart.
		/// </summary>
		MARPAOptionsPanel_btnShowTargetHistory_ValueChangedEventHandler = 113,
		MARPAPanel_btnMARPAPanelReturn_ValueChangedEventHandler = 114,
		#endregion

		#region MonitorZonesPanel
		MonitorZonesPanel_btnGuardZone1_ValueChangedEventHandler = 115,
		MonitorZonesPanel_btnGoToSetupZone1Panel_ValueChangedEventHandler = 116,
		MonitorZonesPanel_btnGuardZone2_ValueChangedEventHandler = 117,
		MonitorZonesPanel_btnGoToSetupZone2Panel_ValueChangedEventHandler = 118,
		/// <summary>
		/// These members start with MonitorZones_ rather than MonitorZonesPanel_ and hold 119 to
		/// 122. The same button's LostFocus slot is not beside them but at 182, so its handlers are
		/// not contiguous.
		/// </summary>
		MonitorZones_btnZoneSensitivity_ValueChangedEventHandler = 119,
		MonitorZones_btnZoneSensitivity_ClickEventHandler = 120,
		MonitorZones_btnZoneSensitivity_MouseDownEventHandler = 121,
		MonitorZones_btnZoneSensitivity_GotFocusEventHandler = 122,
		#endregion

		#region SetupZone1Panel
		SetupZone1Panel_btnZoneShape_ValueChangedEventHandler = 123,
		/// <summary>
		/// Each adjust button of setup zone 1 (range, bearing, depth, width) takes five slots:
		/// ValueChanged, Click, MouseDown, MouseUp, LostFocus. So btnAdjustRange holds 124 to 128
		/// and btnAdjustWidth 139 to 143.
		/// </summary>
		SetupZone1Panel_btnAdjustRange_ValueChangedEventHandler = 124,
		SetupZone1Panel_btnAdjustRange_ClickEventHandler = 125,
		SetupZone1Panel_btnAdjustRange_MouseDownEventHandler = 126,
		SetupZone1Panel_btnAdjustRange_MouseUpEventHandler = 127,
		SetupZone1Panel_btnAdjustRange_LostFocusEventHandler = 128,
		SetupZone1Panel_btnAdjustBearing_ValueChangedEventHandler = 129,
		SetupZone1Panel_btnAdjustBearing_ClickEventHandler = 130,
		SetupZone1Panel_btnAdjustBearing_MouseDownEventHandler = 131,
		SetupZone1Panel_btnAdjustBearing_MouseUpEventHandler = 132,
		SetupZone1Panel_btnAdjustBearing_LostFocusEventHandler = 133,
		SetupZone1Panel_btnAdjustDepth_ValueChangedEventHandler = 134,
		SetupZone1Panel_btnAdjustDepth_ClickEventHandler = 135,
		SetupZone1Panel_btnAdjustDepth_MouseDownEventHandler = 136,
		SetupZone1Panel_btnAdjustDepth_MouseUpEventHandler = 137,
		SetupZone1Panel_btnAdjustDepth_LostFocusEventHandler = 138,
		SetupZone1Panel_btnAdjustWidth_ValueChangedEventHandler = 139,
		SetupZone1Panel_btnAdjustWidth_ClickEventHandler = 140,
		SetupZone1Panel_btnAdjustWidth_MouseDownEventHandler = 141,
		SetupZone1Panel_btnAdjustWidth_MouseUpEventHandler = 142,
		SetupZone1Panel_btnAdjustWidth_LostFocusEventHandler = 143,
		SetupZone1Panel_btnAlarm_ValueChangedEventHandler = 144,
		/// <summary>
		/// The monitor zones panel's return closes this region at 145, between the two setup zone
		/// panels.
		/// </summary>
		MonitorZonesPanel_btnMonitorZonesPanelReturn_ValueChangedEventHandler = 145,
		#endregion

		#region SetupZone2Panel
		/// <summary>
		/// Setup zone 2 repeats setup zone 1's 22 members in the same order. Each is 23 higher,
		/// because the return at 145 comes between: btnZoneShape is 123 in zone 1 and 146 here, and
		/// btnAlarm is 144 and 167.
		/// </summary>
		SetupZone2Panel_btnZoneShape_ValueChangedEventHandler = 146,
		SetupZone2Panel_btnAdjustRange_ValueChangedEventHandler = 147,
		SetupZone2Panel_btnAdjustRange_ClickEventHandler = 148,
		SetupZone2Panel_btnAdjustRange_MouseDownEventHandler = 149,
		SetupZone2Panel_btnAdjustRange_MouseUpEventHandler = 150,
		SetupZone2Panel_btnAdjustRange_LostFocusEventHandler = 151,
		SetupZone2Panel_btnAdjustBearing_ValueChangedEventHandler = 152,
		SetupZone2Panel_btnAdjustBearing_ClickEventHandler = 153,
		SetupZone2Panel_btnAdjustBearing_MouseDownEventHandler = 154,
		SetupZone2Panel_btnAdjustBearing_MouseUpEventHandler = 155,
		SetupZone2Panel_btnAdjustBearing_LostFocusEventHandler = 156,
		SetupZone2Panel_btnAdjustDepth_ValueChangedEventHandler = 157,
		SetupZone2Panel_btnAdjustDepth_ClickEventHandler = 158,
		SetupZone2Panel_btnAdjustDepth_MouseDownEventHandler = 159,
		SetupZone2Panel_btnAdjustDepth_MouseUpEventHandler = 160,
		SetupZone2Panel_btnAdjustDepth_LostFocusEventHandler = 161,
		SetupZone2Panel_btnAdjustWidth_ValueChangedEventHandler = 162,
		SetupZone2Panel_btnAdjustWidth_ClickEventHandler = 163,
		SetupZone2Panel_btnAdjustWidth_MouseDownEventHandler = 164,
		SetupZone2Panel_btnAdjustWidth_MouseUpEventHandler = 165,
		SetupZone2Panel_btnAdjustWidth_LostFocusEventHandler = 166,
		SetupZone2Panel_btnAlarm_ValueChangedEventHandler = 167,
		#endregion

		#region WaypointsRoutesPanel
		WaypointsRoutesPanel_btnShowActiveWaypoint_ValueChangedEventHandler = 168,
		WaypointsRoutesPanel_btnShowActiveRoute_ValueChangedEventHandler = 169,
		WaypointsRoutesPanel_btnShowWaypointsRoutesDetails_ValueChangedEventHandler = 170,
		/// <summary>
		/// The presentation panel's return sits at 171 in this region, after the three waypoint and
		/// route buttons at 168 to 170.
		/// </summary>
		PresentationPanel_btnPresentationPanelReturn_ValueChangedEventHandler = 171,
		#endregion

		#region ContextPanel
		/// <summary>
		/// The context panel's buttons, 172 to 177, each have a single ValueChanged slot, ending
		/// with its return.
		/// </summary>
		ContextPanel_btnDoAcquireTarget_ValueChangedEventHandler = 172,
		ContextPanel_btnDoPlaceVRMEBL1_ValueChangedEventHandler = 173,
		ContextPanel_btnDoPlaceVRMEBL2_ValueChangedEventHandler = 174,
		ContextPanel_btnDoPlaceGuardZone1_ValueChangedEventHandler = 175,
		ContextPanel_btnDoPlaceGuardZone2_ValueChangedEventHandler = 176,
		ContextPanel_btnContextPanelReturn_ValueChangedEventHandler = 177,
		#endregion

		#region ContextMARPAPanel
		ContextMARPAPanel_btnDoCancelMARPATarget_ValueChangedEventHandler = 178,
		ContextMARPAPanel_btnShowMARPAData_ValueChangedEventHandler = 179,
		/// <summary>
		/// A separate slot from ShowMARPADataPanel_btnShowCPAGraphic at 96, though the button names
		/// match.
		/// </summary>
		ContextMARPAPanel_btnShowCPAGraphic_ValueChangedEventHandler = 180,
		ContextMARPAPanel_btnMARPAContextPanelReturn_ValueChangedEventHandler = 181,
		#endregion

		#region Appended
		/// <summary>
		/// The highest value. A member added after it with the value 183 would need the host's list
		/// to hold 184 entries.
		/// </summary>
		MonitorZones_btnZoneSensitivity_LostFocusEventHandler = 182
		#endregion
	}
}
