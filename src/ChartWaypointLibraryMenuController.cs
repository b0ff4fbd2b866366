/*
 * Builds the waypoint library dialog menu on MainPanel, which this code does not create. It adds
 * five action buttons, one yes/no toggle and a return button, each handler taken by a fixed index
 * from the caller's delegates. The list must hold at least seven entries of
 * MultiChangedEventHandler type. Index 0 is for the return button, and indices 1 to 6 go to the
 * buttons in the order they are added.
 */
using System.Collections;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
    public class ChartWaypointLibraryMenuController : ApplicationDialogMenuSubController
    {
        #region Constructors
        public ChartWaypointLibraryMenuController(Theme currentTheme):base(currentTheme)
        {
        }
        #endregion

        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {
            // Only the display toggle takes a values array, so this variable is assigned just
            // once, to the shared yes/no pair.
            MenuTextDomainDataPair[] valuesArray = null;

		    //waypoint details
            AddActionButton("MainPanel", "btnWaypointDetails", "Waypoint|Details", null, (MultiChangedEventHandler)delegates[1], null, false);
    
            //delete waypoint
            AddActionButton("MainPanel", "btnDeleteWaypoint", "Delete|Waypoint", null, (MultiChangedEventHandler)delegates[2], null, false);

			//display on chart
			valuesArray = MenuTextDomainDataPair.YesNoPair;
			// This is the only toggle in the menu, and its yes/no change goes to delegates[3].
			AddToggleButton("MainPanel", "btnDisplayWaypoint", "Display On|Chart|", valuesArray, (MultiChangedEventHandler) delegates[3], null);

            //find on chart
            AddActionButton("MainPanel", "btnFindOnChart", "Find|On Chart", null, (MultiChangedEventHandler)delegates[4], null, false);

            //goto waypoint   
            AddActionButton("MainPanel", "btnGoToWaypoint", "GoTo|Waypoint", null, (MultiChangedEventHandler)delegates[5], null, false);

            // add waypoint
            AddActionButton("MainPanel", "btnAddWaypoint", "Add Waypoint", null, (MultiChangedEventHandler)delegates[6], null, false);

            // The return button is added after all the action buttons and, as in the other dialog
            // menus, takes index 0 and the dialog key.
            AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);
            return _menu;
        }
    }
}
