/*
 * Builds the setup variant of the AIS message list menu with Details, Sort by, Clear and return
 * buttons, and no Find on Chart button.
 */
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.SharedLocalModules;
using Torrimex.Navsuite.SharedLocalModules.AIS;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
   public class AISSetupMessageListMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public AISSetupMessageListMenuController( Theme currentTheme )
         : base( currentTheme )
      {
      }

      /// <summary>
      /// build a menu
      /// </summary>
      /// <param name="delegates"></param>
      /// <param name="dialogKey"></param>
      /// <returns></returns>
      public override SoftKeyMenu GetDialogMenu(System.Collections.ArrayList delegates, string dialogKey)
      {
         MenuTextDomainDataPair[] aisMessageSort = null;

         // The sort choices are built from the AISMessageSort member names Name and Time.
         aisMessageSort = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair( AISMessageSort.Name.ToString() ),                                                  
                                                         new MenuTextDomainDataPair( AISMessageSort.Time.ToString() ) };

         // Slots match AISMessageListMenuController: 0 return, 1 sort, 2 clear and 3 details. Slot
         // 4 is not read, so a four-entry list is enough here.
         AddActionButton("MainPanel", "btnDetails", "Details", null, (MultiChangedEventHandler)delegates[3]);
         AddValueButton("MainPanel", "btnSortBy", "Sort by", aisMessageSort, (MultiChangedEventHandler)delegates[1]);
         AddActionButton("MainPanel", "btnClear", "Clear", null, (MultiChangedEventHandler)delegates[2]);
         // The return button is added last, after the three main panel buttons.
         AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

         return _menu;
      }
   }
}
