/*
 * Builds the weather menu: a main panel of overlay, opacity, palette, map-area, settings and
 * quick-combo buttons, plus two overlay-settings panels, one for barometric items and one for
 * storm details. Handlers come from delegates by fixed index, up to 16. delegates[11] is shared by
 * the Return buttons of both settings panels. AddValueList is a helper that turns plain strings
 * into value-button entries.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.Common.UnitConversion;
using Torrimex.Navsuite.SharedLocalModules;

namespace Torrimex.Navsuite.UI
{
  /// <summary>
  /// Summary description for WeatherMenuController.
  /// </summary>
  public class WeatherMenuController : MenuSubController
  {
    public WeatherMenuController(Theme currentTheme) : base(currentTheme) { }

    public override SoftKeyMenu GetMenu(ArrayList delegates)
    {
      _menu.AddPanel("MainPanel");

      AddActionButton("MainPanel", "btnOverlays", "Weather|Overlays", string.Empty, (MultiChangedEventHandler)delegates[2], null, false);

      // delegates[3] to [7] fill the slider's handler slots in this order: change, click,
      // value-changed, then two EventHandlers. A null sits in the slot between the value-changed
      // handler and the first EventHandler.
      AddSliderButton("MainPanel", "btnOpacity", "Opacity|", "Opacity", 0, 0.0f, 100.0f, 10, 1, 10, "%", false, (MultiChangedEventHandler)delegates[3], (MultiClickedEventHandler)delegates[4], (ValueChangedEventHandler)delegates[5], null, (EventHandler)delegates[6], (EventHandler)delegates[7], 10);

      AddOnOffButton("MainPanel", "btnShowPalette", "Show|Palette|", (MultiChangedEventHandler)delegates[8], null);

      AddOnOffButton("MainPanel", "btnShowMapArea", "Show|Map Area|", (MultiChangedEventHandler)delegates[9], null);

      AddActionButton("MainPanel", "btnGoOverlaySettingsPanel", "Overlay|Settings", string.Empty, (MultiChangedEventHandler)delegates[10], null, false);

      // The one-argument constructor gives each entry the same string as text and data, for
      // example "WeatherQuickCombo1" for both.
      MenuTextDomainDataPair[] weatherQuickCombo = new MenuTextDomainDataPair[]
      {
        new MenuTextDomainDataPair("WeatherQuickCombo1"),
        new MenuTextDomainDataPair("WeatherQuickCombo2"),
        new MenuTextDomainDataPair("WeatherQuickCombo3"),
        new MenuTextDomainDataPair("WeatherQuickCombo4"),
        new MenuTextDomainDataPair("WeatherQuickCombo5") };

      AddToggleButton("MainPanel", "btnWeatherQuickCombos", "WeatherQuickCombos|", weatherQuickCombo, (MultiChangedEventHandler)delegates[16], null);

      _menu.AddPanel("BarometricalOverlaySettingsPanel");
      AddOnOffButton("BarometricalOverlaySettingsPanel", "btnShowFront", "Show|Front|", (MultiChangedEventHandler)delegates[12], null);
      AddOnOffButton("BarometricalOverlaySettingsPanel", "btnShowIsoBar", "Show|Isobar|", (MultiChangedEventHandler)delegates[13], null);
      AddOnOffButton("BarometricalOverlaySettingsPanel", "btnShowPressureCentre", "Show|Pressure Centre|", (MultiChangedEventHandler)delegates[14], null);
      AddReturnButton("BarometricalOverlaySettingsPanel", "btnOverlaySettingsPanelReturn", "Return", (MultiChangedEventHandler)delegates[11], null);

      _menu.AddPanel("StormAttributesOverlaySettingsPanel");
      AddOnOffButton("StormAttributesOverlaySettingsPanel", "btnShowDetails", "Show|Details|", (MultiChangedEventHandler)delegates[15], null);
      AddReturnButton("StormAttributesOverlaySettingsPanel", "btnOverlaySettingsPanelReturn", "Return", (MultiChangedEventHandler)delegates[11], null);

      return _menu;
    }

    /// <summary>
    /// Builds one entry per value, with text and data equal, then adds a value button. An empty
    /// values array passes an empty entry array on. deleg must be null or a
    /// MultiChangedEventHandler, otherwise the cast throws InvalidCastException.
    /// </summary>
    private void AddValueList(string panel, string button, string text, object deleg, params string[] values)
    {
      MenuTextDomainDataPair[] menuTextData = new MenuTextDomainDataPair[values.Length];

      for (int i = 0; i < values.Length; i++)
      {
        string value = values[i];
        menuTextData[i] = new MenuTextDomainDataPair(value, value);
      }

      AddValueButton(panel, button, text, menuTextData, (MultiChangedEventHandler)deleg, null);
    }
  }
}
