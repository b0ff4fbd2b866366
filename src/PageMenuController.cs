using System.Collections;

using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
    /// <summary>
    /// The menu controller defines the controls to be shown for the Pages menu.
    /// The parent controller of this class will setup all of the handlers to respond
    /// to key presses and update the settings.
    /// </summary>
    public class PageMenuController : MenuSubController
    {
        /// <summary>
        /// Handlers are supplied by the parent controller, which sets them up to answer key
        /// presses.
        /// </summary>
        public PageMenuController( Theme currentTheme):base(currentTheme)
        {
        }

        #region MenuSubController Members

        /// <summary>
        /// This method constructs all of the panels and buttons necessary for the menu to be shown.
        /// </summary>
        /// <param name="delegates">The list of delegates, setup in the parent class.</param>
        /// <returns>The SoftKeyMenu instance to be shown on the control panel.</returns>
        public override SoftKeyMenu GetMenu(ArrayList delegates)
        {
            // Only one panel, so no current-panel call is made before returning.
            _menu.AddPanel("MainPanel");

    		// save the current page
            AddActionButton("MainPanel", "btnSaveCurrentPage", "Save|Current|Page", null, (MultiChangedEventHandler)delegates[1], null, false);
            // display edit pages 
            AddActionButton("MainPanel", "btnGotoEditPages", "Edit|Pages", null, (MultiChangedEventHandler)delegates[2], null, false);
   
            // Return uses index 0 and, unlike the other buttons, gets a second caption and two
            // true flags.
            AddActionButton("MainPanel", "btnReturn", "Return", "Page|Return", (MultiChangedEventHandler)delegates[0], null, true, true);
            
            return _menu;
        }

        #endregion
    }
}
