/*
 * Lists every dialog menu the application can open, from hard-disc media, chart route and
 * waypoint, AIS and instrument dialogs to generic ones such as OkCancel and SelectCancel. Members
 * take implicit values from zero in declaration order, so Basic is 0 and KeypadControllerSetup is
 * 51.
 */
using System;

using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	[System.Reflection.Obfuscation(Feature="renaming")]
	public enum ApplicationDialogMenu
	{
		Basic,
		HDMSelectPlaylist,
		HDMMaintainPlayList,
		HDMPortableDrive,
		HDMModifyMusicFile,
		HDMModifyVideoFile,
		HDMChooseImage,
		HDMMaintainLocation,
		NMEASettings,
		RadarMARPAList,
        RadarDeleteLogFile,
        PageEditPages,
		ChartRouteDetails,
		ChartRouteLibrary,
		ChartRouteSelector,
		ChartWaypointDetails,
		ChartNewWaypointDetails,
		ChartWaypointLibrary,
		ChartOverlaysList,
		WeatherOverlaysList,
		InstrumentsSelectChannel,
		InstrumentsNamePanel,
		InstrumentsChooseGauge,
		InstrumentsEditPanel,
		InstrumentsDeletePanel,
		ChartWaypointSelector,
		OkCancel,
		SelectCancel,
		SelectVideoSource,
		TideInfo,
		NameFileToRecord,
		ChartObjectInfo,
		AISDetails,
		AISDetailsSetup,
		AISMsgDetails,
		AISMsgDetailsSetup,
		AISDataList,
		AISMessagesList,
		AISSetupDataList,
		AISSetupMessagesList,
		PositionInput,
		BackupNSData,
		Close,
		TrackLibrary,
		RemoteHardwareUpgrade,
		AxisCameraSelectCamera,
		TimeZone,
		SelectPortableDrive,
		MasterStatus,
		SoftwareVersionInfo,
		AISFilterByType,
        /// <summary>
        /// Appending here keeps earlier values unchanged, while inserting elsewhere shifts every
        /// later one.
        /// </summary>
        KeypadControllerSetup
	}
}
