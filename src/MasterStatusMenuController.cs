/*
 * Builds the master status dialog menu with two panels. The main panel holds master selection, a
 * show-offline toggle, advanced and upgrade buttons, and the dialog return. The advanced panel
 * holds only a return button.
 */
using System;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
   /// <summary>
   /// MasterStatus Menu controller
   /// </summary>
   public class MasterStatusMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public MasterStatusMenuController( Theme currentTheme )
         : base( currentTheme )
      {
      }

      /// <summary>
      /// build a menu
      /// </summary>
      /// <param name="delegates"></param>
      /// <param name="dialogKey"></param>
      /// <returns></returns>
      public override Torrimex.Navsuite.Common.UI.SoftKeyMenu GetDialogMenu( System.Collections.ArrayList delegates, String dialogKey )
      {
         AddActionButton( "MainPanel", "btnSelectAsMaster", "Select|As|Master", null, (Common.UI.MultiChangedEventHandler)delegates[ 0 ] );
         AddToggleButton("MainPanel", "btnShowOffline", "Show|Offline|", MenuTextDomainDataPair.YesNoPair, (Common.UI.MultiChangedEventHandler)delegates[1] );
         AddActionButton("MainPanel", "btnAdvanced", "Show|Advanced", null, (Common.UI.MultiChangedEventHandler)delegates[2]);
         AddActionButton("MainPanel", "btnUpgradeSoftware", "Upgrade|Software", null, (Common.UI.MultiChangedEventHandler)delegates[3]);
         // Here the dialog return handler is slot 4, not slot 0 as in the other dialog menus. Slot
         // 5 serves the advanced panel's return.
         AddDialogReturnButton((Common.UI.MultiChangedEventHandler)delegates[4], dialogKey);

         _menu.AddPanel("AdvancedPanel");
         // This label is translated with LT.Get here, while the other labels in this method are
         // passed untranslated.
         AddReturnButton("AdvancedPanel", "btnReturn", Toolkit.LanguageTranslation.LT.Get("Return"), (Common.UI.MultiChangedEventHandler)delegates[5]);

         // The theme and current panel are set after both panels exist, so the menu is returned
         // with MainPanel as its current panel.
         _menu.CurrentTheme = _currentTheme;
         _menu.SetCurrentPanel("MainPanel");
         
         return _menu;
      }
   }
}
