/*
 * Fills the route-details dialog menu with six route-editing action buttons on MainPanel, followed
 * by a dialog return button. Handlers are taken by index. delegates[0] goes to the return button,
 * which also receives dialogKey, and delegates[1] to [6] go to the actions in the order they are
 * added. MainPanel is not created in this method.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.SharedLocalModules;

namespace Torrimex.Navsuite.UI
{
  /// <summary>
  /// Summary description for ChartRouteDetailsMenuController.
  /// </summary>
  public class ChartRouteDetailsMenuController : ApplicationDialogMenuSubController
  {
    public ChartRouteDetailsMenuController(Theme currentTheme)
      : base(currentTheme)
    {
    }

    public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
    {
      AddActionButton("MainPanel", "btnRemoveWaypoint", "Remove|Waypoint", null, (MultiChangedEventHandler)delegates[1], null, false);
      AddActionButton("MainPanel", "btnAddWptFromList", "Add|Waypoint|From List", null, (MultiChangedEventHandler)delegates[2], null, false);
      AddActionButton("MainPanel", "btnMoveUp", "Move|Up", null, (MultiChangedEventHandler)delegates[3], null, false);
      AddActionButton("MainPanel", "btnMoveDown", "Move|Down", null, (MultiChangedEventHandler)delegates[4], null, false);
      AddActionButton("MainPanel", "btnWaypointDetails", "Waypoint|Details", null, (MultiChangedEventHandler)delegates[5], null, false);
      AddActionButton("MainPanel", "btnFollowNow", "Follow|Now", null, (MultiChangedEventHandler)delegates[6], null, false);
      AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

      return _menu;
    }
  }
}
