using System;

namespace Torrimex.Navsuite.UI
{
   /// <summary>
   /// Remote Upgrade menu controller
   /// </summary>
   public class RemoteUpgradeMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public RemoteUpgradeMenuController(Theme currentTheme)
         : base(currentTheme)
      {
      }

      /// <summary>
      /// build a menu
      /// </summary>
      /// <param name="delegates"></param>
      /// <param name="dialogKey"></param>
      /// <returns></returns>
      public override Torrimex.Navsuite.Common.UI.SoftKeyMenu GetDialogMenu(System.Collections.ArrayList delegates, String dialogKey)
      {
         // Upgrade takes index 1; index 0 is kept for the dialog return button so every dialog
         // menu shares the same return slot.
         AddActionButton("MainPanel", "btnUpgrade", "Upgrade", "", (Common.UI.MultiChangedEventHandler)delegates[1]);
         // The return button is tied to dialogKey so it closes this particular dialog.
         AddDialogReturnButton((Common.UI.MultiChangedEventHandler)delegates[0], dialogKey);
         return _menu;
      }
   }
}
