/*
 * Gives the name-file-to-record dialog an Ok button and a Cancel button on MainPanel. The handler
 * order is the reverse of InstrumentsDeletePanel: Ok takes delegates[0] and Cancel takes
 * delegates[1], so callers must supply them in that order.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.SharedLocalModules;

namespace Torrimex.Navsuite.UI
{
  /// <summary>
  /// Summary description for NameFileToRecordMenuController.
  /// </summary>
  public class NameFileToRecordMenuController : ApplicationDialogMenuSubController
  {
    public NameFileToRecordMenuController(Theme currentTheme) : base(currentTheme)
    {
    }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      AddActionButton("MainPanel", "btnOK",
        "Ok", string.Empty, (MultiChangedEventHandler)delegates[0], null, false);

      base.AddActionButton("MainPanel", "btnCancel",
        "Cancel", String.Empty, (MultiChangedEventHandler)delegates[1], null, true, true);

      return _menu;
    }

  }
}
