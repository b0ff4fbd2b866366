/*
 * Builds a channel selection dialog menu with an active channels on/off button and Ok and Cancel
 * actions.
 */
using System;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
   public class SelectChannelMenuController : ApplicationDialogMenuSubController
   {
      public SelectChannelMenuController(Theme currentTheme)
         : base(currentTheme)
      {
      }

      public override SoftKeyMenu GetDialogMenu(System.Collections.ArrayList delegates, String dialogKey)
      {
         // Slots are 0 Ok, 1 Cancel and 2 active channels. No dialog return button is added in
         // this menu.
         AddOnOffButton("MainPanel", "btnShowActive", "Active|Channels|", (MultiChangedEventHandler)delegates[2]);
         AddActionButton("MainPanel", "btnSelect", "Ok", String.Empty, (MultiChangedEventHandler)delegates[0]);
         AddActionButton("MainPanel", "btnCancel", "Cancel", String.Empty, (MultiChangedEventHandler)delegates[1], true);
         return _menu;
      }
   }
}
