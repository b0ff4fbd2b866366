/*
 * Builds the soft-key menu for the AIS message list dialog, taking every handler by position from
 * the caller's delegate list. The slot numbers differ from those of the AIS data list menu, so
 * callers must fill the list in this menu's own order.
 */
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.SharedLocalModules;
using Torrimex.Navsuite.SharedLocalModules.AIS;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
   /// <summary>
   /// AIS Message List Menu controller
   /// </summary>
   public class AISMessageListMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public AISMessageListMenuController( Theme currentTheme )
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

         // Only two sort choices are offered, each built from the AISMessageSort member name, Name
         // and Time.
         aisMessageSort = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair( AISMessageSort.Name.ToString() ),                                                  
                                                         new MenuTextDomainDataPair( AISMessageSort.Time.ToString() ) };

         // Slots are 0 return, 1 sort, 2 clear, 3 details and 4 find on chart, so the list needs
         // at least five entries.
         AddActionButton("MainPanel", "btnDetails", "Details", null, (MultiChangedEventHandler)delegates[3]);
         AddValueButton("MainPanel", "btnSortBy", "Sort by", aisMessageSort, (MultiChangedEventHandler)delegates[1]);
         AddActionButton("MainPanel", "btnFindOnChart", "Find|On Chart", null, (MultiChangedEventHandler)delegates[4]);

         AddActionButton("MainPanel", "btnClear", "Clear", null, (MultiChangedEventHandler)delegates[2]);
         AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);
         return _menu;
      }
   }
}
