/*
 * Builds the sounder's soft-key menu as seven named panels on the inherited _menu and leaves
 * MainPanel as the current panel. Every button's handler is taken by a fixed index from the
 * caller's delegates list. MainPanel's value buttons use delegates 1 and 2 and its action buttons
 * use 7, 18, 24 and 31. Each other panel ends with a return button bound to delegates[20], and
 * every slider shares delegates[22] as its click handler. Indices go up to 71, so the list needs
 * at least 72 entries of the right delegate types: a short list throws on indexing, a wrong type
 * throws on the cast, and a null entry simply casts to null.
 */
using System;
using System.Collections;

using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.Common.UnitConversion;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
    /// <summary>
    /// The menu controller for the sounder configuration menu.
    /// </summary>
    public class SounderMenuController : MenuSubController
    {
        /// <summary>
        /// Construct the controller in preparation for the menu to be displayed.
        /// </summary>
        /// <param name="currentTheme">The theme to apply the menu with.</param>
		public SounderMenuController(Theme currentTheme)
            :  base(currentTheme)
		{}

        #region MenuSubController Members

        /// <summary>
        /// Initialize the menu, constructing each panel, and adding the buttons
        /// defined in the panel.
        /// </summary>
        /// <param name="delegates">The list of delegates to use as event handlers in the menu.</param>
        /// <returns>The SoftKeyMenu with it's panels and buttons constructed.</returns>
       public override SoftKeyMenu GetMenu(ArrayList delegates)
        {
            // This variable is reused for every value button. Each assignment below builds a new
            // array, so rebinding the variable never changes a list already passed to an earlier
            // button.
            MenuTextDomainDataPair[] valuesArray = null;

            #region Main
            // Every top-level button below targets this name, and it is the panel selected just
            // before the menu is returned.
            _menu.AddPanel("MainPanel");

            // Button 1: Autoi/Manual Mode
            valuesArray = new MenuTextDomainDataPair[]{new MenuTextDomainDataPair("Manual", "Manual"),
                                                               new MenuTextDomainDataPair("Cruising", "AutoUnderway"),
                                                               new MenuTextDomainDataPair("Fishing","AutoFishing")};

            // There are three modes. "Manual" pairs with itself, while "Cruising" and "Fishing"
            // pair with "AutoUnderway" and "AutoFishing", so for the two auto modes the shown word
            // and the paired string differ. Changes go to delegates[1].
            AddValueButton("MainPanel", "btnAuto", "Auto Mode|", valuesArray, (MultiChangedEventHandler)delegates[1], null);

            // Button 2: Gain and Filters
            AddActionButton("MainPanel", "btnGainAndFilters", "Gain|and Filters", string.Empty, (MultiChangedEventHandler)delegates[7], null, false);

            // Button 3: Frequency
            valuesArray = new MenuTextDomainDataPair[]{new MenuTextDomainDataPair("200", "KHz200"),
                                                                                    new MenuTextDomainDataPair("50", "KHz50"),
                                                                                    new MenuTextDomainDataPair("Mixed", "Mixed")};

            // Frequency pairs "200" with "KHz200", "50" with "KHz50" and "Mixed" with itself.
            // Changes go to delegates[2].
            AddValueButton("MainPanel", "btnFrequency", "Frequency|", valuesArray, (MultiChangedEventHandler)delegates[2], null);

            // Button 4: Range
            AddActionButton("MainPanel", "btnRangeZoomSplit", "Range,|Zoom|and Split", string.Empty, (MultiChangedEventHandler)delegates[18], null, false);

            // Button 6: Display
            AddActionButton("MainPanel", "btnDisplayPanel", "Display|Options", string.Empty, (MultiChangedEventHandler)delegates[24], null, false);

            // Button 7: Settings
            AddActionButton("MainPanel", "btnSettings", "Settings", string.Empty, (MultiChangedEventHandler)delegates[31], null, false);
            #endregion Main

            #region GainMixed

            //  Gain/Mixed Panel
            _menu.AddPanel("GainMixedPanel");
            // Each slider takes one MultiChanged handler, the shared click handler delegates[22],
            // one value-changed delegate passed twice (65 here) and two EventHandlers (66 and 67).
            AddSliderButton("GainMixedPanel", "btnMixedGain", "Mixed|Gain|", "Mixed Gain",
                                0,
                                0, 20, 1, 1, 1, string.Empty, false,
                                (MultiChangedEventHandler)delegates[64],
                                (MultiClickedEventHandler)delegates[22],
                                (ValueChangedEventHandler)delegates[65],
                                (ValueChangedEventHandler)delegates[65],
                                (EventHandler)delegates[66],
                                (EventHandler)delegates[67],
                                10);

            // The threshold slider differs from the gain slider in its numbers (0, 75, 5, 1, 5
            // rather than 0, 20, 1, 1, 1) and passes "%" where the gain slider passes an empty
            // string. Its handlers are 68, 69 twice, 70 and 71; 71 is the highest index this menu
            // reads.
            AddSliderButton("GainMixedPanel", "btnMixedThreshold", "Mixed|Threshold|", "Mixed Threshold",
                                0,
                                0, 75, 5, 1, 5, "%", false,
                                (MultiChangedEventHandler)delegates[68],
                                (MultiClickedEventHandler)delegates[22],
                                (ValueChangedEventHandler)delegates[69],
                                (ValueChangedEventHandler)delegates[69],
                                (EventHandler)delegates[70],
                                (EventHandler)delegates[71],
                                10);

            // Every sub-panel's return button uses delegates[20], so one handler is invoked from
            // all of them.
            AddReturnButton("GainMixedPanel", "btnReturnGainMixedPanel", "Return", (MultiChangedEventHandler)delegates[20], null);
            #endregion GainMixed

            #region GainAndFiltersPanel
            // This panel holds the four per-frequency sliders and the noise filter.
            _menu.AddPanel("GainAndFiltersPanel");

            // 200 kHz gain uses MultiChanged delegates[3], value-changed delegates[8] twice, and
            // EventHandlers 40 and 41.
            AddSliderButton("GainAndFiltersPanel", "btn200KHzGain", "200 kHz|Gain|", "200 kHz Gain",
                                0,
                                0, 20, 1, 1, 1, string.Empty, false,
                                (MultiChangedEventHandler)delegates[3],
                                (MultiClickedEventHandler)delegates[22],
                                (ValueChangedEventHandler)delegates[8],
                                (ValueChangedEventHandler)delegates[8],
                                (EventHandler)delegates[40],
                                (EventHandler)delegates[41],
                                10);

            // 200 kHz threshold takes EventHandlers 44 and 45, not 42 and 43. The EventHandler
            // indices do not follow button order, so check each pair when renumbering the list.
            AddSliderButton("GainAndFiltersPanel", "btn200KHzThreshold", "200 kHz|Threshold|", "200 kHz Threshold",
                                0,
                                0, 75, 5, 1, 5, "%", false,
                                (MultiChangedEventHandler)delegates[4],
                                (MultiClickedEventHandler)delegates[22],
                                (ValueChangedEventHandler)delegates[9],
                                (ValueChangedEventHandler)delegates[9],
                                (EventHandler)delegates[44],
                                (EventHandler)delegates[45],
                                10);

            // 50 kHz gain uses handlers 5, then 10 twice, then 42 and 43.
            AddSliderButton("GainAndFiltersPanel", "btn50KHzGain", "50 kHz|Gain|", "50 kHz Gain",
                                0,
                                0, 20, 1, 1, 1, "", false,
                                (MultiChangedEventHandler)delegates[5],
                                (MultiClickedEventHandler)delegates[22],
                                (ValueChangedEventHandler)delegates[10],
                                (ValueChangedEventHandler)delegates[10],
                                (EventHandler)delegates[42],
                                (EventHandler)delegates[43],
                                10);

            // 50 kHz threshold mirrors the 200 kHz one, using handlers 6, then 11 twice, then 46
            // and 47.
            AddSliderButton("GainAndFiltersPanel", "btn50KHzThreshold", "50 kHz|Threshold|", "50 kHz Threshold",
                                0,
                                0, 75, 5, 1, 5, "%", false,
                                (MultiChangedEventHandler)delegates[6],
                                (MultiClickedEventHandler)delegates[22],
                                (ValueChangedEventHandler)delegates[11],
                                (ValueChangedEventHandler)delegates[11],
                                (EventHandler)delegates[46],
                                (EventHandler)delegates[47],
                                10);

            // The shared MenuTextDomainDataPair.Off entry comes first, followed by single-string
            // pairs for Medium and High, giving three choices in that order.
            valuesArray = new MenuTextDomainDataPair[]{MenuTextDomainDataPair.Off,
                                                                         new MenuTextDomainDataPair("Medium"),
                                                                         new MenuTextDomainDataPair("High")};

            // Noise filter changes go to delegates[13].
            AddValueButton("GainAndFiltersPanel", "btnNoiseFilter", "Noise|Filter|", valuesArray, (MultiChangedEventHandler)delegates[13], null);

            // The return button for this panel also uses delegates[20].
            AddReturnButton("GainAndFiltersPanel", "btnReturnGainAndFiltersPanel", "Return", (MultiChangedEventHandler)delegates[20], null);
            #endregion GainAndFiltersPanel


            #region Range, Zoom and Split
            // This panel holds the auto range switch, the view mode choice and three up/down
            // buttons.
            _menu.AddPanel("RangeZoomSplitPanel");

            // AddOnOffButton takes no values array, unlike AddValueButton. Auto range changes go
            // to delegates[39].
            AddOnOffButton("RangeZoomSplitPanel", "btnAutoRange", "Auto|Range|", (MultiChangedEventHandler)delegates[39], null);

            // Each view mode's second string has two pipe-separated parts, the last matching the
            // shown text, for example "SonarZoom|Zoom" for "Zoom". No other values list in this
            // method contains a pipe.
            valuesArray = new MenuTextDomainDataPair[]{new MenuTextDomainDataPair("Standard", "Standard|Standard"),
                                                       new MenuTextDomainDataPair("Zoom", "SonarZoom|Zoom"),
                                                       new MenuTextDomainDataPair("Bottom", "SonarBottom|Bottom"),
                                                       new MenuTextDomainDataPair("50/200", "SplitScreen|50/200")};

            // View mode changes go to delegates[16].
            AddValueButton("RangeZoomSplitPanel", "btnSonarSplits", "View|Mode|", valuesArray, (MultiChangedEventHandler)delegates[16], null);

            // delegates[15] is passed twice: as the first MultiChanged handler and again after the
            // 10, true, true arguments. Clicks go to 36, and the EventHandler pair is 37 and 38.
            AddUpDownButton("RangeZoomSplitPanel", "btnSplitRatio", "Split|Ratio|", "Split Ratio", "Increase", "Decrease", false,
                            (MultiChangedEventHandler)delegates[15],
                            (MultiClickedEventHandler)delegates[36],
                            (EventHandler)delegates[37],
                            (EventHandler)delegates[38],
                            10, true, true,
                            (MultiChangedEventHandler)delegates[15], null,
                            true);

            // Zoom range lists "Decrease" before "Increase", the reverse order of the split ratio
            // button. Its handlers are 17 twice, then 52, 48 and 49.
            AddUpDownButton("RangeZoomSplitPanel", "btnZoomRange", "Zoom|Range|", "Zoom Range", "Decrease", "Increase", false,
                            (MultiChangedEventHandler)delegates[17],
                            (MultiClickedEventHandler)delegates[52],
                            (EventHandler)delegates[48],
                            (EventHandler)delegates[49],
                            10, true, true,
                            (MultiChangedEventHandler)delegates[17], null,
                            true);

            // The shift button passes "Shallower" then "Deeper". Its handlers are 19 twice, then
            // 53, 50 and 51.
            AddUpDownButton("RangeZoomSplitPanel", "btnZoomRangeShift", "Zoom Range|Shift|", "Zoom Range Shift", "Shallower", "Deeper", false,
                            (MultiChangedEventHandler)delegates[19],
                            (MultiClickedEventHandler)delegates[53],
                            (EventHandler)delegates[50],
                            (EventHandler)delegates[51],
                            10, true, true,
                            (MultiChangedEventHandler)delegates[19], null,
                            true);

            // Return for the range panel, bound to delegates[20].
            AddReturnButton("RangeZoomSplitPanel", "btnReturnRangeZoomSplitPanel", "Return", (MultiChangedEventHandler)delegates[20], null);
            #endregion Range, Zoom and Split


            #region Display
            // This panel groups the A-Scope, depth value and depth line controls.
            _menu.AddPanel("DisplayPanel");

            // The A-Scope choices are Off, Standard and Advanced, with Off taken from the shared
            // static entry.
            valuesArray = new MenuTextDomainDataPair[]{MenuTextDomainDataPair.Off,
                                                    new MenuTextDomainDataPair("Standard"),
                                                    new MenuTextDomainDataPair("Advanced")};

            // A-Scope mode changes go to delegates[21].
            AddValueButton("DisplayPanel", "btnAScope", "A-Scope|", valuesArray, (MultiChangedEventHandler)delegates[21], null);

            // A-Scope width follows the split ratio layout, with Increase before Decrease. Its
            // handlers are 60 twice, then 61, 62 and 63.
            AddUpDownButton("DisplayPanel", "btnAScopeWidth", "A-Scope|Width|", "A-Scope Width", "Increase", "Decrease", false,
                            (MultiChangedEventHandler)delegates[60],
                            (MultiClickedEventHandler)delegates[61],
                            (EventHandler)delegates[62],
                            (EventHandler)delegates[63],
                            10, true, true,
                            (MultiChangedEventHandler)delegates[60],null,
                            true);

            // The depth value choices are Off, Small and Large, in that order.
            valuesArray = new MenuTextDomainDataPair[]{MenuTextDomainDataPair.Off,
                                                         new MenuTextDomainDataPair("Small"),
                                                         new MenuTextDomainDataPair("Large")};
            // Depth value changes go to delegates[59].
            AddValueButton("DisplayPanel", "btnDepthValue", "Depth|Value|", valuesArray, (MultiChangedEventHandler)delegates[59], null);

            // The depth line switch is an on/off button handled by delegates[23].
            AddOnOffButton("DisplayPanel", "btnDepthLine", "Depth|Line|", (MultiChangedEventHandler)delegates[23], null);

            // This is the only up/down button that passes null for its click handler and false as
            // its last argument. Its other handlers are 25 twice, then 54 and 55.
            AddUpDownButton("DisplayPanel", "btnMoveDepthLine", "Move Depth|Line|", "Move Depth Line", "Shallower", "Deeper", false,
                            (MultiChangedEventHandler)delegates[25],
                            null,
                            (EventHandler)delegates[54],
                            (EventHandler)delegates[55],
                            10, true, true,
                            (MultiChangedEventHandler)delegates[25], null,
                            false);

            // Return for the display panel, bound to delegates[20].
            AddReturnButton("DisplayPanel", "btnReturnDisplayPanel", "Return", (MultiChangedEventHandler)delegates[20], null);

            #endregion Display


            #region Settings
            // This panel holds scroll speed, palette and pulse power.
            _menu.AddPanel("SettingsPanel");

            // set Fish Speed
			valuesArray = new MenuTextDomainDataPair[] {new MenuTextDomainDataPair("VeryFast"),
                                                      new MenuTextDomainDataPair("Fast"),
                                                      new MenuTextDomainDataPair("Medium"),
                                                      new MenuTextDomainDataPair("Slow"),
                                                      new MenuTextDomainDataPair("VerySlow"),
			                                          new MenuTextDomainDataPair("Pause")};
            // There are six scroll speeds, from VeryFast down to Pause, each a single-string pair.
            // Changes go to delegates[29].
            AddValueButton("SettingsPanel", "btnScrollSpeed", "Scroll|Speed|", valuesArray, (MultiChangedEventHandler)delegates[29], null);

            // set Palette
            valuesArray = new MenuTextDomainDataPair[]{new MenuTextDomainDataPair("Blue"),new MenuTextDomainDataPair("Black"),
                                                     new MenuTextDomainDataPair("White"), new MenuTextDomainDataPair("Vivid")};
            // The palette offers four choices (Blue, Black, White, Vivid), and changes go to
            // delegates[30].
            AddValueButton("SettingsPanel", "btnPalette", "Palette|", valuesArray, (MultiChangedEventHandler)delegates[30], null);

            // set Pulse Power
			valuesArray = new MenuTextDomainDataPair[] {new MenuTextDomainDataPair("Auto"),
                                                      new MenuTextDomainDataPair("Low"),
                                                      new MenuTextDomainDataPair("Medium"),
			                                          new MenuTextDomainDataPair("High")};
            // Pulse power offers Auto, Low, Medium and High, and changes go to delegates[35].
            AddValueButton("SettingsPanel", "btnPulsePower", "Pulse|Power|", valuesArray, (MultiChangedEventHandler)delegates[35], null);

            // Return for the settings panel, bound to delegates[20].
            AddReturnButton("SettingsPanel", "btnReturnSettingsPanel", "Return", (MultiChangedEventHandler)delegates[20], null);

            #endregion Settings

            #region Advanced
            // AdvancedPanel is added last and, like the other sub-panels, ends with a return
            // button bound to delegates[20].
            _menu.AddPanel("AdvancedPanel");

			// Fish sensitivity has three levels: Low, Medium and High.
			valuesArray = new MenuTextDomainDataPair[] {new MenuTextDomainDataPair("Low"),
			                                            new MenuTextDomainDataPair("Medium"),
			                                            new MenuTextDomainDataPair("High")};
            // Fish sensitivity changes go to delegates[33].
            AddValueButton("AdvancedPanel", "btnFishSensitivity", "Fish|Sensitivity|", valuesArray, (MultiChangedEventHandler)delegates[33], null);

			// Pulse length offers Auto, Short, Medium and Long, in that order.
			valuesArray = new MenuTextDomainDataPair[] {new MenuTextDomainDataPair("Auto"),
			                                            new MenuTextDomainDataPair("Short"),
			                                            new MenuTextDomainDataPair("Medium"),
			                                            new MenuTextDomainDataPair("Long")};
            // Pulse length changes go to delegates[34].
            AddValueButton("AdvancedPanel", "btnPulseLength", "Pulse|Length|", valuesArray, (MultiChangedEventHandler)delegates[34], null);

            // Return for the advanced panel, bound to delegates[20].
            AddReturnButton("AdvancedPanel", "btnReturnAdvancedPanel", "Return", (MultiChangedEventHandler)delegates[20], null);

            #endregion Advanced

            // Set the first panel to be diplayed.
            _menu.SetCurrentPanel("MainPanel");
            // This returns the same _menu instance the base class holds, now with all seven panels
            // built and MainPanel selected.
            return _menu;
        }

        #endregion
    }
}
