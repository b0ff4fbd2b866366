/*
 * Builds the soft-key menus for a set of screens and dialogs. Each class overrides either
 * GetDialogMenu or GetMenu, fills the inherited _menu through the base Add*Button helpers, and
 * returns that same _menu. Handlers arrive in an untyped ArrayList and are picked out by position,
 * then cast to the handler type each helper takes. The caller must therefore build the list in the
 * exact index order each class reads: an entry of the wrong delegate type throws
 * InvalidCastException, and a list that is too short throws ArgumentOutOfRangeException. The
 * GetMenu classes create their panels with _menu.AddPanel before adding buttons, while the
 * GetDialogMenu classes add to "MainPanel" without creating it here.
 */
using System;
using System.Collections;
using System.Configuration;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.ServerStatusTracking;


namespace Torrimex.Navsuite.UI
{
	public class HDMLibraryLocation : ApplicationDialogMenuSubController 
	{
		public HDMLibraryLocation(Theme currentTheme): base(currentTheme)
		{
		}

        /// <summary>
        /// Expects delegates[0] to be the dialog-return handler and delegates[1] the Set Location
        /// handler, so the list needs at least two entries.
        /// </summary>
        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {
            AddActionButton("MainPanel", "btnSetLocation", "Set|Location", "", (MultiChangedEventHandler)delegates[1]);            
            AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);			
			return _menu;			
		}
	}

	public class ChartWaypointDetailsMenuController : ApplicationDialogMenuSubController
	{
		public ChartWaypointDetailsMenuController(Theme currentTheme): base(currentTheme)
		{}

		/// <summary>
		/// Reads delegates[0] through delegates[5]. Index 0 is the return handler, added last, and
		/// indices 1 to 5 follow the order of the five buttons above it.
		/// </summary>
		public override SoftKeyMenu GetDialogMenu(ArrayList delegates,string dialogKey)
		{
			MenuTextDomainDataPair[] yesNoTogglePair = null;

			// The same YesNoPair array is handed to all three toggles rather than one array per
			// button.
			yesNoTogglePair = MenuTextDomainDataPair.YesNoPair;
			AddToggleButton("MainPanel", "btnDisplayWaypoint", "Display|Wpt|", yesNoTogglePair, (MultiChangedEventHandler)delegates[1]);
			AddToggleButton("MainPanel", "btnDisplayNameOnChart", "Display|Name|", yesNoTogglePair, (MultiChangedEventHandler)delegates[2]);
			AddToggleButton("MainPanel", "btnDisplayDepthTempOnChart", "Depth &|Temperature|", yesNoTogglePair, (MultiChangedEventHandler)delegates[3]);
			AddActionButton("MainPanel", "btnFindWptOnChart", "Find Wpt|On Chart", null, (MultiChangedEventHandler)delegates[4]);
			AddActionButton("MainPanel", "btnShowRoutes", "Routes|Sharing|Waypoint", null, (MultiChangedEventHandler)delegates[5]);
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0],dialogKey);			
			return _menu;
		}
	}

	public class ChartNewWaypointDetailsMenuController : ApplicationDialogMenuSubController
	{
		public ChartNewWaypointDetailsMenuController(Theme currentTheme): base(currentTheme)
		{}

		/// <summary>
		/// Unlike most dialog menus here, index 0 is the save handler and index 1 the cancel
		/// handler, and no AddDialogReturnButton is added.
		/// </summary>
		public override SoftKeyMenu GetDialogMenu(ArrayList delegates,string dialogKey)
		{
            // Both calls use longer AddActionButton overloads through base. Save passes (null, 0,
            // false) and Cancel passes (null, true, true), so the int or bool in the seventh
            // position picks different overloads.
            base.AddActionButton("MainPanel", "btnCreateWpt", "Save Wpt", null, (MultiChangedEventHandler)delegates[0], null, 0, false);
            base.AddActionButton("MainPanel", "btnCancel", "Cancel", null, (MultiChangedEventHandler)delegates[1], null, true, true);
			return _menu;
		}
	}

	public class ChartRouteLibraryMenuController : ApplicationDialogMenuSubController
	{
		public ChartRouteLibraryMenuController(Theme currentTheme): base(currentTheme)
		{}

		/// <summary>
		/// Needs seven delegates: 0 for return and 1 to 6 in button order. Index 4 is the handler
		/// of the display toggle, which sits between the action buttons.
		/// </summary>
		public override SoftKeyMenu GetDialogMenu(ArrayList delegates,string dialogKey)
		{
			MenuTextDomainDataPair[] yesNoTogglePair = null;

			AddActionButton("MainPanel", "btnRouteDetails", "Route|Details", null, (MultiChangedEventHandler)delegates[1]);
			AddActionButton("MainPanel", "btnDeleteRoute", "Delete|Route", null, (MultiChangedEventHandler)delegates[2]);
			AddActionButton("MainPanel", "btnCopyRoute", "Copy|Route", null, (MultiChangedEventHandler)delegates[3]);
			yesNoTogglePair = MenuTextDomainDataPair.YesNoPair;
			AddToggleButton("MainPanel", "btnDisplayRoute", "Display On|Chart|", yesNoTogglePair, (MultiChangedEventHandler)delegates[4]);
			AddActionButton("MainPanel", "btnEditOnChart", "Edit On|Chart", null, (MultiChangedEventHandler)delegates[5]);
			AddActionButton("MainPanel", "btnFollowNow", "Follow|Now", null, (MultiChangedEventHandler)delegates[6]);			
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0],dialogKey);			
			return _menu;
		}
	}

	public class KeypadControllerMenuController: ApplicationDialogMenuSubController
	{
		public KeypadControllerMenuController(Theme currentTheme): base(currentTheme)
		{}
		
		/// <summary>
		/// The first two action buttons pass null for the changed-handler and take a
		/// MultiClickedEventHandler instead, while the return button uses delegates[3]. The highest
		/// index read is 11, so the list needs at least twelve entries.
		/// </summary>
		public override SoftKeyMenu GetDialogMenu(ArrayList delegates,string dialogKey)
		{
			AddActionButton("MainPanel", "btnIdentify", "Identify|This|Keypad", string.Empty, null, (MultiClickedEventHandler)delegates[0]);
			AddActionButton("MainPanel", "btnAdd", "Add|Keypad", string.Empty, null, (MultiClickedEventHandler)delegates[1]);
            // Both sliders take the same numeric arguments and share delegates[7] and
            // delegates[8]. Each passes one ValueChangedEventHandler (5 for sound, 10 for light)
            // into two parameters, so both value callbacks go to the same handler.
            AddSliderButton("MainPanel", "btnKeypadSoundLevel", "Sound|Level|", "Sound Level", 0, 0f,
				100f, 5f, 1f,
				5f, string.Empty, false,
                (MultiChangedEventHandler)delegates[4],
                (MultiClickedEventHandler)delegates[7],
                (ValueChangedEventHandler)delegates[5],
				(ValueChangedEventHandler)delegates[5],
				(EventHandler)delegates[6],
                (EventHandler)delegates[8], 
				10);
            AddSliderButton("MainPanel", "btnKeypadLightLevel", "Backlight|Level|", "Light Level", 0, 0f,
				100f, 5f, 1f,
				5f, string.Empty, false,
                (MultiChangedEventHandler)delegates[9],
                (MultiClickedEventHandler)delegates[7],
                (ValueChangedEventHandler)delegates[10],
				(ValueChangedEventHandler)delegates[10],
				(EventHandler)delegates[11],
                (EventHandler)delegates[8], 
				10);
            // AddReturnButton takes an explicit panel, id and label, unlike AddDialogReturnButton,
            // and gets null as its last argument.
            AddReturnButton("MainPanel", "btnReturn", "Return", (MultiChangedEventHandler)delegates[3],null);

			return _menu;
		}
	}

	public class HDMChooseImageMenuController : ApplicationDialogMenuSubController 
	{
		public HDMChooseImageMenuController(Theme currentTheme): base(currentTheme)
		{
		}
		
		/// <summary>
		/// Delegate indices do not follow button order: Expand Directory reads 3, Move Up 1, Set
		/// Image 2 and the return handler 0. Reordering these calls must not renumber the list.
		/// </summary>
		public override SoftKeyMenu GetDialogMenu(ArrayList delegates,string dialogKey)
		{
            AddActionButton("MainPanel", "btnMoveDown", "Expand|Directory", "", (MultiChangedEventHandler)delegates[3]);
            AddActionButton("MainPanel", "btnGetParent", "Move|Up", "", (MultiChangedEventHandler)delegates[1]);
            AddActionButton("MainPanel", "btnSetImage", "Set|Image", "", (MultiChangedEventHandler)delegates[2]);
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0],dialogKey);
			return _menu;			
		}
	}

	public class USBCameraMenuController : MenuSubController
	{
		public USBCameraMenuController(Theme currentTheme): base(currentTheme)
		{}
		
		/// <summary>
		/// Builds one panel whose optional buttons depend on two app settings. Both settings are
		/// read on every call, so a config change shows up the next time the menu is built. The
		/// highest index read is 6.
		/// </summary>
		public override SoftKeyMenu GetMenu(ArrayList delegates)
		{
			MenuTextDomainDataPair[] menuTextData = null;			
			string stopStartLabel = string.Empty;			
			// AppSettings yields null for a missing key and Convert.ToByte(null) gives 0, so a
			// missing setting disables full screen. "1" enables it and "0" or "2" do not, while a
			// non-numeric value such as "true" throws FormatException.
			bool usbCameraFullScreenEnabled = Convert.ToByte(System.Configuration.ConfigurationManager.AppSettings["USBCameraFullScreenEnabled"]) == 1;

			_menu.AddPanel("MainPanel");
            AddActionButton("MainPanel", "btnSelectSource", "Select|Source", string.Empty, null, (MultiClickedEventHandler)delegates[6]);
			
			menuTextData = new MenuTextDomainDataPair[2];
			menuTextData[0] = new MenuTextDomainDataPair("Start");
			menuTextData[1] = new MenuTextDomainDataPair("Stop");			
            // The button starts labelled "Stop" and gets only a click handler, delegates[3].
            AddActionButton("MainPanel", "btnStopStart", "Stop", string.Empty, null, (MultiClickedEventHandler)delegates[3]);
			
			if (usbCameraFullScreenEnabled)
			{
				AddActionButton("MainPanel", "btnFullScreen", "Full|Screen", string.Empty, null, (MultiClickedEventHandler)delegates[5]);
			}
			
			// This flag is parsed differently from the full-screen one: Convert.ToBoolean accepts
			// "true" or "False" in any case and returns false for a missing key, but "1" throws
			// FormatException.
			bool usbRecordingEnabled = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["USBRecordingEnabled"]);
			
			if (usbRecordingEnabled)
			{
				AddActionButton("MainPanel", "btnRecordStopRecord", "Record", string.Empty, null, (MultiClickedEventHandler)delegates[4]);
			}

            // Only this button takes a MultiChangedEventHandler (delegates[1]); the buttons above
            // pass null there and a click handler instead.
            AddActionButton("MainPanel", "btnSetupInputs", "Setup|Inputs", string.Empty, (MultiChangedEventHandler)delegates[1]);					
			
			return _menu;
		}
	}
	
	public class InstrumentMenuController: MenuSubController
	{
		public InstrumentMenuController(Theme currentTheme): base(currentTheme)
		{}
		
		/// <summary>
		/// Builds six panels in one pass and then makes MainPanel current; every panel after
		/// MainPanel has ShowAlways set. Handlers span indices 0 to 36, so the list needs at least
		/// 37 entries. Index order is not button order: for example, Configure Gauge reads 16 while
		/// New Panel reads 10.
		/// </summary>
		public override SoftKeyMenu GetMenu(ArrayList delegates)
		{
			MenuTextDomainDataPair[] menuTextData = null;
			string presetList = string.Empty;

			_menu.AddPanel("MainPanel");
			AddActionButton("MainPanel", "btnSelectPanel", "Select|Panel", string.Empty, (MultiChangedEventHandler)delegates[0]);

			AddActionButton("MainPanel", "btnConfigureGauge", "Configure|Gauge", string.Empty, (MultiChangedEventHandler)delegates[16]);
			AddActionButton("MainPanel", "btnNewPanel", "New|Panel", string.Empty, (MultiChangedEventHandler)delegates[10]);
			AddActionButton("MainPanel", "btnEditPanel", "Rename|Panel", string.Empty, (MultiChangedEventHandler)delegates[11]);
			AddActionButton("MainPanel", "btnDeletePanel", "Delete|Panel", string.Empty, (MultiChangedEventHandler)delegates[12]);
			
			_menu.AddPanel("SelectDashboardPanel").ShowAlways = true;
            AddActionButton("SelectDashboardPanel", "btnNameNewPanel", "Name|New|Panel", string.Empty, (MultiChangedEventHandler)delegates[20]);
            AddActionButton("SelectDashboardPanel", "btnDashboardNext", "Next", string.Empty, (MultiChangedEventHandler)delegates[14]);
			AddReturnButton("SelectDashboardPanel", "btnDashboardCancel", "Cancel", (MultiChangedEventHandler)delegates[15]);
			
			// Kept in a local so that LastFocus can be set on this panel after its first button
			// exists.
			SoftKeyPanel panel = _menu.AddPanel("ConfigGauge");
			panel.ShowAlways = true;
            AddActionButton("ConfigGauge", "btnConfigGaugeSelectDataChannel", "Select|Data|Channel", string.Empty, (MultiChangedEventHandler)delegates[17]);
			
			// This line sits after the data-channel button and before the gauge-type toggle, so
			// GetLastButton is called while the data-channel button is the newest in the menu.
			// Moving this line changes which button is stored.
			panel.LastFocus = _menu.GetLastButton();

			menuTextData = new MenuTextDomainDataPair[2];
			menuTextData[0] = new MenuTextDomainDataPair("Digital");
			menuTextData[1] = new MenuTextDomainDataPair("Analog");
			// A fresh two-item array, Digital and Analog, drives this toggle on delegates[18].
			AddToggleButton("ConfigGauge", "btnConfigGaugeSetGaugeType", "Gauge|Type|", menuTextData, (MultiChangedEventHandler)delegates[18]);

			AddActionButton("ConfigGauge", "btnConfigGaugeConfigAnalogGauge", "Config|Analog|Gauge", string.Empty, (MultiChangedEventHandler)delegates[19]);
			AddActionButton("ConfigGauge", "btnDeleteInstrument", "Delete|Gauge", string.Empty, (MultiChangedEventHandler)delegates[5]);
			AddActionButton("ConfigGauge", "btnConfigGaugeFinish", "Save|Changes", string.Empty, (MultiChangedEventHandler)delegates[21]);
			AddReturnButton("ConfigGauge", "btnConfigGaugeCancel", "Cancel", (MultiChangedEventHandler)delegates[22]);

			_menu.AddPanel("ConfigDialGauge").ShowAlways = true;
			// Scale and the three Color Range buttons each have their own handler, 23 to 26, and
			// the return handler is 27.
			AddActionButton("ConfigDialGauge", "btnConfigDialGaugeScale", "Scale", string.Empty, (MultiChangedEventHandler)delegates[23]);
			AddActionButton("ConfigDialGauge", "btnConfigDialGaugeRange1", "Color Range|1", string.Empty, (MultiChangedEventHandler)delegates[24]);
			AddActionButton("ConfigDialGauge", "btnConfigDialGaugeRange2", "Color Range|2", string.Empty, (MultiChangedEventHandler)delegates[25]);
			AddActionButton("ConfigDialGauge", "btnConfigDialGaugeRange3", "Color Range|3", string.Empty, (MultiChangedEventHandler)delegates[26]);
			AddReturnButton("ConfigDialGauge", "btnConfigDialGaugeReturn", "Return", (MultiChangedEventHandler)delegates[27]);
			
			_menu.AddPanel("ConfigDialGaugeScale").ShowAlways = true;
			AddActionButton("ConfigDialGaugeScale", "btnConfigDialGaugeScaleMinimum", "Scale|Minimum|", string.Empty, (MultiChangedEventHandler)delegates[28]);
			AddActionButton("ConfigDialGaugeScale", "btnConfigDialGaugeScaleMaximum", "Scale|Maximum|", string.Empty, (MultiChangedEventHandler)delegates[29]);
			AddActionButton("ConfigDialGaugeScale", "btnConfigDialGaugeScaleStep", "Scale|Label Step|", string.Empty, (MultiChangedEventHandler)delegates[30]);
			AddReturnButton("ConfigDialGaugeScale", "btnConfigDialGaugeScaleReturn", "Return", (MultiChangedEventHandler)delegates[31]);
			
			_menu.AddPanel("ConfigDialGaugeRange").ShowAlways = true;
			// An on/off button here, where the other panels use toggles or value buttons; its
			// handler is delegates[32].
			AddOnOffButton("ConfigDialGaugeRange", "btnConfigDialGaugeRangeOnOff", "Range|Visible|", (MultiChangedEventHandler)delegates[32]);
			AddActionButton("ConfigDialGaugeRange", "btnConfigDialGaugeRangeMinimum", "Range|Minimum|", string.Empty, (MultiChangedEventHandler)delegates[33]);
			AddActionButton("ConfigDialGaugeRange", "btnConfigDialGaugeRangeMaximum", "Range|Maximum|", string.Empty, (MultiChangedEventHandler)delegates[34]);
					
			// The four colours go to a value button rather than a toggle. The local array is
			// replaced with a new four-item one instead of reusing the two-item gauge-type array.
			menuTextData = new MenuTextDomainDataPair[4];
			menuTextData[0] = new MenuTextDomainDataPair("Red");
			menuTextData[1] = new MenuTextDomainDataPair("Yellow");
			menuTextData[2] = new MenuTextDomainDataPair("Green");
			menuTextData[3] = new MenuTextDomainDataPair("Blue");
			AddValueButton("ConfigDialGaugeRange", "btnConfigDialGaugeRangeColor", "Range|Color|", menuTextData, (MultiChangedEventHandler)delegates[35]);
			
			AddReturnButton("ConfigDialGaugeRange", "btnConfigDialGaugeRangeReturn", "Return", (MultiChangedEventHandler)delegates[36]);
					
			// Runs after every panel is added, so MainPanel is the current panel when the menu is
			// returned.
			_menu.SetCurrentPanel("MainPanel");
			return _menu;
		}
	}
	
	public class HelpMenuController: MenuSubController
	{
		public HelpMenuController(Theme currentTheme): base(currentTheme)
		{}
		
		/// <summary>
		/// Builds five panels and sets no current panel; the highest index read is 14. The same
		/// delegates[4] is wired to the Scroll button of the radar, sounder and NMEA panels, so one
		/// handler serves all three.
		/// </summary>
		public override SoftKeyMenu GetMenu(ArrayList delegates)
		{
			_menu.AddPanel("MainPanel");
			
            // MainPanel reads indices 12 to 14, numbered after the panels below it.
            AddActionButton("MainPanel", "btnMoveUpLevel", "Previous|Level", string.Empty, (MultiChangedEventHandler)delegates[12]);
            AddActionButton("MainPanel", "btnNextTopic", "Next|Topic", string.Empty, (MultiChangedEventHandler)delegates[13]);
            AddActionButton("MainPanel", "btnPreviousTopic", "Previous|Topic", string.Empty, (MultiChangedEventHandler)delegates[14]);
            
            _menu.AddPanel("RadarPanel");
            // Each diagnostics panel follows the same shape (Refresh, shared Scroll, Return), with
            // Refresh and Return taking consecutive indices: 3 and 5, 6 and 7, 8 and 9.
            AddActionButton("RadarPanel", "btnRefreshRadarDiagnostics", "Refresh|Page", string.Empty, (MultiChangedEventHandler)delegates[3]);
            AddActionButton("RadarPanel", "btnRadarScroll", "Scroll", string.Empty, (MultiChangedEventHandler)delegates[4]);
            AddReturnButton("RadarPanel", "btnReturnRadar", "Return", (MultiChangedEventHandler)delegates[5]);
			
			_menu.AddPanel("SounderPanel");
            AddActionButton("SounderPanel", "btnRefreshSounderDiagnostics", "Refresh|Page", string.Empty, (MultiChangedEventHandler)delegates[6]);
            AddActionButton("SounderPanel", "btnSounderScroll", "Scroll", string.Empty, (MultiChangedEventHandler)delegates[4]);
            AddReturnButton("SounderPanel", "btnReturnSounder", "Return", (MultiChangedEventHandler)delegates[7]);
			
			_menu.AddPanel("NMEAPanel");
            AddActionButton("NMEAPanel", "btnRefreshNMEAData", "Refresh|Page", string.Empty, (MultiChangedEventHandler)delegates[8]);
            AddActionButton("NMEAPanel", "btnNMEAScroll", "Scroll", string.Empty, (MultiChangedEventHandler)delegates[4]);
            AddReturnButton("NMEAPanel", "btnReturnNMEA", "Return", (MultiChangedEventHandler)delegates[9]);
			
			_menu.AddPanel("ScrollerPanel");
			
			// ScrollerPanel holds no buttons, only the scroller control. Its two handlers are cast
			// from indices 10 and 11 to the scroller delegate types rather than to button handler
			// types.
			AddNavScrollerControl("ScrollerPanel", (ScrollerValueChangedDelegate)delegates[10], (ScrollerValueChangedCloseDelegate)delegates[11]);			
			
			return _menu;
		}
	}


	public class CmapKeyUnavailableMenuController : MenuSubController
	{
		public CmapKeyUnavailableMenuController(Theme currentTheme): base(currentTheme)
		{}
		
		public override SoftKeyMenu GetMenu(ArrayList delegates)
		{
			_menu.AddPanel("MainPanel");
			
            // The fourth argument here is a non-empty string, where most buttons in this file pass
            // an empty one.
            AddActionButton("MainPanel", "btnRereadChartKey", "Reread|Chart|Key", "CmapKeyUnavailable|RereadChartKey", (MultiChangedEventHandler)delegates[2]);
            AddActionButton("MainPanel", "btnRetryMasterSelection", "Retry|Master|Selection", "CmapKeyUnavailable|RetryMasterSelection", (MultiChangedEventHandler)delegates[0]);
			// IsMaster is checked once, when the menu is built. On a non-master node the menu has
			// two buttons and delegates[1] is never cast. A node that becomes master afterwards
			// sees the third button only after the menu is rebuilt.
			if(NodeConfigHelper.Instance.IsMaster)
				AddActionButton("MainPanel", "btnLaunchCMapChartManager", "Launch|Chart|Manager", "CmapKeyUnavailable|LaunchCMapChartManager", (MultiChangedEventHandler)delegates[1]);
			
			return _menu;
		}
	}

	public class NameInstrumentPanelMenuController: ApplicationDialogMenuSubController
	{
		public NameInstrumentPanelMenuController( Theme currentTheme )
			: base( currentTheme )
		{}

		/// <summary>
		/// Index 0 is OK and index 1 is Cancel. Cancel goes through the same base overload with
		/// (null, true, true) as the new-waypoint dialog.
		/// </summary>
		public override SoftKeyMenu GetDialogMenu(ArrayList delegates,string dialogKey)
		{
            AddActionButton("MainPanel", "btnOK", "Ok", string.Empty, (MultiChangedEventHandler)delegates[0]);
            base.AddActionButton("MainPanel", "btnCancel", "Cancel", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);
			return _menu;
		}
	}

	public class HDMPortableDriveMenuController : ApplicationDialogMenuSubController
	{
        public HDMPortableDriveMenuController(Theme currentTheme) : base(currentTheme)

        {
		}
		
        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {   
			// Four view options go to a value button. Delegates 1 to 6 follow button order and 0
			// is the return handler, so seven entries are needed.
			MenuTextDomainDataPair[] viewByToggle = new MenuTextDomainDataPair[4];
			viewByToggle[0] = new MenuTextDomainDataPair("Album");
			viewByToggle[1] = new MenuTextDomainDataPair("Artist");
			viewByToggle[2] = new MenuTextDomainDataPair("Genre");
			viewByToggle[3] = new MenuTextDomainDataPair("Video");
            AddValueButton("MainPanel", "btnViewBy", "View By", viewByToggle, (MultiChangedEventHandler)delegates[1]);            
            AddActionButton("MainPanel", "btnAddToLibrary", "Add|To|Library", "", (MultiChangedEventHandler)delegates[2]);
            AddActionButton("MainPanel", "btnAddToPortable", "Add|To|Portable", "", (MultiChangedEventHandler)delegates[3]);
            AddActionButton("MainPanel", "btnSynchronise", "Synchronise", "", (MultiChangedEventHandler)delegates[4]);
            AddActionButton("MainPanel", "btnDeleteSelected", "Delete|Selected", "", (MultiChangedEventHandler)delegates[5]);
            AddActionButton("MainPanel", "btnDeleteAll", "Delete|All", "", (MultiChangedEventHandler)delegates[6]);
            AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);
            return _menu;
        }
	}

	public class HDMModifyVideoFile: ApplicationDialogMenuSubController 
	{
        public HDMModifyVideoFile(Theme currentTheme) : base(currentTheme)
        {
		}
		
        /// <summary>
        /// Needs two delegates: 0 for return and 1 for Delete.
        /// </summary>
        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {
            AddActionButton("MainPanel", "btnDelete", "Delete", "", (MultiChangedEventHandler)delegates[1]);            
            AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);
			return _menu;			
		}
	}

	public class AlarmLogMenuController : MenuSubController
	{
		public AlarmLogMenuController( Theme currentTheme )
			: base( currentTheme )
		{}

		/// <summary>
		/// Unlike the other GetMenu overrides here, this one also sets Visible, selects MainPanel
		/// and copies _currentTheme onto the menu before returning it. The six handlers are read in
		/// button order from index 0.
		/// </summary>
		public override SoftKeyMenu GetMenu(ArrayList delegates)
		{
			_menu.AddPanel( "MainPanel" );

            AddActionButton("MainPanel", "btnAcknowledge", "Acknowledge", "", (MultiChangedEventHandler)delegates[0]);

            AddActionButton("MainPanel", "btnAcknowledgeAll", "Acknowledge|All", "", (MultiChangedEventHandler)delegates[1]);

			MenuTextDomainDataPair[] menuTextData = null;
			
            menuTextData = new MenuTextDomainDataPair[2];
			menuTextData[0] = new MenuTextDomainDataPair("All");
			menuTextData[1] = new MenuTextDomainDataPair("New");
            // A two-value toggle, All and New, on delegates[2].
            AddToggleButton("MainPanel", "btnShow", "Show|", menuTextData, (MultiChangedEventHandler)delegates[2]);

            AddActionButton("MainPanel", "btnSetAnchorAlarm", "Set|Anchor|Alarm", "", (MultiChangedEventHandler)delegates[3]);

            AddActionButton("MainPanel", "btnGotoEditAlarmsPanel", "Edit|Alarms", "", (MultiChangedEventHandler)delegates[4]);

			AddReturnButton("MainPanel", "btnReturn", "Return", (MultiChangedEventHandler)delegates[5]);
					
			_menu.Visible = true;
			_menu.SetCurrentPanel( "MainPanel" );

			_menu.CurrentTheme = _currentTheme;

			return _menu;
		}
	}
}
