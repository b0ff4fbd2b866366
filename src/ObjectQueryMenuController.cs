/*
 * Gives the object-query dialog a Photos button bound to delegates[1], followed by the dialog
 * return button bound to delegates[0] and given dialogKey. Both go on MainPanel, which this method
 * does not create.
 */
using System.Collections;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.SharedLocalModules;

namespace Torrimex.Navsuite.UI
{
  /// <summary>
  /// Summary description for ObjectQueryMenuController.
  /// </summary>
  public class ObjectQueryMenuController : ApplicationDialogMenuSubController
  {
    public ObjectQueryMenuController(Theme currentTheme) : base(currentTheme)
    {
    }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      AddActionButton("MainPanel", "btnPhotos", "Photos", null, (MultiChangedEventHandler)delegates[1], null, false);
      AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);
      return _menu;
    }
  }
}
