/*
 * Holds six small dialog-menu controllers. Each overrides GetDialogMenu to add buttons to
 * MainPanel of the inherited _menu and returns it. Five of them bind delegates[0] to the dialog
 * return button, which also receives dialogKey, and number their own buttons from delegates[1].
 * InstrumentChooseGaugeMenuController differs: it adds no dialog return button, binds Next to
 * delegates[0] and binds an ordinary Return button labelled Cancel to delegates[1]. Toggle and
 * value buttons get their choices as MenuTextDomainDataPair arrays.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.Common.UnitConversion;
using Torrimex.Navsuite.SharedLocalModules;


namespace Torrimex.Navsuite.UI
{
  /// <summary>
  /// Summary description for TrackLibraryMenuController.
  /// </summary>
  public class TrackLibraryMenuController : ApplicationDialogMenuSubController
  {
    public TrackLibraryMenuController(Theme currentTheme) : base(currentTheme)
    {
    }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      // YesNoPair returns the one shared static array, not a copy, so both toggles below receive
      // the same instance.
      MenuTextDomainDataPair[] yesNoPair = MenuTextDomainDataPair.YesNoPair;

      AddToggleButton("MainPanel", "btnDisplayTrack", "Display On|Chart|", yesNoPair, (MultiChangedEventHandler)delegates[1], null);
      AddActionButton("MainPanel", "btnRenameTrack", "Rename|Track", null, (MultiChangedEventHandler)delegates[2], null, false);
      AddToggleButton("MainPanel", "btnShowDirection", "Arrows|", yesNoPair, (MultiChangedEventHandler)delegates[3], null);
      AddActionButton("MainPanel", "btnDeleteTrack", "Delete|Track", null, (MultiChangedEventHandler)delegates[4], null, false);
      AddActionButton("MainPanel", "btnStartTrack", "Start|New|Track", null, (MultiChangedEventHandler)delegates[5], null, false);

      AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

      return _menu;
    }
  }

  /// <summary>
  /// Summary description for TideInfoMenuController.
  /// </summary>
  public class TideInfoMenuController : ApplicationDialogMenuSubController
  {
    public TideInfoMenuController(Theme currentTheme) : base(currentTheme)
    {
    }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      AddActionButton("MainPanel", "btnToday", "Today", null, (MultiChangedEventHandler)delegates[1], null, false);
      AddActionButton("MainPanel", "btnNextDay", "Next|Day", null, (MultiChangedEventHandler)delegates[2], null, false);
      AddActionButton("MainPanel", "btnPrevDay", "Previous|Day", null, (MultiChangedEventHandler)delegates[3], null, false);
      AddActionButton("MainPanel", "btnSelectDate", "Select|Date", null, (MultiChangedEventHandler)delegates[4], null, false);

      // Text and data differ here: the UTC entry pairs with the data "On" and the local-time entry
      // with "Off".
      MenuTextDomainDataPair[] toggleValues = new MenuTextDomainDataPair[]
      {
        new MenuTextDomainDataPair("UTC","On"),
        new MenuTextDomainDataPair("LocalTime","Off")
      };

      AddToggleButton("MainPanel", "btnUtc", "UTC/Local", toggleValues, (MultiChangedEventHandler)delegates[5], null);

      AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

      return _menu;
    }
  }

  /// <summary>
  /// Summary description for RadarDeleteLogFileDialog.
  /// </summary>
  public class RadarDeleteLogFileDialog : ApplicationDialogMenuSubController
  {
    public RadarDeleteLogFileDialog(Theme currentTheme)
      : base(currentTheme)
    {

    }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      AddActionButton("MainPanel", "btnDelete", "Delete", "", (MultiChangedEventHandler)delegates[1], null, false);

      AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

      return _menu;
    }

  }

  /// <summary>
  /// Summary description for InstrumentChooseGaugeMenuController.
  /// </summary>
  public class InstrumentChooseGaugeMenuController : ApplicationDialogMenuSubController
  {
    public InstrumentChooseGaugeMenuController(Theme currentTheme) : base(currentTheme) { }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      // The minimum slider passes delegates[6] for both value-changed slots, delegates[7] as the
      // click handler and delegates[8] as the EventHandler. It passes null for the change handler
      // and for the second EventHandler.
      AddSliderButton("MainPanel", "btnMinValue", "Min", "Min", 0,
                      0f, 100f, 10f, 1f, 10f, String.Empty, false, null, (MultiClickedEventHandler)delegates[7], (ValueChangedEventHandler)delegates[6],
                      (ValueChangedEventHandler)delegates[6],
                      (EventHandler)delegates[8], null, 10);

      // The maximum slider repeats the minimum slider's numeric arguments with its own handlers:
      // [2] for both value-changed slots, [4] for click and [5] for the EventHandler.
      AddSliderButton("MainPanel", "btnMaxValue", "Max", "Max", 0,
                      0f, 100f, 10f, 1f, 10f, String.Empty, false, null, (MultiClickedEventHandler)delegates[4],
                      (ValueChangedEventHandler)delegates[2],
                      (ValueChangedEventHandler)delegates[2],
                      (EventHandler)delegates[5], null, 10);

      AddOnOffButton("MainPanel", "btnDisplayUnits", "Units", (MultiChangedEventHandler)delegates[3], null);

      // Next uses a base overload that takes an extra 5 before the final flag.
      base.AddActionButton("MainPanel", "btnSelect", "Next", String.Empty, (MultiChangedEventHandler)delegates[0], null, 5, false);

      // Cancel is an ordinary Return button bound to delegates[1], not a dialog return button, so
      // dialogKey is not used in this class.
      AddReturnButton("MainPanel", "btnReturn", "Cancel", (MultiChangedEventHandler)delegates[1], null);


      return _menu;
    }
  }

  /// <summary>
  /// Summary description for HDMModifyLibraryFile.
  /// </summary>
  public class HDMModifyLibraryFile : ApplicationDialogMenuSubController
  {
    public HDMModifyLibraryFile(Theme currentTheme) : base(currentTheme) { }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      // Each entry's text doubles as its data, for example "Album" and "Album".
      MenuTextDomainDataPair[] viewByList = new MenuTextDomainDataPair[]
      {
        new MenuTextDomainDataPair("Album"),
        new MenuTextDomainDataPair("Artist"),
        new MenuTextDomainDataPair("Genre")
      };

      AddValueButton("MainPanel", "btnViewBy", "View By", viewByList, (MultiChangedEventHandler)delegates[1], null);
      AddActionButton("MainPanel", "btnDelete", "Delete", "", (MultiChangedEventHandler)delegates[2], null, false);

      AddActionButton("MainPanel", "btnEditArt", "Edit|Cover|Art", "", (MultiChangedEventHandler)delegates[3], null, false);
    
      AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

      return _menu;
    }
  }

  /// <summary>
  /// Summary description for ChartOverlaysMenuController.
  /// </summary>
  public class ChartOverlaysMenuController : ApplicationDialogMenuSubController
  {
    public ChartOverlaysMenuController(Theme currentTheme) : base(currentTheme) { }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      // This is the same shared YesNoPair instance that TrackLibraryMenuController uses.
      MenuTextDomainDataPair[] yesNoPair = MenuTextDomainDataPair.YesNoPair;
      AddToggleButton("MainPanel", "btnOverlayEnabled", "Overlay|Enabled|", yesNoPair, (MultiChangedEventHandler)delegates[1], null);

      AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

      return _menu;
    }
  }
}
