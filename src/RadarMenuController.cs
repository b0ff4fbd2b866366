/*
 * Builds the radar soft-key menu. GetMenu adds a fixed set of named panels to the inherited _menu,
 * fills each panel with value, toggle, on/off, slider, up-down, action and return buttons plus a
 * few text labels, and returns that same menu object. Each control takes its event handlers from
 * the caller's delegates list, picked by position through RadarMenuControllerEventHandlerIndex and
 * cast to the delegate type the helper expects, so the list must be filled in that enum's order.
 * Whatever a GoTo or Return button does is left to the handler it is given. Two outside values
 * change the result: the RadarMARPAEnabled app setting, which gates the MARPA entry buttons and
 * the MARPA context panel, and the current large-distance display unit, which sets the
 * safe-distance slider's range.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Collections.Generic;
using Torrimex.Navsuite.Common;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.Common.UnitConversion;
using System.Drawing;
using System.Windows.Forms;

namespace Torrimex.Navsuite.UI
{
    /// <summary>
    /// Supplies the radar menu to the MenuSubController base. It holds no fields of its own; all
    /// work is done on the inherited _menu through the inherited Add helpers.
    /// </summary>
    public class RadarMenuController : MenuSubController
    {
        /// <summary>
        /// Passes the theme to the base class unchanged and does nothing else.
        /// </summary>
        public RadarMenuController(Theme currentTheme)
            : base(currentTheme)
        {
        }

        /// <summary>
        /// Each handler is read from the ArrayList by an enum index and cast at run time. An index
        /// past the list's Count throws ArgumentOutOfRangeException, and an element of another
        /// delegate type throws InvalidCastException, either of which stops the build partway
        /// through. A null element passes the cast and reaches the helper as null. Every panel is
        /// created with AddPanel before any control names it, and each later Add call refers to its
        /// panel by the same string given to AddPanel.
        /// </summary>
        public override SoftKeyMenu GetMenu(ArrayList delegates)
        {
            // Reassigned to a new array before every value or toggle button, so no two buttons
            // share one mappings array.
            MenuTextDomainDataPair[] mappings = null;
            // Holds the translated text for whichever label is being built; each label section
            // overwrites it.
            string textString = string.Empty;
            // Convert.ToByte returns 0 for a missing setting (null string), so MARPA stays off
            // unless the setting is exactly the number 1. Any other number up to 255, such as "2",
            // also counts as off. Non-numeric text throws FormatException, and a value above 255
            // throws OverflowException, which aborts the whole menu build.
            byte marpaEnabled = Convert.ToByte(ConfigurationManager.AppSettings["RadarMARPAEnabled"]);

#region MainPanel
            // The main panel lists the radar mode and the entry buttons for the other top-level
            // panels.
            _menu.AddPanel("MainPanel");
            // Three modes, in the order they are listed. The last entry is the shared
            // MenuTextDomainDataPair.Off rather than a new pair; the trails list below ends with
            // it too, and the interference list starts with it.
            mappings = new MenuTextDomainDataPair[]  {new MenuTextDomainDataPair("Transmit"),
                                                       new MenuTextDomainDataPair("StandBy"),
                                                       MenuTextDomainDataPair.Off};
            // This is the only value button in the menu that also gets a click handler; every
            // other value button passes null in that slot.
            AddValueButton("MainPanel", "btnRadarOnOff", "Radar|Mode|", mappings,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnRadarOnOff_ValueChangedEventHandler],
                (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnRadarOnOff_ClickEventHandler]);

            // Action buttons throughout follow one pattern: an empty string, a change handler, a
            // null click handler and false.
            AddActionButton("MainPanel", "btnGoToAdjustRadarPanel", "Adjust|Radar", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnGoToAdjustRadarPanel_ValueChangedEventHandler],
                null, false);
            AddActionButton("MainPanel", "btnGoToPresentationPanel", "Presentation", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnGoToPresentationPanel_ValueChangedEventHandler],
                null, false);
            AddActionButton("MainPanel", "btnGoToRangeBearingPanel", "Range and|Bearing", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnGoToRangeBearingPanel_ValueChangedEventHandler],
                null, false);
            AddActionButton("MainPanel", "btnGoToOrientationPanel", "Orientation", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnGoToOrientationPanel_ValueChangedEventHandler],
                null, false);
            AddActionButton("MainPanel", "btnGoToGuardZonesPanel", "Guard|Zones", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnGoToGuardZonesPanel_ValueChangedEventHandler],
                null, false);

            // Without braces this if covers only the next AddActionButton call. When MARPA is off,
            // the main panel lacks its MARPA entry button, but MARPAPanel and its sub-panels below
            // are still built.
            if(marpaEnabled == 1)    
            AddActionButton("MainPanel", "btnGoToMARPAPanel", "MARPA", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnGoToMARPAPanel_ValueChangedEventHandler],
                null, false);
#endregion

#region MARPAPanel
            // Built whether or not MARPA is enabled. It groups the target acquire, cancel, data,
            // list and option entries.
            _menu.AddPanel("MARPAPanel");
            AddActionButton("MARPAPanel", "btnGoToAcquireTargetPanel", "Acquire|Target", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAPanel_btnGoToAcquireTargetPanel_ValueChangedEventHandler],
                null, false);
            AddActionButton("MARPAPanel", "btnGoToCancelMARPATargetPanel", "Cancel|MARPA|Target", string.Empty, 
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAPanel_btnGoToCancelMARPATargetPanel_ValueChangedEventHandler],
                null, false);
            AddActionButton("MARPAPanel", "btnGoToShowMARPADataPanel", "Show|MARPA|Data", string.Empty, 
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAPanel_btnGoToShowMARPADataPanel_ValueChangedEventHandler],
                null, false);
            AddActionButton("MARPAPanel", "btnGoToMARPAListPanel", "MARPA|List", string.Empty, 
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAPanel_btnGoToMARPAListPanel_ValueChangedEventHandler],
                null, false);
            // MARPAOptionsPanel adds a button with this same name, btnShowTargetHistory. The two
            // are told apart by their panel name and by different handler indices.
            AddOnOffButton("MARPAPanel", "btnShowTargetHistory", "Target|History|",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAPanel_btnShowTargetHistory_ValueChangedEventHandler],
                null);
            AddActionButton("MARPAPanel", "btnGoToMARPAOptionsPanel", "MARPA|Options", string.Empty,
                (MultiChangedEventHandler)delegates[(int)(RadarMenuControllerEventHandlerIndex.MARPAPanel_btnGoToMARPAOptionsPanel_ValueChangedEventHandler)],
                null, false);
            // Uses the main panel's return handler index, as do the Presentation, Range and
            // Bearing, Orientation and Monitor Zones panels. A change to that one handler
            // therefore affects all five Return buttons.
            AddReturnButton("MARPAPanel", "btnMARPAPanelReturn", "Return",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnMainPanelReturn_ValueChangedEventHandler],
                null);
#endregion

#region AcquireTargetPanel
            // Holds only an instruction label and a Return button.
            _menu.AddPanel("AcquireTargetPanel");
            // A plain WinForms Label added straight to the panel with AddControl rather than
            // through an Add helper. The same block, with a different name and text key, is
            // repeated for four more panels.
            Label acquireTargetPanelTextLabel = new Label();
            acquireTargetPanelTextLabel.Name = "lblAcquireTargetPanelText";
            // The label takes the full menu width and half its height. The Location below centres
            // it vertically: with a menu height of 200, the label is 100 high and sits at y =
            // (200 - 100) / 2 = 50. The cast to int drops the fraction, so an odd height
            // such as 201 gives a label 100 high.
            acquireTargetPanelTextLabel.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
            acquireTargetPanelTextLabel.Location = new Point(0, (_menu.Height - acquireTargetPanelTextLabel.Height) / 2);
            acquireTargetPanelTextLabel.BackColor = Color.Black;
            acquireTargetPanelTextLabel.ForeColor = Color.White;
            acquireTargetPanelTextLabel.BorderStyle = BorderStyle.None;
            acquireTargetPanelTextLabel.TextAlign = ContentAlignment.MiddleCenter;
            // A new Font is created for each label, so no Font object is shared between labels.
            acquireTargetPanelTextLabel.Font = new Font("Arial", 10);
            // The text comes from the translation lookup by key, so the wording depends on the
            // active language.
            textString = LT.Get("_acquireTargetPanelText");
            // A Label shows '|' literally, so each '|' in the translated text is turned into a
            // line break here; "Line one|Line two" becomes two lines.
            acquireTargetPanelTextLabel.Text = textString.Replace("|", "\n");
            // Added only after every property is set, so the control arrives on the panel already
            // fully configured.
            _menu.AddControl("AcquireTargetPanel", acquireTargetPanelTextLabel);

            AddReturnButton("AcquireTargetPanel", "btnAcquireTargetPanelReturn", "Return",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AcquireTargetPanel_btnAcquireTargetPanelReturn_ValueChangedEventHandler], null);
#endregion

#region AdjustRadarPanel
            // Gain, sea clutter and rain controls, plus the way into the installation settings.
            _menu.AddPanel("AdjustRadarPanel");
            // Three gain modes. The sea clutter list below splits "Auto" into a harbour choice and
            // an offshore choice.
            mappings = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair("Manual"), 
                                                      new MenuTextDomainDataPair("Range Rider"), 
                                                      new MenuTextDomainDataPair("Auto") };

            AddValueButton("AdjustRadarPanel", "btnGainMode", "Gain Mode", mappings,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnGainMode_ValueChangedEventHandler],
                null);
            // The three slots that btnSafeDistance fills from maxValue, largeChange and
            // smallChangeforValueRanges hold 100, 10 and 1 here, with "%" as the unit. Across 100,
            // that makes 10 large steps or 100 small ones. The fourth handler slot is null,
            // whereas the MARPA option sliders pass a MouseOut handler there.
            AddSliderButton("AdjustRadarPanel", "btnGain", "Gain", "Gain",
                0, 0, 100, 10, 1, 10, "%", false,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnGain_ClickedEventHandler],
                (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnGain_ValueChangedEventHandler],
                (ValueChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnGain_MouseDownEventHandler],
                null,
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnGain_GotFocusEventHandler],
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnGain_LostFocusEventHandler],
                10);

            // Four sea clutter modes, one more than the gain modes because the automatic mode
            // comes in two forms.
            mappings = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair("Manual"), 
                                                      new MenuTextDomainDataPair("Range Rider"), 
                                                      new MenuTextDomainDataPair("Auto Harbor"), 
                                                      new MenuTextDomainDataPair("Auto Offshore")};

            AddValueButton("AdjustRadarPanel", "btnSeaClutterMode", "Sea Clutter|Mode|", mappings,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnSeaClutterMode_ValueChangedEventHandler],
                null);
            // Uses the same range, steps, unit and handler layout as the gain slider above.
            AddSliderButton("AdjustRadarPanel", "btnSeaClutter", "Sea Clutter", "Sea Clutter",
                0, 0, 100, 10, 1, 10, "%", false,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnSeaClutter_ClickedEventHandler],
                (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnSeaClutter_ValueChangedEventHandler],
                (ValueChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnSeaClutter_MouseDownEventHandler],
                null,
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnSeaClutter_GotFocusEventHandler],
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnSeaClutter_LostFocusEventHandler],
                10);
            // Named btnFTCLevel but captioned "Rain". Its numbers and handler layout match the
            // gain and sea clutter sliders.
            AddSliderButton("AdjustRadarPanel", "btnFTCLevel", "Rain", "Rain",
                0, 0, 100, 10, 1, 10, "%", false,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnFTCLevel_ClickedEventHandler],
                (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnFTCLevel_ValueChangedEventHandler],
                (ValueChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnFTCLevel_MouseDownEventHandler],
                null,
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnFTCLevel_GotFocusEventHandler],
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnFTCLevel_LostFocusEventHandler],
                10);

            // The installation panel is reached from this panel, not from the main panel.
            AddActionButton("AdjustRadarPanel", "btnGoInstallationPanel", "Installation", string.Empty, 
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnGoInstallationPanel_ValueChangedEventHandler],
                null, false);
            // Unlike the main panel's sub-panels, this Return has its own handler index.
            AddReturnButton("AdjustRadarPanel", "btnAdjustRadarPanelReturn", "Return",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.AdjustRadarPanel_btnAdjustRadarPanelReturn_ValueChangedEventHandler],
                null);
#endregion

#region InstallationPanel
            // Holds bearing alignment and range offset adjustments and a factory-reset action.
            _menu.AddPanel("InstallationPanel");
            // Up-down buttons take a multi-line caption, a plain title and a flag, followed by
            // five handlers: value change, click, mouse-down and two more event handlers.
            AddUpDownButton("InstallationPanel", "btnBearingAlignment", "Bearing|Alignment|", "Bearing Alignment", true,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnBearingAlignment_ValueChangedEventHandler],
                (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnBearingAlignment_ClickEventHandler],
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnBearingAlignment_MouseDownEventHandler],
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnBearingAlignment_MouseUpEventHandler],
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnBearingAlignment_MouseUpEventHandler]);
            // Same layout as the bearing alignment button, with its own set of handler indices.
            AddUpDownButton("InstallationPanel", "btnRangeOffset", "Range|Offset|", "Range|Offset|", true,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnRangeOffset_ValueChangedEventHandler],
                (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnRangeOffset_ClickEventHandler],
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnRangeOffset_MouseDownEventHandler],
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnRangeOffset_MouseUpEventHandler],
                (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnRangeOffset_MouseUpEventHandler]);
            // The buttons here only pass on the change handler; what is restored is up to that
            // handler.
            AddActionButton("InstallationPanel", "btnResetToFactoryDefaults", "Restore|Factory|Defaults", string.Empty,
               (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnResetToFactoryDefaults_ValueChangedEventHandler],
               null, false);   
            // Has its own return handler index, separate from the one used by the Adjust Radar
            // panel.
            AddReturnButton("InstallationPanel", "btnInstallationPanelReturn", "Return",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.InstallationPanel_btnInstallationPanelReturn_ValueChangedEventHandler],
                null);
#endregion

#region PresentationPanel
            // Display options: target expansion, trails, interference rejection, palette, and the
            // way into waypoint and route display.
            _menu.AddPanel("PresentationPanel");
            AddOnOffButton("PresentationPanel", "btnExpandTarget", "Expand|Target|",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.PresentationPanel_btnExpandTarget_ValueChangedEventHandler],
                null);
            // The first pair is given a second string (the same text again), while the other pairs
            // take text only. Off comes last.
            mappings = new MenuTextDomainDataPair[]  {new MenuTextDomainDataPair("Indefinite", "Indefinite"), 
                                                       new MenuTextDomainDataPair("3 Minutes"), 
                                                       new MenuTextDomainDataPair("1 Minute"),
                                                       new MenuTextDomainDataPair("30 Seconds"), 
                                                       new MenuTextDomainDataPair("15 Seconds"),
                                                       MenuTextDomainDataPair.Off};
            // Six choices, in the order of the array above.
            AddValueButton("PresentationPanel", "btnTargetTrails", "Target|Trails|", mappings,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.PresentationPanel_btnTargetTrails_ValueChangedEventHandler],
                null);
            // A one-shot action beside the trails setting.
            AddActionButton("PresentationPanel", "btnClearTrails", "Clear|Trails", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.PresentationPanel_btnClearTrails_ValueChangedEventHandler],
                null, false);
            // Off is first in this list, unlike the radar mode and trails lists, which end with
            // it.
            mappings = new MenuTextDomainDataPair[]  {MenuTextDomainDataPair.Off, 
                                                       new MenuTextDomainDataPair("Low"), 
                                                       new MenuTextDomainDataPair("Medium"),
                                                       new MenuTextDomainDataPair("High")};
            AddValueButton("PresentationPanel", "btnInterferenceRejection", "Interference|Rejection|", mappings,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.PresentationPanel_btnInterferenceRejection_ValueChangedEventHandler],
                null);
            // Leads to WaypointsRoutesPanel, whose Return button uses this panel's return handler
            // index.
            AddActionButton("PresentationPanel", "btnWaypointsRoutes", "Waypoints|and Routes", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.PresentationPanel_btnWaypointsRoutes_ValueChangedEventHandler],
                null, false);
            // Six palette choices. Several captions carry '|' to split the label across lines.
            mappings = new MenuTextDomainDataPair[]  {new MenuTextDomainDataPair("Yellow|Soft|"), 
                                                       new MenuTextDomainDataPair("Yellow|Hard|"), 
                                                       new MenuTextDomainDataPair("Green"),
                                                       new MenuTextDomainDataPair("White"),
                                                       new MenuTextDomainDataPair("Color|Soft|"),
                                                       new MenuTextDomainDataPair("Color|Hard|")};
            AddValueButton("PresentationPanel", "btnPalette", "Palette|", mappings,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.PresentationPanel_btnPalette_ValueChangedEventHandler],
                null);
            // Shares the main panel's return handler index.
            AddReturnButton("PresentationPanel", "btnPresentationPanelReturn", "Return",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnMainPanelReturn_ValueChangedEventHandler],
                null);
#endregion

#region RangeBearingPanel
            // Range rings, the two VRM/EBL panels, EBL reference, the heading marker and the north
            // indicator.
            _menu.AddPanel("RangeBearingPanel");
            AddOnOffButton("RangeBearingPanel", "btnRangeRings", "Range|Rings|",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.RangeBearingPanel_btnRangeRings_ValueChangedEventHandler],
                null);
            AddActionButton("RangeBearingPanel", "btnGoToVRMEBL1Panel", "VRM/EBL 1", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.RangeBearingPanel_btnGoToVRMEBL1Panel_ValueChangedEventHandler],
                null, false);
            AddActionButton("RangeBearingPanel", "btnGoToVRMEBL2Panel", "VRM/EBL 2", string.Empty, 
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.RangeBearingPanel_btnGoToVRMEBL2Panel_ValueChangedEventHandler],
                null, false);
            mappings = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair("Relative"), 
                                                      new MenuTextDomainDataPair("North") };
            // Every toggle button in this menu gets exactly two choices, while every value button
            // gets three or more.
            AddToggleButton("RangeBearingPanel", "btnEBLReference", "EBL|Reference|", mappings,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.RangeBearingPanel_btnEBLReference_ValueChangedEventHandler],
                null);
            // This is the only action button in the menu that passes a click handler instead of
            // null.
            AddActionButton("RangeBearingPanel", "btnHideHeadingMarker", "Hide|Heading|Marker", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.RangeBearingPanel_btnHideHeadingMarker_ValueChangedEventHandler],
                (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.RangeBearingPanel_btnHideHeadingMarker_ClickEventHandler],
                false);
            AddOnOffButton("RangeBearingPanel", "btnNorthIndicator", "Show North|Indicator|",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.RangeBearingPanel_btnNorthIndicator_ValueChangedEventHandler],
                null);
            AddReturnButton("RangeBearingPanel", "btnRangeBearingPanelReturn", "Return",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnMainPanelReturn_ValueChangedEventHandler],
                null);
#endregion
            
#region VRMEBL1Panel
            // AddPanel returns the panel object, and ShowAlways is set on it straight away. Seven
            // panels set this flag: VRMEBL1, FloatingEBL1, VRMEBL2, FloatingEBL2, SetOffset,
            // SetupZone1 and SetupZone2. All others leave it unset.
            _menu.AddPanel("VRMEBL1Panel").ShowAlways = true;
                AddOnOffButton("VRMEBL1Panel", "btnVRMEBL1", "Show|VRM/EBL 1|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnVRMEBL1_ValueChangedEventHandler],
                    null);
                // A separate on/off button from btnVRMEBL1, with its own handler.
                AddOnOffButton("VRMEBL1Panel", "btnVRMEBL1Data", "VRM/EBL 1|Data",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnVRMEBL1Data_ValueChangedEventHandler],
                    null);
                // Adjust VRM passes false for the up-down flag, while Adjust EBL passes true. The
                // zone depth buttons are the other up-down buttons that pass false.
                AddUpDownButton("VRMEBL1Panel", "btnAdjustVRM1", "Adjust|VRM 1|", "Adjust VRM 1", false,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustVRM1_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustVRM1_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustVRM1_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustVRM1_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustVRM1_MouseUpEventHandler]);
                // The EBL adjuster mirrors the VRM one but passes true for the flag.
                AddUpDownButton("VRMEBL1Panel", "btnAdjustEBL1", "Adjust|EBL 1|", "Adjust EBL 1", true,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustEBL1_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustEBL1_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustEBL1_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustEBL1_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnAdjustEBL1_MouseUpEventHandler]);
                // Leads to FloatingEBL1Panel, which holds the floating-EBL instruction label.
                AddActionButton("VRMEBL1Panel", "btnGoToFloatingEBL1Panel", "Floating|EBL 1", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnGoToFloatingEBL1Panel_ValueChangedEventHandler],
                    null, false);
                // The two VRM/EBL panels link to each other. This button and the one on
                // VRMEBL2Panel share the name btnGoToVRMEBL2Panel with the Range and Bearing
                // panel's entry button, but each uses its own handler index.
                AddActionButton("VRMEBL1Panel", "btnGoToVRMEBL2Panel", "VRM/EBL 2", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL1Panel_btnGoToVRMEBL2Panel_ValueChangedEventHandler],
                    null, false);
                // Both VRM/EBL panels return through the Range and Bearing panel's return handler
                // index.
                AddReturnButton("VRMEBL1Panel", "btnVRMEBL1PanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.RangeBearingPanel_btnRangeBearingPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region FloatingEBL1Panel
            // Built like the other label panels: an instruction label, one on/off button and a
            // Return.
            _menu.AddPanel("FloatingEBL1Panel").ShowAlways = true;
                Label floatingEBL1PanelTextLabel = new Label();
                floatingEBL1PanelTextLabel.Name = "lblFloatingEBL1PanelText";
                floatingEBL1PanelTextLabel.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
                floatingEBL1PanelTextLabel.Location = new Point(0, (_menu.Height - floatingEBL1PanelTextLabel.Height) / 2);
                floatingEBL1PanelTextLabel.BackColor = Color.Black;
                floatingEBL1PanelTextLabel.ForeColor = Color.White;
                floatingEBL1PanelTextLabel.BorderStyle = BorderStyle.None;
                floatingEBL1PanelTextLabel.TextAlign = ContentAlignment.MiddleCenter;
                floatingEBL1PanelTextLabel.Font = new Font("Arial", 10);
                // The same text key is used for the second floating EBL panel, so both panels show
                // identical instructions.
                textString = LT.Get("_floatingEBLPanelText");
                floatingEBL1PanelTextLabel.Text = textString.Replace("|", "\n");
                _menu.AddControl("FloatingEBL1Panel", floatingEBL1PanelTextLabel);

                // The only control besides the label and Return on this panel.
                AddOnOffButton("FloatingEBL1Panel", "btnCentreEBL1", "Centre|EBL 1|", 
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.FloatingEBL1Panel_btnCentreEBL1_ValueChangedEventHandler],
                    null);
                // Has its own return handler index rather than the VRM/EBL one.
                AddReturnButton("FloatingEBL1Panel", "btnFloatingEBL1PanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.FloatingEBL1Panel_btnFloatingEBL1PanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region VRMEBL2Panel
            // Mirrors VRMEBL1Panel with the 2 variants of each name and index.
            _menu.AddPanel("VRMEBL2Panel").ShowAlways = true;
                AddOnOffButton("VRMEBL2Panel", "btnVRMEBL2", "Show|VRM/EBL 2|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnVRMEBL2_ValueChangedEventHandler],
                    null);
                AddOnOffButton("VRMEBL2Panel", "btnVRMEBL2Data", "VRM/EBL 2|Data",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnVRMEBL2Data_ValueChangedEventHandler],
                    null);
                // Passes false for the flag, like Adjust VRM 1.
                AddUpDownButton("VRMEBL2Panel", "btnAdjustVRM2", "Adjust|VRM 2|", "Adjust VRM 2", false,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustVRM2_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustVRM2_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustVRM2_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustVRM2_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustVRM2_MouseUpEventHandler]);
                AddUpDownButton("VRMEBL2Panel", "btnAdjustEBL2", "Adjust|EBL 2|", "Adjust EBL 2", true,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustEBL2_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustEBL2_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustEBL2_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustEBL2_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnAdjustEBL2_MouseUpEventHandler]);
                AddActionButton("VRMEBL2Panel", "btnGoToFloatingEBL2Panel", "Floating|EBL 2", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnGoToFloatingEBL2Panel_ValueChangedEventHandler],
                    null, false);
                // Links back to the first VRM/EBL panel, matching the link from that panel to this
                // one.
                AddActionButton("VRMEBL2Panel", "btnGoToVRMEBL1Panel", "VRM/EBL 1", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.VRMEBL2Panel_btnGoToVRMEBL1Panel_ValueChangedEventHandler],
                    null, false);
 
                // Shares the Range and Bearing return handler index with VRMEBL1Panel.
                AddReturnButton("VRMEBL2Panel", "btnVRMEBL2PanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.RangeBearingPanel_btnRangeBearingPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region FloatingEBL2Panel
            // Same layout as FloatingEBL1Panel, with the 2 variants of the names and indices.
            _menu.AddPanel("FloatingEBL2Panel").ShowAlways = true;
                Label floatingEBL2PanelTextLabel = new Label();
                floatingEBL2PanelTextLabel.Name = "lblFloatingEBL2PanelText";
                floatingEBL2PanelTextLabel.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
                floatingEBL2PanelTextLabel.Location = new Point(0, (_menu.Height - floatingEBL2PanelTextLabel.Height) / 2);
                floatingEBL2PanelTextLabel.BackColor = Color.Black;
                floatingEBL2PanelTextLabel.ForeColor = Color.White;
                floatingEBL2PanelTextLabel.BorderStyle = BorderStyle.None;
                floatingEBL2PanelTextLabel.TextAlign = ContentAlignment.MiddleCenter;
                floatingEBL2PanelTextLabel.Font = new Font("Arial", 10);
                // Same key as the first floating EBL label.
                textString = LT.Get("_floatingEBLPanelText");
                floatingEBL2PanelTextLabel.Text = textString.Replace("|", "\n");
                _menu.AddControl("FloatingEBL2Panel", floatingEBL2PanelTextLabel);
                
                AddOnOffButton("FloatingEBL2Panel", "btnCentreEBL2", "Centre|EBL 2|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.FloatingEBL2Panel_btnCentreEBL2_ValueChangedEventHandler],
                    null);
                // Has its own return handler index.
                AddReturnButton("FloatingEBL2Panel", "btnFloatingEBL2PanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.FloatingEBL2Panel_btnFloatingEBL2PanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region OrientationPanel
            // Display orientation, motion mode, position and offset controls.
            _menu.AddPanel("OrientationPanel");
                // Three orientations, so a value button rather than a toggle.
                mappings = new MenuTextDomainDataPair[]  {new MenuTextDomainDataPair("HeadUp"), 
                                                           new MenuTextDomainDataPair("CourseUp"), 
                                                           new MenuTextDomainDataPair("NorthUp")};
                AddValueButton("OrientationPanel", "btnOrientation", "Orientation|", mappings,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.OrientationPanel_btnOrientation_ValueChangedEventHandler],
                    null);
                mappings = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair("Relative"), 
                                                          new MenuTextDomainDataPair("True") };
                // Two choices, so a toggle button.
                AddToggleButton("OrientationPanel", "btnMotionMode", "Motion|Mode|", mappings,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.OrientationPanel_btnMotionMode_ValueChangedEventHandler],
                    null);
                // An action with no state of its own, placed next to the motion mode toggle.
                AddActionButton("OrientationPanel", "btnResetTMPosition", "Reset|TM|Position", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.OrientationPanel_btnResetTMPosition_ValueChangedEventHandler],
                    null, false);
                mappings = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair("Center"), 
                                                          new MenuTextDomainDataPair("LookAhead") };
                // Two choices, so a toggle button.
                AddToggleButton("OrientationPanel", "btnPosition", "Position", mappings,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.OrientationPanel_btnPosition_ValueChangedEventHandler],
                    null);
                // Leads to SetOffsetPanel, which shows only an instruction label and a Return
                // button.
                AddActionButton("OrientationPanel", "btnGoToSetOffsetPanel", "Set|Offset", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.OrientationPanel_btnGoToSetOffsetPanel_ValueChangedEventHandler],
                    null, false);
                // Shares the main panel's return handler index.
                AddReturnButton("OrientationPanel", "btnRTMotionOrientationPanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnMainPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region SetOffsetPanel
            // Flagged ShowAlways; the panel holds only a centred instruction label and a Return
            // button.
            _menu.AddPanel("SetOffsetPanel").ShowAlways = true;
                Label setOffsetPanelTextLabel = new Label();
                setOffsetPanelTextLabel.Name = "lblSetOffsetPanelText";
                setOffsetPanelTextLabel.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
                setOffsetPanelTextLabel.Location = new Point(0, (_menu.Height - setOffsetPanelTextLabel.Height) / 2);
                setOffsetPanelTextLabel.BackColor = Color.Black;
                setOffsetPanelTextLabel.ForeColor = Color.White;
                setOffsetPanelTextLabel.BorderStyle = BorderStyle.None;
                setOffsetPanelTextLabel.TextAlign = ContentAlignment.MiddleCenter;
                setOffsetPanelTextLabel.Font = new Font("Arial", 10);
                // Its own text key, so the translation table must hold an entry for it.
                textString = LT.Get("_setOffsetPanelText");
                setOffsetPanelTextLabel.Text = textString.Replace("|", "\n");
                _menu.AddControl("SetOffsetPanel", setOffsetPanelTextLabel);

                // Has its own return handler index.
                AddReturnButton("SetOffsetPanel", "btnSetOffsetPanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetOffsetPanel_btnSetOffsetPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region CancelMARPATargetPanel
            // The action button is added before the label. The label is then placed by its own
            // Location rather than flowed after the button.
            _menu.AddPanel("CancelMARPATargetPanel");
            // The only button on this panel besides Return. Cancelling a single target is left to
            // the context menu and to whatever handles a press here.
            AddActionButton("CancelMARPATargetPanel", "btnCancelAllTargets", "Cancel|All|Targets", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.CancelMARPATargetPanel_btnCancelAllTargets_ValueChangedEventHandler],
                null, false);

            // Built like the other centred labels: full width, half height.
            Label cancelMARPATargetPanelTextLabel = new Label();
            cancelMARPATargetPanelTextLabel.Name = "lblCancelMARPATargetPanelText";
            cancelMARPATargetPanelTextLabel.Size = new Size(_menu.Width, (int)(_menu.Height * 0.5));
            cancelMARPATargetPanelTextLabel.Location = new Point(0, (_menu.Height - cancelMARPATargetPanelTextLabel.Height) / 2);
            cancelMARPATargetPanelTextLabel.BackColor = Color.Black;
            cancelMARPATargetPanelTextLabel.ForeColor = Color.White;
            cancelMARPATargetPanelTextLabel.BorderStyle = BorderStyle.None;
            cancelMARPATargetPanelTextLabel.TextAlign = ContentAlignment.MiddleCenter;
            cancelMARPATargetPanelTextLabel.Font = new Font("Arial", 10);
            // Its own text key.
            textString = LT.Get("_cancelMARPATargetPanelText");
            cancelMARPATargetPanelTextLabel.Text = textString.Replace("|", "\n");
            _menu.AddControl("CancelMARPATargetPanel", cancelMARPATargetPanelTextLabel);

            // Has its own return handler index.
            AddReturnButton("CancelMARPATargetPanel", "btnCancelMARPATargetPanelReturn", "Return",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.CancelMARPATargetPanel_btnCancelMARPATargetPanelReturn_ValueChangedEventHandler],
                null);
#endregion

#region ShowMARPADataPanel
            // Combines a lower-placed label with a hide action, a CPA graphic switch and a Return.
            _menu.AddPanel("ShowMARPADataPanel");
            Label showMARPADataPanelLabel = new Label();
            showMARPADataPanelLabel.Name = "lblShowMARPADataPanelText";
            // Unlike the other text labels, this one is 0.3 of the menu height and starts 0.4 of
            // the way down, so it is not centred. With a height of 200 it is 60 high and spans y
            // = 80 to 140, leaving the upper part of the panel for other content.
            showMARPADataPanelLabel.Size = new Size(_menu.Width, (int)(_menu.Height * 0.3));
            showMARPADataPanelLabel.Location = new Point(0, (int)(_menu.Height * 0.4));
            showMARPADataPanelLabel.BackColor = Color.Black;
            showMARPADataPanelLabel.ForeColor = Color.White;
            showMARPADataPanelLabel.BorderStyle = BorderStyle.None;
            showMARPADataPanelLabel.TextAlign = ContentAlignment.MiddleCenter;
            showMARPADataPanelLabel.Font = new Font("Arial", 10);
            // Its own text key, so the translation table must hold an entry for it.
            textString = LT.Get("_showMARPADataPanelText");
            showMARPADataPanelLabel.Text = textString.Replace("|", "\n");
            _menu.AddControl("ShowMARPADataPanel", showMARPADataPanelLabel);

            // Captioned "Hide MARPA Data" on the panel reached through "Show MARPA Data".
            AddActionButton("ShowMARPADataPanel", "btnHideMARPAData", "Hide|MARPA|Data", string.Empty,
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ShowMARPADataPanel_btnHideMARPAData_ValueChangedEventHandler],
                null, false);
            // ContextMARPAPanel adds a button with this same name; the two differ by panel and
            // handler index.
            AddOnOffButton("ShowMARPADataPanel", "btnShowCPAGraphic", "Show CPA|Graphic|",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ShowMARPADataPanel_btnShowCPAGraphic_ValueChangedEventHandler],
                null);
            AddReturnButton("ShowMARPADataPanel", "btnShowMARPADataPanelReturn", "Return",
                (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ShowMARPADataPanel_btnShowMARPADataPanelReturn_ValueChangedEventHandler],
                null);
#endregion

#region MARPAOptionsPanel
            // Vector options, safe distance and time sliders, safe ring and target history
            // switches.
            _menu.AddPanel("MARPAOptionsPanel");
                // Three vector references, so a value button.
                mappings = new MenuTextDomainDataPair[]  {new MenuTextDomainDataPair("Relative"), 
                                                           new MenuTextDomainDataPair("True"), 
                                                           new MenuTextDomainDataPair("Match Motion")};
                AddValueButton("MARPAOptionsPanel", "btnVectorReference", "Vector|Reference|", mappings,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnVectorReference_ValueChangedEventHandler],
                    null);
                // The second string gives the length in seconds: 30 minutes × 60 = 1800, 6 minutes
                // × 60 = 360, and 30 seconds stays 30. The list runs from the longest vector to
                // the shortest.
                mappings = new MenuTextDomainDataPair[]  {new MenuTextDomainDataPair("30 Minutes","1800"),
                                                           new MenuTextDomainDataPair("15 Minutes","900"),  
                                                           new MenuTextDomainDataPair("6 Minutes","360"),
                                                           new MenuTextDomainDataPair("3 Minutes","180"), 
                                                           new MenuTextDomainDataPair("1 Minute","60"), 
                                                           new MenuTextDomainDataPair("30 Seconds","30")};
                // Receives the mappings above, so a handler can read the seconds value for the
                // chosen length.
                AddValueButton("MARPAOptionsPanel", "btnVectorLength", "Vector|Length|", mappings,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnVectorLength_ValueChangedEventHandler],
                    null);

                //Get Current Unit
                IUnitConversionInformation ucDistanceLarge =  NauticalFormatProvider.Instance.GetUnitInfo("DistanceLarge");
                // These starting values equal the default case below. Every unit path in the
                // switch sets all three values again before they are used.
                float maxValue = 10;
                float largeChange = 1;
                float smallChangeforValueRanges = 0.1f;

                // The unit string is matched exactly and is case-sensitive. Only "Kilometers"
                // changes the range; any other unit, including an unknown one, gets 10, 1 and 0.1.
                // The default label sits first, but C# matches on the case labels whatever their
                // order.
                switch (ucDistanceLarge.CurrentDisplayUnit)
                {
                    default:
                        maxValue = 10;
                        largeChange = 1;
                        smallChangeforValueRanges = 0.1f;
                        break;
                    // Miles and nautical miles share the same range as the default.
                    case "Miles":
                    case "NauticalMiles":
                        maxValue = 10;
                        largeChange = 1;
                        smallChangeforValueRanges = 0.1f;
                        break;
                    //Kilometers
                    case "Kilometers":
                        // Twice the mile range with twice the step sizes, so the slider still has
                        // 20 / 0.2 = 100 small steps and 20 / 2 = 10 large ones, the same as 10 /
                        // 0.1 and 10 / 1 for miles.
                        maxValue = 20;
                        largeChange = 2;
                        smallChangeforValueRanges = 0.2f;
                        break;
                }

                // The range, steps and unit text are read once, when GetMenu runs. If the distance
                // unit changes later, this slider keeps the values it was built with. The first
                // slot is 2 here, where all other sliders pass 0. The largeChange value is passed
                // twice, in the fourth and sixth slots.
                AddSliderButton("MARPAOptionsPanel", "btnSafeDistance", "Safe|Distance|", "Safe Distance",
                    2, 0, maxValue, largeChange, smallChangeforValueRanges, largeChange, ucDistanceLarge.CurrentDisplayUnitDisplayString, false,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnSafeDistance_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnSafeDistance_ClickEventHandler],
                    (ValueChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnSafeDistance_MouseDownEventHandler],
                    (ValueChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnSafeDistance_MouseOutEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnSafeDistance_GotFocusEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnSafeDistance_LostFocusEventHandler],
                    10);

                // Runs to 30 with "min" as the unit and steps of 10 and 1. Unlike the other
                // sliders, its sixth slot holds 2 rather than the same value as the large step.
                AddSliderButton("MARPAOptionsPanel", "btnTimeToSafeDistance", "Time To|Safe Distance|", "Time To Safe Distance",
                    0, 0, 30, 10, 1,
                    2, "min", false,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnTimeToSafeDistance_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnTimeToSafeDistance_ClickEventHandler],
                    (ValueChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnTimeToSafeDistance_MouseDownEventHandler],
                    (ValueChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnTimeToSafeDistance_MouseOutEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnTimeToSafeDistance_GotFocusEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnTimeToSafeDistance_LostFocusEventHandler],                    
                    10);

                // An on/off switch next to the safe distance sliders.
                AddOnOffButton("MARPAOptionsPanel", "btnShowSafeRing", "Show|Safe Ring|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnShowSafeRing_ValueChangedEventHandler],
                    null);
                // Shares the name btnShowTargetHistory with the button on MARPAPanel, but uses its
                // own handler index.
                AddOnOffButton("MARPAOptionsPanel", "btnShowTargetHistory", "Target|History|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAOptionsPanel_btnShowTargetHistory_ValueChangedEventHandler],
                    null);
                // Uses the MARPA panel's return handler index rather than one of its own.
                AddReturnButton("MARPAOptionsPanel", "btnMARPAOptionsPanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MARPAPanel_btnMARPAPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region MonitorZonesPanel
            // Reached from the main panel's "Guard Zones" button. It holds an on/off switch and a
            // setup entry for each of the two zones, plus a sensitivity slider.
            _menu.AddPanel("MonitorZonesPanel");
                AddOnOffButton("MonitorZonesPanel", "btnGuardZone1", "Guard|Zone 1|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZonesPanel_btnGuardZone1_ValueChangedEventHandler],
                    null);
                AddActionButton("MonitorZonesPanel", "btnGoToSetupZone1Panel", "Setup|Zone 1", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZonesPanel_btnGoToSetupZone1Panel_ValueChangedEventHandler],
                    null, false);
                AddOnOffButton("MonitorZonesPanel", "btnGuardZone2", "Guard|Zone 2|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZonesPanel_btnGuardZone2_ValueChangedEventHandler],
                    null);
                AddActionButton("MonitorZonesPanel", "btnGoToSetupZone2Panel", "Setup|Zone 2", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZonesPanel_btnGoToSetupZone2Panel_ValueChangedEventHandler],
                    null, false);
                // Its handler indices use the MonitorZones_ prefix without "Panel". The range and
                // steps match the radar adjustment sliders: 0 to 100 % in steps of 10 and 1.
                AddSliderButton("MonitorZonesPanel", "btnZoneSensitivity", "GZ|Sensitivity|", "Guard Zone Sensitivity",
                    0, 0, 100, 10, 1, 10, "%", false,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZones_btnZoneSensitivity_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZones_btnZoneSensitivity_ClickEventHandler],
                    (ValueChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZones_btnZoneSensitivity_MouseDownEventHandler],
                    null,
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZones_btnZoneSensitivity_GotFocusEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZones_btnZoneSensitivity_LostFocusEventHandler],
                    10);
                // Shares the main panel's return handler index.
                AddReturnButton("MonitorZonesPanel", "btnMonitorZonesPanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MainPanel_btnMainPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region SetupZone1Panel
            // Flagged ShowAlways and used to shape, place and size guard zone 1.
            _menu.AddPanel("SetupZone1Panel").ShowAlways = true;
                mappings = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair("Sector"), 
                                                          new MenuTextDomainDataPair("Circle") };
                // Two shapes, so a toggle button.
                AddToggleButton("SetupZone1Panel", "btnZoneShape", "Zone|Shape|", mappings,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnZoneShape_ValueChangedEventHandler],
                    null);
                // In the zone setup up-down buttons, the last handler slot takes a LostFocus
                // index, where the other panels' up-down buttons put a MouseUp index.
                AddUpDownButton("SetupZone1Panel", "btnAdjustRange", "Adjust|Range|", "Adjust Range", true,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustRange_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustRange_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustRange_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustRange_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustRange_LostFocusEventHandler]);
                AddUpDownButton("SetupZone1Panel", "btnAdjustBearing", "Adjust|Bearing|", "Adjust Bearing", true,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustBearing_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustBearing_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustBearing_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustBearing_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustBearing_LostFocusEventHandler]);
                // Depth passes false for the up-down flag, while range, bearing and width pass
                // true.
                AddUpDownButton("SetupZone1Panel", "btnAdjustDepth", "Adjust|Depth|", "Adjust Depth", false,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustDepth_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustDepth_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustDepth_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustDepth_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustDepth_LostFocusEventHandler]);
                AddUpDownButton("SetupZone1Panel", "btnAdjustWidth", "Adjust|Width|", "Adjust Width", true,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustWidth_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustWidth_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustWidth_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustWidth_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustWidth_LostFocusEventHandler]);
                // Two alarm triggers, so the toggle below fits.
                mappings = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair("Enter Zone"), 
                                                          new MenuTextDomainDataPair("Exit Zone") };

                AddToggleButton("SetupZone1Panel", "btnAlarm", "Alarm|When|", mappings,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAlarm_ValueChangedEventHandler],
                    null);
                // Both zone setup panels return through the Monitor Zones panel's return handler
                // index.
                AddReturnButton("SetupZone1Panel", "btnSetupZone1PanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZonesPanel_btnMonitorZonesPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region SetupZone2Panel
            // Mirrors SetupZone1Panel with the same button names. Only the panel name and the
            // SetupZone2 handler indices differ.
            _menu.AddPanel("SetupZone2Panel").ShowAlways = true;
                mappings = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair("Sector"), 
                                                          new MenuTextDomainDataPair("Circle") };
                AddToggleButton("SetupZone2Panel", "btnZoneShape", "Zone|Shape|", mappings,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnZoneShape_ValueChangedEventHandler],
                    null);
                AddUpDownButton("SetupZone2Panel", "btnAdjustRange", "Adjust|Range|", "Adjust Range", true,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustRange_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustRange_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustRange_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustRange_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustRange_LostFocusEventHandler]);
                AddUpDownButton("SetupZone2Panel", "btnAdjustBearing", "Adjust|Bearing|", "Adjust Bearing", true,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustBearing_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustBearing_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustBearing_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustBearing_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustBearing_LostFocusEventHandler]);
                // Passes false for the flag, like zone 1's depth button.
                AddUpDownButton("SetupZone2Panel", "btnAdjustDepth", "Adjust|Depth|", "Adjust Depth", false,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustDepth_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustDepth_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustDepth_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustDepth_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustDepth_LostFocusEventHandler]);
                AddUpDownButton("SetupZone2Panel", "btnAdjustWidth", "Adjust|Width|", "Adjust Width", true,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustWidth_ValueChangedEventHandler],
                    (MultiClickedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustWidth_ClickEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustWidth_MouseDownEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustWidth_MouseUpEventHandler],
                    (EventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAdjustWidth_LostFocusEventHandler]);
                mappings = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair("Enter Zone"), 
                                                          new MenuTextDomainDataPair("Exit Zone") };
                // Two alarm triggers, matching zone 1.
                AddToggleButton("SetupZone2Panel", "btnAlarm", "Alarm|When|", mappings,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone2Panel_btnAlarm_ValueChangedEventHandler],
                    null);
                // Shares the Monitor Zones return handler index with zone 1's panel.
                AddReturnButton("SetupZone2Panel", "btnSetupZone2PanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZonesPanel_btnMonitorZonesPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region WaypointsRoutesPanel
            // Reached from the Presentation panel. It holds three display switches and a Return.
            _menu.AddPanel("WaypointsRoutesPanel");
                AddOnOffButton("WaypointsRoutesPanel", "btnShowActiveWaypoint", "Show Active|Waypoint|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.WaypointsRoutesPanel_btnShowActiveWaypoint_ValueChangedEventHandler],
                    null);
                AddOnOffButton("WaypointsRoutesPanel", "btnShowActiveRoute", "Show Active|Route|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.WaypointsRoutesPanel_btnShowActiveRoute_ValueChangedEventHandler],
                    null);
                // A display switch for waypoint and route details, alongside the two active-item
                // switches.
                AddOnOffButton("WaypointsRoutesPanel", "btnShowWaypointsRoutesDetails", "Show|Details|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.WaypointsRoutesPanel_btnShowWaypointsRoutesDetails_ValueChangedEventHandler],
                    null);
                // Uses the Presentation panel's return handler index, not the main panel's.
                AddReturnButton("WaypointsRoutesPanel", "btnWayPointsRoutesPanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.PresentationPanel_btnPresentationPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

#region ContextPanel
            // Always built. Only its acquire button depends on the MARPA setting.
            _menu.AddPanel("ContextPanel");
                // Without braces this if covers only the acquire button below; the place buttons
                // that follow are added in every case.
                if (marpaEnabled == 1)   
                AddActionButton("ContextPanel", "btnDoAcquireTarget", "Acquire|Target", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextPanel_btnDoAcquireTarget_ValueChangedEventHandler],
                    null, false); 

                // The second Place VRM/EBL and Place Guard Zone buttons carry a 2 in their names.
                AddActionButton("ContextPanel", "btnDoPlaceVRMEBL", "Place|VRM/EBL1", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextPanel_btnDoPlaceVRMEBL1_ValueChangedEventHandler],
                    null, false); 
                // Keeps the name with the 2 suffix, while the first placement button omits the 1.
                AddActionButton("ContextPanel", "btnDoPlaceVRMEBL2", "Place|VRM/EBL2", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextPanel_btnDoPlaceVRMEBL2_ValueChangedEventHandler],
                    null, false); 

                // Uses the Zone1 handler index, although the button name carries no 1.
                AddActionButton("ContextPanel", "btnDoPlaceGuardZone", "Place|Guard Zone1", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextPanel_btnDoPlaceGuardZone1_ValueChangedEventHandler],
                    null, false); 
                AddActionButton("ContextPanel", "btnDoPlaceGuardZone2", "Place|Guard Zone2", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextPanel_btnDoPlaceGuardZone2_ValueChangedEventHandler],
                    null, false); 
                // ContextMARPAPanel's Return reuses this name, btnContextPanelReturn, with a
                // different handler index.
                AddReturnButton("ContextPanel", "btnContextPanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextPanel_btnContextPanelReturn_ValueChangedEventHandler],
                    null);
#endregion

                // These braces cover the whole ContextMARPAPanel, so with MARPA off this panel
                // does not exist at all. By contrast, MARPAPanel is always built and only its
                // entry button depends on the setting.
                if (marpaEnabled == 1)
                {
#region ContextMARPAPanel
                _menu.AddPanel("ContextMARPAPanel");
                // Cancel is offered here only when MARPA is enabled, because the whole panel sits
                // inside that check.
                AddActionButton("ContextMARPAPanel", "btnDoCancelMARPATarget", "Cancel|MARPA|Target", string.Empty,
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextMARPAPanel_btnDoCancelMARPATarget_ValueChangedEventHandler],
                    null, false); 
                // MARPA data shows as an on/off switch here, whereas ShowMARPADataPanel offers it
                // as a hide action.
                AddOnOffButton("ContextMARPAPanel", "btnShowMARPAData", "MARPA|Data|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextMARPAPanel_btnShowMARPAData_ValueChangedEventHandler],
                    null); 
                // Has the same name and caption as the button on ShowMARPADataPanel, but takes its
                // handler from a ContextMARPAPanel index.
                AddOnOffButton("ContextMARPAPanel", "btnShowCPAGraphic", "Show CPA|Graphic|",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextMARPAPanel_btnShowCPAGraphic_ValueChangedEventHandler],
                    null); 
                // Shares the button name with ContextPanel's Return but takes the MARPA context
                // return handler index.
                AddReturnButton("ContextMARPAPanel", "btnContextPanelReturn", "Return",
                    (MultiChangedEventHandler)delegates[(int)RadarMenuControllerEventHandlerIndex.ContextMARPAPanel_btnMARPAContextPanelReturn_ValueChangedEventHandler],
                    null); 
#endregion
                }

            // Returns the inherited _menu, the same object every Add call above filled. Nothing
            // new is created here.
            return _menu;
        }

    }
}
