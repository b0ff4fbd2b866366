/*
 * Gives the delete-instrument-panel dialog two buttons on MainPanel: Delete, bound to
 * delegates[1], and Cancel, bound to delegates[0]. Cancel goes through the base overload that
 * takes two trailing flags, both true, whereas Delete passes a single false.
 */
using System.Collections;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.SharedLocalModules;

namespace Torrimex.Navsuite.UI
{
  /// <summary>
  /// Summary description for InstrumentsDeletePanel.
  /// </summary>
  public class InstrumentsDeletePanel : ApplicationDialogMenuSubController
  {
    public InstrumentsDeletePanel(Theme currentTheme) : base(currentTheme)
    {
    }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      AddActionButton("MainPanel", "btnDeletePanel",
        "Delete", string.Empty, (MultiChangedEventHandler)delegates[1], null, false);

      base.AddActionButton("MainPanel", "btnCancel",
        "Cancel", string.Empty, (MultiChangedEventHandler)delegates[0], null, true, true);
      return _menu;
    }

  }
}
