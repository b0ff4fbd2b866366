/*
 * Builds the whole charting soft-key menu in one pass: GetMenu adds a series of named panels to
 * the inherited _menu, fills each with buttons and text labels, and returns that same menu object.
 * Every button's behaviour comes from the caller's ArrayList, read by fixed index and cast to the
 * handler type that button needs. The caller must therefore order its delegates to match the
 * indices used here. Sizes, fonts and label locations come from the theme given to the
 * constructor, and label text comes from LT.Get. One application setting decides whether the radar
 * settings panel gets its three MARPA buttons.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.SharedLocalModules;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
    /// <summary>
    /// MenuController specific to the Charting softkey menu.
    /// </summary>
    public class ChartingMenuController : MenuSubController
    {
        /// <summary>
        /// Only forwards the theme to the base class. GetMenu later reads sizes, fonts and
        /// locations through the inherited _currentTheme field.
        /// </summary>
        public ChartingMenuController(Theme currentTheme)
            : base(currentTheme)
        {
        }

        /// <summary>
        /// Generates and returns the Charting Menu.
        /// </summary>
        /// <param name="delegates">The arraylist of action delegates to attach to the buttons.</param>
        public override SoftKeyMenu GetMenu(ArrayList delegates)
        {
            // menuTextDataPairs and text are scratch variables, reused for each value list and
            // each translated label below. Every use assigns them before reading them. The
            // delegates list must hold at least 136 entries, because the highest index read is
            // 135. Each entry must be of the type it is cast to, so a wrong type throws
            // InvalidCastException while the menu is being built, not later when a button is
            // pressed.
            MenuTextDomainDataPair[] menuTextDataPairs = null;
            string text = string.Empty;

            // Convert.ToByte turns a missing key (null) into 0, which leaves the MARPA buttons
            // out. A value that is not a whole number from 0 to 255 throws FormatException or
            // OverflowException, and the whole menu is then not built. Only the value 1 adds the
            // buttons; any other number, such as 2, leaves them out.
            Byte radarMARPAEnabled = Convert.ToByte(ConfigurationManager.AppSettings["RadarMARPAEnabled"]);

            // Fetched once and shared by every small label placed at a theme location. Labels that
            // span the full menu width take their size from _menu instead.
            Size smallPanelSize = _currentTheme.GetSize(ThemeSize.SmallPanelSize);
            // This one theme font goes to every label built below, except the acquire-target
            // label, which creates its own.
            Font smallBtnHeaderFontBlack = _currentTheme.GetFont("BtnTextFontMainDefault");

            /* **************************************************
             *  Context Menu
             * ************************************************** */
            _menu.AddPanel("EmptyPanel");
            /* ************************************
             *  Context Menu A
             * ************************************ */
            _menu.AddPanel("ContextMenuAPanel");
            // The panel named "EmptyPanel" just above gets no buttons or controls here. Panels are
            // addressed by plain string names, so renaming one means changing its AddPanel call
            // and every button and AddControl call that repeats the same string.
            AddActionButton("ContextMenuAPanel", "btnGoToWaypoint", "GoTo|Waypoint", string.Empty, (MultiChangedEventHandler)delegates[33], null, false);
            AddActionButton("ContextMenuAPanel", "btnMoveWaypoint", "Move|Waypoint", string.Empty, (MultiChangedEventHandler)delegates[34], null, false);
            AddActionButton("ContextMenuAPanel", "btnHideWaypoint", "Hide|Waypoint", string.Empty, (MultiChangedEventHandler)delegates[35], null, false);
            AddActionButton("ContextMenuAPanel", "btnDeleteWaypoint", "Delete|Waypoint", string.Empty, (MultiChangedEventHandler)delegates[36], null, false);
            AddActionButton("ContextMenuAPanel", "btnWaypointDetails", "Waypoint|Details", string.Empty, (MultiChangedEventHandler)delegates[37], null, false);
            // The warning-zone button reuses delegate 47 in both context menus A and B, so both
            // panels call the same list entry.
            AddActionButton("ContextMenuAPanel", "btnWarningZone", "Adjust|Warning|Zone", string.Empty, (MultiChangedEventHandler)delegates[47], null, false);
            // Return buttons use the AddActionButton overload with an extra trailing boolean.
            // Context menu A's return is wired to delegate 38 rather than to the delegate 1 shared
            // by most later panels.
            base.AddActionButton("ContextMenuAPanel", "btnContextMenuAPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[38], null, true, true);

            /* ************************************
             *  Context Menu B
             * ************************************ */

            _menu.AddPanel("ContextMenuBPanel");
            // Panel B shares entries with panel C: Edit Route uses delegate 40 and Route Details
            // uses 44 in both, and both returns use delegate 45.
            AddActionButton("ContextMenuBPanel", "btnFollowRouteFromHere", "Follow|Route|From Here", string.Empty, (MultiChangedEventHandler)delegates[39], null, false);
            AddActionButton("ContextMenuBPanel", "btnEditRoute", "Edit|Route", string.Empty, (MultiChangedEventHandler)delegates[40], null, false);
            // Index 41 is skipped here and used by Hide Route in panel C. The order of the
            // delegate list does not follow the order of buttons on screen.
            AddActionButton("ContextMenuBPanel", "btnRemoveWaypoint", "Remove|Waypoint", string.Empty, (MultiChangedEventHandler)delegates[42], null, false);
            AddActionButton("ContextMenuBPanel", "btnWaypointDetails", "Waypoint|Details", string.Empty, (MultiChangedEventHandler)delegates[43], null, false);
            AddActionButton("ContextMenuBPanel", "btnRouteDetails", "Route|Details", string.Empty, (MultiChangedEventHandler)delegates[44], null, false);
            AddActionButton("ContextMenuBPanel", "btnWarningZone", "Adjust|Warning|Zone", string.Empty, (MultiChangedEventHandler)delegates[47], null, false);
            base.AddActionButton("ContextMenuBPanel", "btnContextMenuBPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[45], null, true, true);

            /* ************************************
             *  Context Menu C
             * ************************************ */

            _menu.AddPanel("ContextMenuCPanel");
			// Follow Route here uses delegate 46, a different list entry from the 61 used by the
			// Follow Route button on the GoTo panel.
			AddActionButton("ContextMenuCPanel", "btnFollowRoute", "Follow|Route", string.Empty, (MultiChangedEventHandler)delegates[46], null, false);
            AddActionButton("ContextMenuCPanel", "btnEditRoute", "Edit|Route", string.Empty, (MultiChangedEventHandler)delegates[40], null, false);
            AddActionButton("ContextMenuCPanel", "btnHideRoute", "Hide|Route", string.Empty, (MultiChangedEventHandler)delegates[41], null, false);
            // Reverse Route here takes delegate 49, while the button with the same caption on the
            // GoTo active panel takes 66.
            AddActionButton("ContextMenuCPanel", "btnReverseRoute", "Reverse|Route", string.Empty, (MultiChangedEventHandler)delegates[49], null, false);
            AddActionButton("ContextMenuCPanel", "btnDeleteRoute", "Delete|Route", string.Empty, (MultiChangedEventHandler)delegates[50], null, false);
            AddActionButton("ContextMenuCPanel", "btnRouteDetails", "Route|Details", string.Empty, (MultiChangedEventHandler)delegates[44], null, false);
            base.AddActionButton("ContextMenuCPanel", "btnContextMenuCPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[45], null, true, true);

            /* ************************************
             *  Context Menu D
             * ************************************ */

            _menu.AddPanel("ContextMenuDPanel");
            // Panel D's return uses delegate 58, its own entry, rather than the 45 shared by
            // panels B and C.
            AddActionButton("ContextMenuDPanel", "btnGoToHere", "GoTo|Here", string.Empty, (MultiChangedEventHandler)delegates[53], null, false);
            AddActionButton("ContextMenuDPanel", "btnCreateWaypointHere", "Create|Waypoint|Here", string.Empty, (MultiChangedEventHandler)delegates[54], null, false);
            AddActionButton("ContextMenuDPanel", "btnCreateRoute", "Create|Route", string.Empty, (MultiChangedEventHandler)delegates[55], null, false);
            // Unlike action buttons, on/off buttons take no string.Empty argument and no boolean
            // flags. Their only extra input is the name string after the null, here "ObjectInfo".
            // Every on/off caption in this method ends with '|'.
            AddOnOffButton("ContextMenuDPanel", "btnObjectInfo", "Object|Info|", (MultiChangedEventHandler)delegates[56], null, "ObjectInfo");
            AddActionButton("ContextMenuDPanel", "btnQueryChart", "Query|Chart", string.Empty, (MultiChangedEventHandler)delegates[57], null, false);
            base.AddActionButton("ContextMenuDPanel", "btnContextMenuDPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[58], null, true, true);

            /* ************************************
             *  Context Menu E to handle AIS objects
             * ************************************ */

            _menu.AddPanel("ContextMenuEPanel");
            // The AIS delegates are not in button order: details use 132, the list 134, safety
            // messages 135 and return 133. Index 135 is the highest read anywhere in GetMenu, so
            // the delegates list must hold at least 136 entries.
            AddActionButton("ContextMenuEPanel", "btnAISDetails", "AIS object|Details", string.Empty, (MultiChangedEventHandler)delegates[132], null, false);
            AddActionButton("ContextMenuEPanel", "btnAISList", "AIS|List", string.Empty, (MultiChangedEventHandler)delegates[134], null, false);
            AddActionButton("ContextMenuEPanel", "btnAISSafetyMsgs", "AIS|Safety Msgs", string.Empty, (MultiChangedEventHandler)delegates[135], null, false);
            base.AddActionButton("ContextMenuEPanel", "btnContextMenuDPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[133], null, true, true);


            /* ************************************
             *  Main Panel
             * ************************************ */
            _menu.AddPanel("MainPanel");

            // A new array is created here. Reassigning menuTextDataPairs later for the settings
            // panel therefore leaves the array already handed to the chart-view button unchanged.
            menuTextDataPairs = new MenuTextDomainDataPair[] {
                new MenuTextDomainDataPair("Ch.Planning"), 
                new MenuTextDomainDataPair("Ch.Underway"),
                new MenuTextDomainDataPair("Ch.Fishing"), 
                new MenuTextDomainDataPair("Ch.Anchored"), 
				new MenuTextDomainDataPair("Ch.Unshared") 
                };
            // Unlike the Chart Orientation and Chart Detail value buttons, this call passes no
            // final name string and uses the six-argument form of AddValueButton.
            AddValueButton("MainPanel", "btnChartView", "Chart|View|", menuTextDataPairs, (MultiChangedEventHandler)delegates[14], null);

            // Show Vessel is an on/off button on delegate 15 with the name "ShowBoat"; the
            // chart-view button before it uses 14.
            AddOnOffButton("MainPanel", "btnShowBoat", "Show|Vessel|", (MultiChangedEventHandler)delegates[15], null, "ShowBoat");

            // These five buttons use delegates 2, 3, 11, 10 and 4. Only the name and caption are
            // set here, so what each button does is left entirely to those handlers.
            AddActionButton("MainPanel", "btnGoToGoToPanel", "GoTo", string.Empty, (MultiChangedEventHandler)delegates[2], null, false);
            AddActionButton("MainPanel", "btnGoToWaypointsRoutesTracksPanel", "Waypoints|Routes|& Tracks", string.Empty, (MultiChangedEventHandler)delegates[3], null, false);

            AddActionButton("MainPanel", "btnGoToOverlaysPanel", "Chart|Overlays", string.Empty, (MultiChangedEventHandler)delegates[11], null, false);
            AddActionButton("MainPanel", "btnGoToDistancePanel", "Distance", string.Empty, (MultiChangedEventHandler)delegates[10], null, false);
            AddActionButton("MainPanel", "btnGoToSettingsPanel", "Settings", string.Empty, (MultiChangedEventHandler)delegates[4], null, false);

            /* ************************************
             *  EditLockPanel
             * ************************************ */
            _menu.AddPanel("EditLockMessage");

            // The edit-lock panel shows a translated message above its return button instead of
            // action buttons. The label spans the full menu width and half its height, and is
            // centred vertically. With a menu 75 high, the height is (int)37.5 = 37 and the top is
            // (int)((75 - 37) * 0.5) = 19.
            Label lblMessageText = new Label();
            lblMessageText.Name = "lblMessageText";
            // Width and height are read from _menu once, when GetMenu runs. No Anchor or Dock is
            // set, so the label keeps this size if the menu is resized later.
            lblMessageText.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
            lblMessageText.Location = new Point(0, (int)((_menu.Height - lblMessageText.Height) * 0.5));
            lblMessageText.BackColor = Color.Black;
            lblMessageText.ForeColor = Color.White;
            lblMessageText.BorderStyle = BorderStyle.None;
            lblMessageText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblMessageText.Font = smallBtnHeaderFontBlack;
            // Replace is called directly on what LT.Get returns, so LT.Get must return a non-null
            // string. Each '|' in the translated text becomes a line break, the same separator the
            // button captions use.
            text = LT.Get("_panelEditLockMessage");
            lblMessageText.Text = text.Replace('|', '\n');
            _menu.AddControl("EditLockMessage", lblMessageText);

            // The edit-lock return uses delegate 1, the same entry as most later Return buttons.
            base.AddActionButton("EditLockMessage", "btnReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  GoTo Panel
             * ************************************ */
            _menu.AddPanel("GoToNoActivePanel");

            // GoTo Cursor uses delegate 9, while the cancel button on the GoTo cursor panel
            // further down uses 26. Which of the two GoTo panels is shown is not decided in this
            // method.
            AddActionButton("GoToNoActivePanel", "btnGoToGoToCursorPanel", "GoTo|Cursor", string.Empty, (MultiChangedEventHandler)delegates[9], null, false);

            // GoTo Waypoint here uses delegate 59, separate from the 33 used by context menu A's
            // button with the same caption.
            AddActionButton("GoToNoActivePanel", "btnGoToWaypoint", "GoTo|Waypoint", string.Empty, (MultiChangedEventHandler)delegates[59], null, false);

            // GoTo Position uses delegate 60 on this panel.
            AddActionButton("GoToNoActivePanel", "btnGoToLatLong", "GoTo|Position", string.Empty, (MultiChangedEventHandler)delegates[60], null, false);

            AddActionButton("GoToNoActivePanel", "btnFollowRoute", "Follow|Route", string.Empty, (MultiChangedEventHandler)delegates[61], null, false);
            // Create Route uses delegate 7 on this panel, on the active GoTo panel and on the
            // waypoints panel, so all three buttons share one list entry.
            AddActionButton("GoToNoActivePanel", "btnCreateRoute", "Create|Route", string.Empty, (MultiChangedEventHandler)delegates[7], null, false);

            base.AddActionButton("GoToNoActivePanel", "btnGoToNoActivePanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  GoTo Active Panel
             * ************************************ */
            _menu.AddPanel("GoToActivePanel");
            // Cancel, next, previous, reset and reverse take the consecutive delegates 62 to 66.
            // Create Route again reuses 7.
            AddActionButton("GoToActivePanel", "btnCancelFollowRoute", "Cancel|Follow|Route", string.Empty, (MultiChangedEventHandler)delegates[62], null, false);
            AddActionButton("GoToActivePanel", "btnNextWaypoint", "Next|Waypoint", string.Empty, (MultiChangedEventHandler)delegates[63], null, false);
            AddActionButton("GoToActivePanel", "btnPreviousWaypoint", "Previous|Waypoint", string.Empty, (MultiChangedEventHandler)delegates[64], null, false);
            AddActionButton("GoToActivePanel", "btnResetXTE", "Reset|XTE", string.Empty, (MultiChangedEventHandler)delegates[65], null, false);
            AddActionButton("GoToActivePanel", "btnReverseRoute", "Reverse|Route", string.Empty, (MultiChangedEventHandler)delegates[66], null, false);
            AddActionButton("GoToActivePanel", "btnCreateRoute", "Create|Route", string.Empty, (MultiChangedEventHandler)delegates[7], null, false);
            base.AddActionButton("GoToActivePanel", "btnGoToActivePanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  Waypoints, Routes & Tracks Panel
             * ************************************ */
            _menu.AddPanel("WaypointsRoutesTracksPanel");
            // Create Route is the first button on this panel as well. The route, waypoint and
            // track libraries use delegates 69, 71 and 72.
            AddActionButton("WaypointsRoutesTracksPanel", "btnCreateRoute", "Create|Route", string.Empty, (MultiChangedEventHandler)delegates[7], null, false);
            AddActionButton("WaypointsRoutesTracksPanel", "btnShowRoutesLibrary", "Route|Library", string.Empty, (MultiChangedEventHandler)delegates[69], null, false);
            // Creating a waypoint at the cursor uses delegate 6. The create-waypoint message panel
            // further down returns through delegate 88.
            AddActionButton("WaypointsRoutesTracksPanel", "btnCreateWaypointAtCursor", "Create|Waypoint|At Cursor", string.Empty, (MultiChangedEventHandler)delegates[6], null, false);
            AddActionButton("WaypointsRoutesTracksPanel", "btnShowWaypointsLibrary", "Waypoint|Library", string.Empty, (MultiChangedEventHandler)delegates[71], null, false);
            AddOnOffButton("WaypointsRoutesTracksPanel", "btnShowTracks", "Show|Tracks|", (MultiChangedEventHandler)delegates[73], null, "ShowTrack");
            // The tracks on/off button above uses delegate 73, while the track library here uses
            // 72.
            AddActionButton("WaypointsRoutesTracksPanel", "btnShowTracksLibrary", "Track|Library", string.Empty, (MultiChangedEventHandler)delegates[72], null, false);
            base.AddActionButton("WaypointsRoutesTracksPanel", "btnWaypointsRoutesTracksPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  Settings Panel
             * ************************************ */
            _menu.AddPanel("SettingsPanel");

            // VesselOffsetEnum.True.ToString() yields the member name "True", so each pair carries
            // the enum name rather than a translated caption. Renaming an enum member changes the
            // string passed here.
            menuTextDataPairs = new MenuTextDomainDataPair[] {
                new MenuTextDomainDataPair(VesselOffsetEnum.True.ToString()), 
                new MenuTextDomainDataPair(VesselOffsetEnum.Relative.ToString())
            };
            AddToggleButton("SettingsPanel", "btnVesselOffset", "Vessel|Offset|", menuTextDataPairs, (MultiChangedEventHandler)delegates[16], null, "VesselOffset");

            // Orientation is written with its full namespace because System.Windows.Forms,
            // imported above, also defines an Orientation type, and the short name would be
            // ambiguous.
            menuTextDataPairs = new MenuTextDomainDataPair[] {
                new MenuTextDomainDataPair(Torrimex.Navsuite.SharedLocalModules.Orientation.NorthUp.ToString()), 
                new MenuTextDomainDataPair(Torrimex.Navsuite.SharedLocalModules.Orientation.CourseUp.ToString()), 
                new MenuTextDomainDataPair(Torrimex.Navsuite.SharedLocalModules.Orientation.HeadingUp.ToString())
            };
            // Unlike the Chart View button, this value button passes a final name, "Orientation",
            // as its seventh argument.
            AddValueButton(
                "SettingsPanel",
                "btnChartOrientation",
                "Chart|Orientation|",
                menuTextDataPairs,
                (MultiChangedEventHandler)delegates[17],
                null,
                "Orientation");

            AddOnOffButton("SettingsPanel", "btnGuardZone", "Guard|Zone|", (MultiChangedEventHandler)delegates[18], null, "GuardZone");
            AddOnOffButton("SettingsPanel", "btnShowPredictor", "Predictor|Line|", (MultiChangedEventHandler)delegates[19], null, "PredictorLine");
            // These pairs use the two-argument constructor: a fixed caption string ("Boat",
            // "Compass") plus the member name from VesselGraphics.
            menuTextDataPairs = new MenuTextDomainDataPair[] {
                new MenuTextDomainDataPair("Boat", VesselGraphics.Boat.ToString()), 
                new MenuTextDomainDataPair("Compass", VesselGraphics.Compass.ToString())
            };
            // The vessel symbol toggle receives this two-pair list, together with delegate 20 and
            // the name "VesselGraphics".
            AddToggleButton("SettingsPanel", "btnBoatSymbol", "Vessel|Symbol|", menuTextDataPairs, (MultiChangedEventHandler)delegates[20], null, "VesselGraphics");
            // Chart Presentation uses delegate 5 and is the only action button on the settings
            // panel apart from Return.
            AddActionButton("SettingsPanel", "btnChartDetail", "Chart|Presentation", string.Empty, (MultiChangedEventHandler)delegates[5], null, false);
            base.AddActionButton("SettingsPanel", "btnSettingsPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  Chart Detail Panel
             * ************************************ */
            _menu.AddPanel("ChartDetailPanel");
            menuTextDataPairs = new MenuTextDomainDataPair[] {
                new MenuTextDomainDataPair(ChartDetail.Basic.ToString()), 
                new MenuTextDomainDataPair(ChartDetail.Standard.ToString()), 
                new MenuTextDomainDataPair(ChartDetail.Detailed.ToString())
            };
            // The array lists Basic, Standard and Detailed by their enum member names, in the
            // order written here. It is handed over with delegate 21 and the name "ChartDetail".
            AddValueButton("ChartDetailPanel", "btnChartDetail", "Chart|Detail|", menuTextDataPairs, (MultiChangedEventHandler)delegates[21], null, "ChartDetail");
            // This is the only on/off button given two names joined by ';' as its final string.
            // This method passes the string on unchanged.
            AddOnOffButton("ChartDetailPanel", "btnShadeSafeDepths", "Shade Safe|Depths|", (MultiChangedEventHandler)delegates[22], null, "TwoShades;SafeContour");
            AddOnOffButton("ChartDetailPanel", "btnSafeSoundings", "Safe|Soundings|", (MultiChangedEventHandler)delegates[112], null, "SafeSoundings");
            AddOnOffButton("ChartDetailPanel", "btnLightSectors", "Light|Sectors|", (MultiChangedEventHandler)delegates[25], null, "LightSectorsOn");
            // Other Chart Settings uses delegate 75. Safe soundings above uses 112, and chart text
            // on the next panel uses 113.
            AddActionButton("ChartDetailPanel", "btnOtherChartSettings", "Other|Chart|Settings", string.Empty, (MultiChangedEventHandler)delegates[75], null, false);
            base.AddActionButton("ChartDetailPanel", "btnChartDetailPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  Other Settings Panel
             * ************************************ */
            _menu.AddPanel("OtherSettingsPanel");
            AddOnOffButton("OtherSettingsPanel", "btnChartText", "Chart Text|", (MultiChangedEventHandler)delegates[113], null, "ChartText");
            AddOnOffButton("OtherSettingsPanel", "btnChartBoundary", "Chart|Boundary|", (MultiChangedEventHandler)delegates[23], null, "ShowMapBoundaries");
            AddOnOffButton("OtherSettingsPanel", "btnLatLongGrid", "Lat/Long|Grid|", (MultiChangedEventHandler)delegates[24], null, "LatLonGrid");
            // This panel closes through AddReturnButton, which takes the name, caption, handler
            // and null, but no string.Empty and no booleans. Its button name is the same as the
            // settings panel's return name.
            AddReturnButton("OtherSettingsPanel", "btnSettingsPanelReturn", "Return", (MultiChangedEventHandler)delegates[1], null);

            /* ************************************
             *  Create Waypoint At Cursor Panel
             * ************************************ */
            _menu.AddPanel("CreateWaypointPanel");

            // Another full-width, half-height message label, centred the same way. With a menu 120
            // high it is 60 high and starts at y = 30.
            Label lblCreateWaypointPanelText = new Label();
            lblCreateWaypointPanelText.Name = "lblCreateWaypointPanelText";
            lblCreateWaypointPanelText.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
            lblCreateWaypointPanelText.Location = new Point(0, (int)((_menu.Height - lblCreateWaypointPanelText.Height) * 0.5));
            lblCreateWaypointPanelText.BackColor = Color.Black;
            lblCreateWaypointPanelText.ForeColor = Color.White;
            lblCreateWaypointPanelText.BorderStyle = BorderStyle.None;
            lblCreateWaypointPanelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCreateWaypointPanelText.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_panelTextCreateWaypoint");
            lblCreateWaypointPanelText.Text = text.Replace('|', '\n');
            _menu.AddControl("CreateWaypointPanel", lblCreateWaypointPanelText);

            // This return uses delegate 88 rather than the shared delegate 1.
            base.AddActionButton("CreateWaypointPanel", "btnCreateWaypointPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[88], null, true, true);

            /* ************************************
             *  Create Route Panel
             * ************************************ */
            _menu.AddPanel("CreateRoutePanel").ShowAlways = true;

            // The statement above sets ShowAlways on the panel object that AddPanel returns. Only
            // this panel and the edit-route, warning-zone and distance panels set it. Every
            // waypoint edit-mode button on this panel and the edit-route panel shares delegate 30.
            // The buttons differ only in the final string, such as "WaypointEditMode.End".
            AddOnOffButton("CreateRoutePanel", "btnAddWaypointToEnd", "Add Waypoint|To End|", (MultiChangedEventHandler)delegates[30], null, "WaypointEditMode.End", true);
            AddOnOffButton("CreateRoutePanel", "btnAddWaypointToBeginning", "Add Waypoint|To Beginning|", (MultiChangedEventHandler)delegates[30], null, "WaypointEditMode.Beginning", true);
            // Edit Route on this panel uses delegate 8, unlike the 40 used on context menus B and
            // C. Add Waypoint From List uses 76.
            AddActionButton("CreateRoutePanel", "btnEditRoute", "Edit|Route", string.Empty, (MultiChangedEventHandler)delegates[8], null, false);
            AddActionButton("CreateRoutePanel", "btnAddWaypointFromList", "Add|Waypoint|From List", string.Empty, (MultiChangedEventHandler)delegates[76], null, false);
            
            // Share Waypoints uses delegate 29 and the name "Snap" on both route panels.
            AddOnOffButton("CreateRoutePanel", "btnSnapWaypoints", "Share|Waypoints|", (MultiChangedEventHandler)delegates[29], null, "Snap");

            // Unlike the full-width labels, this one takes the theme's small panel size and the
            // S1P9 location, so its size and place come from the theme rather than from the menu's
            // dimensions. Its starting text is the translation of "_panelTextCreateRoute_End";
            // nothing in this method changes it when another mode is picked.
            Label lblCreateRoutePanelText = new Label();
            lblCreateRoutePanelText.Name = "lblCreateRoutePanelText";
            lblCreateRoutePanelText.Size = smallPanelSize;
            lblCreateRoutePanelText.Location = _currentTheme.GetLocation(ThemeLocation.S1P9);
            lblCreateRoutePanelText.BackColor = Color.Black;
            lblCreateRoutePanelText.ForeColor = Color.White;
            lblCreateRoutePanelText.BorderStyle = BorderStyle.None;
            lblCreateRoutePanelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCreateRoutePanelText.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_panelTextCreateRoute_End");
            lblCreateRoutePanelText.Text = text.Replace('|', '\n');
            _menu.AddControl("CreateRoutePanel", lblCreateRoutePanelText);

            // The create-route panel closes with Finish on delegate 31, while the edit-route
            // Finish uses 32.
            base.AddActionButton("CreateRoutePanel", "btnCreateRoutePanel", "Finish", string.Empty, (MultiChangedEventHandler)delegates[31], null, true, true);

            /* ************************************
             *  Edit Route Panel
             * ************************************ */
            _menu.AddPanel("EditRoutePanel").ShowAlways = true;


            // These are the same add-to-end and add-to-beginning buttons as on the create-route
            // panel, plus insert, move and remove. All five pass delegate 30 and a trailing true,
            // and differ only in their WaypointEditMode string.
            AddOnOffButton("EditRoutePanel", "btnAddWaypointToEnd", "Add Waypoint|To End|", (MultiChangedEventHandler)delegates[30], null, "WaypointEditMode.End", true);
            AddOnOffButton("EditRoutePanel", "btnAddWaypointToBeginning", "Add Waypoint|To Beginning|", (MultiChangedEventHandler)delegates[30], null, "WaypointEditMode.Beginning", true);
            AddOnOffButton("EditRoutePanel", "btnInsertWaypoint", "Insert|Waypoint|", (MultiChangedEventHandler)delegates[30], null, "WaypointEditMode.Insert", true);
            AddOnOffButton("EditRoutePanel", "btnMoveWaypoint", "Move|Waypoint|", (MultiChangedEventHandler)delegates[30], null, "WaypointEditMode.Move", true);
            AddOnOffButton("EditRoutePanel", "btnRemoveWaypoint", "Remove|Waypoint|", (MultiChangedEventHandler)delegates[30], null, "WaypointEditMode.Remove", true);
            AddOnOffButton("EditRoutePanel", "btnSnapWaypoints", "Share|Waypoints|", (MultiChangedEventHandler)delegates[29], null, "Snap");
            base.AddActionButton("EditRoutePanel", "btnEditRoutePanelFinish", "Finish", string.Empty, (MultiChangedEventHandler)delegates[32], null, true, true);

            /* ************************************
             *  GoTo Cursor Panel
             * ************************************ */
            _menu.AddPanel("GoToCursorPanel");

            // The centring arithmetic is repeated for each full-width label rather than shared. A
            // change to the half-height rule must be made separately here, on the edit-lock label
            // and on the create-waypoint label.
            Label lblGoToCursorPanelText = new Label();
            lblGoToCursorPanelText.Name = "lblGoToCursorPanelText";
            lblGoToCursorPanelText.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
            lblGoToCursorPanelText.Location = new Point(0, (int)((_menu.Height - lblGoToCursorPanelText.Height) * 0.5));
            lblGoToCursorPanelText.BackColor = Color.Black;
            lblGoToCursorPanelText.ForeColor = Color.White;
            lblGoToCursorPanelText.BorderStyle = BorderStyle.None;
            lblGoToCursorPanelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblGoToCursorPanelText.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_panelTextGoToCursor");
            lblGoToCursorPanelText.Text = text.Replace('|', '\n');
            _menu.AddControl("GoToCursorPanel", lblGoToCursorPanelText);

            // Cancel, wired to delegate 26, is this panel's only button.
            base.AddActionButton("GoToCursorPanel", "btnGoToCursorPanelCancel", "Cancel", string.Empty, (MultiChangedEventHandler)delegates[26], null, true, true);

            /* ************************************
             *  Warning zone Panel
             * ************************************ */
            _menu.AddPanel("WarningZonePanel").ShowAlways = true;

            // Cancel is added first on this panel, using an overload that takes 0 and true in
            // place of the two booleans. Finish is added last with true, false. This is the only
            // panel that ends with that pair.
            base.AddActionButton("WarningZonePanel", "btnCancel", "Cancel", string.Empty, (MultiChangedEventHandler)delegates[48], null, 0, true);
            // Remove Warning Zone uses delegate 51, Cancel 48 and Finish 52. These sit next to the
            // 47 used by the Adjust Warning Zone buttons on context menus A and B.
            AddActionButton("WarningZonePanel", "btnRemove", "Remove|Warning|Zone", string.Empty, (MultiChangedEventHandler)delegates[51], null, false);
            // This label is 30% of the menu height instead of half, and is centred the same way.
            // For a height of 100 it is 30 high at y = 35.
            Label lblRadius = new Label();
            lblRadius.Name = "lblRadius";
            lblRadius.Size = new Size(_menu.Width, (int)(_menu.Height * 0.3));
            lblRadius.Location = new Point(0, (int)((_menu.Height - lblRadius.Height) * 0.5));
            lblRadius.BackColor = Color.Black;
            lblRadius.ForeColor = Color.White;
            lblRadius.BorderStyle = BorderStyle.None;
            lblRadius.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblRadius.Font = smallBtnHeaderFontBlack;
            // The key passed to LT.Get here is the plain text "Radius:", not an
            // underscore-prefixed key like the other labels use.
            text = LT.Get("Radius:");
            lblRadius.Text = text.Replace('|', '\n');
            _menu.AddControl("WarningZonePanel", lblRadius);
            // Finish on delegate 52 is added last, after the radius label.
            base.AddActionButton("WarningZonePanel", "btnFinish", "Finish", string.Empty, (MultiChangedEventHandler)delegates[52], null, true, false);

            /* ************************************
             *  Distance Panel
             * ************************************ */
            _menu.AddPanel("DistancePanel").ShowAlways = true;

            // The two range-and-bearing modes. The toggle below gets them with delegate 77 and the
            // name "RangeBearingMode".
            menuTextDataPairs = new MenuTextDomainDataPair[] {
                new MenuTextDomainDataPair("From Boat"), 
                new MenuTextDomainDataPair("Point to Point")
                };

            AddToggleButton("DistancePanel", "btnRangeBearing", "Range &|Bearing|", menuTextDataPairs, (MultiChangedEventHandler)delegates[77], null, "RangeBearingMode");
            
            // The distance panel carries five small labels at the theme locations S1P5 to S1P9,
            // added in slot order, all at the shared small size. The first one starts with the
            // from-boat text, which matches the first entry of the toggle's list.
            Label lblDistancePanelText = new Label();
            lblDistancePanelText.Name = "lblDistancePanelText";
            lblDistancePanelText.Size = smallPanelSize;
            lblDistancePanelText.Location = _currentTheme.GetLocation(ThemeLocation.S1P5);
            lblDistancePanelText.BackColor = Color.Black;
            lblDistancePanelText.ForeColor = Color.White;
            lblDistancePanelText.BorderStyle = BorderStyle.None;
            lblDistancePanelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblDistancePanelText.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_panelTextDistance_FromBoat");
            lblDistancePanelText.Text = text.Replace('|', '\n');
            _menu.AddControl("DistancePanel", lblDistancePanelText);

            Label lblRangeText = new Label();
            lblRangeText.Name = "lblRangeText";
            lblRangeText.Size = smallPanelSize;
            lblRangeText.Location = _currentTheme.GetLocation(ThemeLocation.S1P6);
            lblRangeText.BackColor = Color.Black;
            lblRangeText.ForeColor = Color.White;
            lblRangeText.BorderStyle = BorderStyle.None;
            lblRangeText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblRangeText.Font = smallBtnHeaderFontBlack;
            // Range, bearing-to, bearing-from and time labels follow the same pattern; only the
            // name, location and LT.Get key change.
            text = LT.Get("_panelTextDistance_Range");
            lblRangeText.Text = text.Replace('|', '\n');
            _menu.AddControl("DistancePanel", lblRangeText);

            Label lblBearingToText = new Label();
            lblBearingToText.Name = "lblBearingToText";
            lblBearingToText.Size = smallPanelSize;
            lblBearingToText.Location = _currentTheme.GetLocation(ThemeLocation.S1P7);
            lblBearingToText.BackColor = Color.Black;
            lblBearingToText.ForeColor = Color.White;
            lblBearingToText.BorderStyle = BorderStyle.None;
            lblBearingToText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBearingToText.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_panelTextDistance_BearingTo");
            lblBearingToText.Text = text.Replace('|', '\n');
            _menu.AddControl("DistancePanel", lblBearingToText);

            Label lblBearingFromText = new Label();
            lblBearingFromText.Name = "lblBearingFromText";
            lblBearingFromText.Size = smallPanelSize;
            lblBearingFromText.Location = _currentTheme.GetLocation(ThemeLocation.S1P8);
            lblBearingFromText.BackColor = Color.Black;
            lblBearingFromText.ForeColor = Color.White;
            lblBearingFromText.BorderStyle = BorderStyle.None;
            lblBearingFromText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBearingFromText.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_panelTextDistance_BearingFrom");
            lblBearingFromText.Text = text.Replace('|', '\n');
            _menu.AddControl("DistancePanel", lblBearingFromText);

            // S1P9 is also used by the create-route label, but the two labels are added to
            // different panels.
            Label lblTimeAtCruisingSpeedText = new Label();
            lblTimeAtCruisingSpeedText.Name = "lblTimeAtCruisingSpeedText";
            lblTimeAtCruisingSpeedText.Size = smallPanelSize;
            lblTimeAtCruisingSpeedText.Location = _currentTheme.GetLocation(ThemeLocation.S1P9);
            lblTimeAtCruisingSpeedText.BackColor = Color.Black;
            lblTimeAtCruisingSpeedText.ForeColor = Color.White;
            lblTimeAtCruisingSpeedText.BorderStyle = BorderStyle.None;
            lblTimeAtCruisingSpeedText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTimeAtCruisingSpeedText.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_panelTextDistance_TimeAtCruisingSpeed");
            lblTimeAtCruisingSpeedText.Text = text.Replace('|', '\n');
            _menu.AddControl("DistancePanel", lblTimeAtCruisingSpeedText);

            // The distance panel's return uses delegate 87.
            base.AddActionButton("DistancePanel", "btnDistancePanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[87], null, true, true);

            /* ************************************
             *  Move Waypoint Text At Cursor Panel
             * ************************************ */
            _menu.AddPanel("MoveWptPanel");

            // A single small label at S1P7 with the move-waypoint text. The panel's only button is
            // the return on delegate 1.
            Label lblMoveWptText = new Label();
            lblMoveWptText.Name = "lblMoveWptText";
            lblMoveWptText.Size = smallPanelSize;
            lblMoveWptText.Location = _currentTheme.GetLocation(ThemeLocation.S1P7);
            lblMoveWptText.BackColor = Color.Black;
            lblMoveWptText.ForeColor = Color.White;
            lblMoveWptText.BorderStyle = BorderStyle.None;
            lblMoveWptText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblMoveWptText.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_panelTextMoveWpt");
            lblMoveWptText.Text = text.Replace('|', '\n');
            _menu.AddControl("MoveWptPanel", lblMoveWptText);

            base.AddActionButton("MoveWptPanel", "btnMoveWptPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  Overlays Panel
             * ************************************ */
            _menu.AddPanel("OverlaysPanel");
            // Radar overlay on/off uses delegate 27, and Radar Settings uses 67.
            AddOnOffButton("OverlaysPanel", "btnRadarOverlay", "Radar|Overlay|", (MultiChangedEventHandler)delegates[27], null, "RadarOverlay");

            AddActionButton("OverlaysPanel", "btnRadarSettings", "Radar|Settings", string.Empty, (MultiChangedEventHandler)delegates[67], null, false);
            
            // Aerial photos use delegate 111, tidal flow 78, ports 68 and other overlays 74, so
            // the overlay handlers are spread across the list.
            AddOnOffButton("OverlaysPanel", "btnPhotoOverlay", "Aerial|Photos|", (MultiChangedEventHandler)delegates[111], null, "PhotoOverlay");

            AddOnOffButton("OverlaysPanel", "btnTidalFlowCurrents", "Tidal Flow| & Currents|", (MultiChangedEventHandler)delegates[78], null, "TidesCurrents");
            AddOnOffButton("OverlaysPanel", "btnPortsMarinas", "Ports and|Marinas|", (MultiChangedEventHandler)delegates[68], null, "PortsMarinas");

            AddActionButton("OverlaysPanel", "btnOtherOverlays", "Other|Overlays", string.Empty, (MultiChangedEventHandler)delegates[74], null, false);

            base.AddActionButton("OverlaysPanel", "btnOverlaysPanelFinish", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  Radar Settings Panel
             * ************************************ */
            _menu.AddPanel("RadarSettingsPanel");

            // Off is taken from the MenuTextDomainDataPair type itself, not built from a string
            // like the two entries before it.
            menuTextDataPairs = new MenuTextDomainDataPair[] {
                new MenuTextDomainDataPair("Transmit"), 
                new MenuTextDomainDataPair("StandBy"),
                MenuTextDomainDataPair.Off
            };
            // The radar mode button is the only value button given a click handler (delegate 109)
            // as well as a change handler (108). Every other AddValueButton call passes null
            // there.
            AddValueButton("RadarSettingsPanel", "btnRadarOnOff", "Radar|Mode|", menuTextDataPairs, (MultiChangedEventHandler)delegates[108], (MultiClickedEventHandler)delegates[109]);
            // The opacity slider takes 0, 1, 15, 1, 1, 1 and an empty string, where the radar
            // adjustment sliders take 0, 0, 100, 10, 1, 10 and "%". Its five delegates (28, 115,
            // 116, 117, 129) are cast as MultiChanged, MultiClicked and ValueChanged, then two
            // EventHandler slots after a null. Each index must hold exactly that type.
            AddSliderButton(
                "RadarSettingsPanel",
                "btnRadarOpacity",
                "Radar|Opacity|",
                "Opacity",
                0,
                1,
                15, 1, 1, 1, "", false,
                (MultiChangedEventHandler)delegates[28],
                (MultiClickedEventHandler)delegates[115],
                (ValueChangedEventHandler)delegates[116],
                null,
                (EventHandler)delegates[117],
                (EventHandler)delegates[129],
                10);
            // SettingID is set after creation by fetching the button back with the same panel and
            // button names passed just above. Changing either name in one call but not the other
            // breaks this lookup.
            _menu.GetButton("RadarSettingsPanel", "btnRadarOpacity").SettingID = "RadarOpacity";
            // Adjust Radar uses delegate 89.
            AddActionButton("RadarSettingsPanel", "btnGoToAdjustRadarPanel", "Adjust|Radar", string.Empty, (MultiChangedEventHandler)delegates[89], null, false);
            
            // With the flag at 1, the three MARPA buttons go between Adjust Radar and Return. The
            // MARPA panels further down are added whatever the flag's value.
            if (radarMARPAEnabled == 1)
            {
                // In button order the delegates run backwards, from 82 down to 80.
                AddActionButton("RadarSettingsPanel", "btnAcquireMARPATarget", "Acquire|MARPA|Target", string.Empty, (MultiChangedEventHandler)delegates[82], null, false);
                AddActionButton("RadarSettingsPanel", "btnCancelMARPATarget", "Cancel|MARPA|Target", string.Empty, (MultiChangedEventHandler)delegates[81], null, false);
                AddActionButton("RadarSettingsPanel", "btnShowMARPADATA", "Show|MARPA|Data", string.Empty, (MultiChangedEventHandler)delegates[80], null, false);
            }

            // Return stays the last button on this panel whether or not the MARPA buttons were
            // added.
            base.AddActionButton("RadarSettingsPanel", "btnRadarSettingsPanelFinish", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  Adjust Radar Panel
             * ************************************ */
            _menu.AddPanel("AdjustRadarPanel");
            // Three gain modes. The array is rebuilt for sea clutter below because that list has
            // four entries.
            menuTextDataPairs = new MenuTextDomainDataPair[] {
                new MenuTextDomainDataPair("Manual"),
                new MenuTextDomainDataPair("Range Rider"),
                new MenuTextDomainDataPair("Auto")
            };
            AddValueButton("AdjustRadarPanel", "btnGainMode", "Gain Mode", menuTextDataPairs,
                (MultiChangedEventHandler)delegates[90], null);
            // The gain, sea clutter and rain sliders share every numeric argument and the "%"
            // string. They differ only in names, captions and their five delegates; gain draws 93,
            // 105, 91, 92 and 126.
            AddSliderButton(
                "AdjustRadarPanel",
                "btnGain",
                "Gain",
                "Gain",
                0,
                0,
                100,
                10,
                1,
                10,
                "%",
                false,
                (MultiChangedEventHandler)delegates[93],
                (MultiClickedEventHandler)delegates[105],
                (ValueChangedEventHandler)delegates[91],
                null,
                (EventHandler)delegates[92],
                (EventHandler)delegates[126],
                10);
            menuTextDataPairs = new MenuTextDomainDataPair[] {
                new MenuTextDomainDataPair("Manual"),
                new MenuTextDomainDataPair("Range Rider"),
                new MenuTextDomainDataPair("Auto Harbor"),
                new MenuTextDomainDataPair("Auto Offshore")
            };
            AddValueButton("AdjustRadarPanel", "btnSeaClutterMode", "Sea Clutter|Mode|", menuTextDataPairs,
                (MultiChangedEventHandler)delegates[94], null);
            // Sea clutter uses delegates 97, 106, 95, 96 and 127.
            AddSliderButton(
                "AdjustRadarPanel",
                "btnSeaClutter",
                "Sea Clutter",
                "Sea Clutter",
                0,
                0,
                100,
                10,
                1,
                10,
                "%",
                false,
                (MultiChangedEventHandler)delegates[97],
                (MultiClickedEventHandler)delegates[106],
                (ValueChangedEventHandler)delegates[95],
                null,
                (EventHandler)delegates[96],
                (EventHandler)delegates[127],
                10);
            // The button name differs from its caption, so any lookup of this slider must use
            // btnFTCLevel. Its delegates are 100, 107, 98, 99 and 128.
            AddSliderButton(
                "AdjustRadarPanel",
                "btnFTCLevel",
                "Rain",
                "Rain",
                0,
                0,
                100,
                10,
                1,
                10,
                "%",
                false,
                (MultiChangedEventHandler)delegates[100],
                (MultiClickedEventHandler)delegates[107],
                (ValueChangedEventHandler)delegates[98],
                null,
                (EventHandler)delegates[99],
                (EventHandler)delegates[128],
                10);

            // Installation uses delegate 120. This panel's return uses AddReturnButton with
            // delegate 110 instead of the shared 1.
            AddActionButton("AdjustRadarPanel", "btnGoInstallationPanel", "Installation", string.Empty, (MultiChangedEventHandler)delegates[120], null, false);
            AddReturnButton("AdjustRadarPanel", "btnAdjustRadarPanelReturn", "Return", (MultiChangedEventHandler)delegates[110], null);


            /* ************************************
             *  Installation Panel
             * ************************************ */
            _menu.AddPanel("InstallationPanel");
            // Each up-down button passes the same delegate twice, here 104: once after the two
            // booleans and again near the end. The other handlers are 101, 102 and 103.
            AddUpDownButton("InstallationPanel", "btnBearingAlignment", "Bearing|Alignment|", "Bearing|Alignment|", "Up", "Down", false,
                (MultiChangedEventHandler)delegates[104], (MultiClickedEventHandler)delegates[101],
                (EventHandler)delegates[102], (EventHandler)delegates[103], 10, true, true, (MultiChangedEventHandler)delegates[104], null, true);
            // Range offset has the same shape, with 124 passed twice plus 121, 122 and 123.
            AddUpDownButton("InstallationPanel", "btnRangeOffset", "Range|Offset|", "Range|Offset|", "Up", "Down", false,
                (MultiChangedEventHandler)delegates[124], (MultiClickedEventHandler)delegates[121],
                (EventHandler)delegates[122], (EventHandler)delegates[123], 10, true, true, (MultiChangedEventHandler)delegates[124], null, true);
            // Restore Factory Defaults uses delegate 131, and the installation return uses 125.
            AddActionButton("InstallationPanel", "btnResetToFactoryDefaults", "Restore|Factory|Defaults", string.Empty, (MultiChangedEventHandler)delegates[131], null, false);
            AddReturnButton("InstallationPanel", "btnInstallationPanelReturn", "Return", (MultiChangedEventHandler)delegates[125], null);

            /* ************************************
             *  Show MARPA Data Panel
             * ************************************ */
            _menu.AddPanel("ShowMARPADataPanel");

            // This label is 30% of the menu height but is placed by a fixed fraction rather than
            // centred. With a height of 100 it is 30 high at y = 40, where centring would give 35.
            Label lblShowMARPADataPanel = new Label();
            lblShowMARPADataPanel.Name = "lblShowMARPADataPanelText";
            lblShowMARPADataPanel.Size = new Size(_menu.Width, (int)(_menu.Height * 0.3));
            // This places the label 0.4 of the menu height below the menu's top edge.
            lblShowMARPADataPanel.Location = new Point(0, (int)(_menu.Height * 0.4));
            lblShowMARPADataPanel.BackColor = Color.Black;
            lblShowMARPADataPanel.ForeColor = Color.White;
            lblShowMARPADataPanel.BorderStyle = BorderStyle.None;
            lblShowMARPADataPanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowMARPADataPanel.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_showMARPADataPanelText");
            lblShowMARPADataPanel.Text = text.Replace('|', '\n');
            _menu.AddControl("ShowMARPADataPanel", lblShowMARPADataPanel);

            // Hide MARPA Data uses delegate 83, and Show CPA Graphic uses 84.
            AddActionButton("ShowMARPADataPanel", "btnHideMARPAData", "Hide|MARPA|Data", string.Empty, (MultiChangedEventHandler)delegates[83], null, false);
            AddOnOffButton("ShowMARPADataPanel", "btnShowCPAGraphic", "Show CPA|Graphic|", (MultiChangedEventHandler)delegates[84], null, "ShowCPA");
            base.AddActionButton("ShowMARPADataPanel", "btnShowMARPADataPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  Cancel MARPA Target Panel
             * ************************************ */
            _menu.AddPanel("CancelMARPATargetPanel");
            // Cancel All Targets uses delegate 86. The single-target cancel button on the radar
            // settings panel uses 81.
            AddActionButton("CancelMARPATargetPanel", "btnCancelAllTargets", "Cancel|All|Targets", string.Empty, (MultiChangedEventHandler)delegates[86], null, false);

            Label lblCancelMARPATargetPanel = new Label();
            lblCancelMARPATargetPanel.Name = "lblCancelMARPATargetPanelText";
            lblCancelMARPATargetPanel.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
            // Centring is done with integer division. For example, a height of 100 gives a label
            // 50 high at y = 25.
            lblCancelMARPATargetPanel.Location = new Point(0, (_menu.Height - lblCancelMARPATargetPanel.Height) / 2);
            lblCancelMARPATargetPanel.BackColor = Color.Black;
            lblCancelMARPATargetPanel.ForeColor = Color.White;
            lblCancelMARPATargetPanel.BorderStyle = BorderStyle.None;
            lblCancelMARPATargetPanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCancelMARPATargetPanel.Font = smallBtnHeaderFontBlack;
            text = LT.Get("_cancelMARPATargetPanelText");
            lblCancelMARPATargetPanel.Text = text.Replace('|', '\n');
            _menu.AddControl("CancelMARPATargetPanel", lblCancelMARPATargetPanel);

            base.AddActionButton("CancelMARPATargetPanel", "btnCancelMARPATargetPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            /* ************************************
             *  Acquire MARPA Target Panel
             * ************************************ */
            _menu.AddPanel("AcquireMARPATargetPanel");

            Label lblAcquireTargetPanel = new Label();
            lblAcquireTargetPanel.Name = "lblAcquireTargetPanelText";
            lblAcquireTargetPanel.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
            // Integer division gives the same top as the (int)(... * 0.5) form used earlier for
            // any non-negative difference. With a height of 75, (75 - 37) / 2 = 19.
            lblAcquireTargetPanel.Location = new Point(0, (_menu.Height - lblAcquireTargetPanel.Height) / 2);
            lblAcquireTargetPanel.BackColor = Color.Black;
            lblAcquireTargetPanel.ForeColor = Color.White;
            lblAcquireTargetPanel.BorderStyle = BorderStyle.None;
            lblAcquireTargetPanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // This label gets a 10-point Arial font created here instead of the theme font, so it
            // does not follow the theme's font choice.
            lblAcquireTargetPanel.Font = new Font("Arial", 10);
            text = LT.Get("_acquireTargetPanelText");
            lblAcquireTargetPanel.Text = text.Replace('|', '\n');
            _menu.AddControl("AcquireMARPATargetPanel", lblAcquireTargetPanel);

            // Like the other MARPA panels, this one returns through delegate 1.
            base.AddActionButton("AcquireMARPATargetPanel", "btnAcquireMARPATargetPanelReturn", "Return", string.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

            // GetMenu returns the inherited _menu after filling it; it does not create a new menu
            // itself.
            return _menu;
        }
    }
}
