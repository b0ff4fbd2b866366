/*
 * Builds the setup variant of the AIS data list menu. It holds the return button, a Details action
 * and a Sort by value button offering the same seven AISDataSort choices as the data list menu,
 * but no Find on Chart button.
 */
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.SharedLocalModules;
using Torrimex.Navsuite.SharedLocalModules.AIS;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
   /// <summary>
   /// AIS Data List Menu controller
   /// </summary>
   public class AISSetupDataListMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public AISSetupDataListMenuController( Theme currentTheme )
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
         MenuTextDomainDataPair[] aisDataSort = null;

         // The choices come from the enum member names in the same order as in
         // AISDataListMenuController, so a change to one list is not reflected in the other.
         aisDataSort = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair( AISDataSort.Range.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.CPA.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.TimeToCPA.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.TCPA.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.Heading.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.Name.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.CallSign.ToString() )};

         // Unlike the other AIS menus, the return button is added before the other buttons here.
         // The slots used are 0 return, 1 details and 2 sort.
         AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);
         AddActionButton("MainPanel", "btnDetails", "Details", null, (MultiChangedEventHandler)delegates[1]);
         AddValueButton("MainPanel", "btnSortBy", "Sort by", aisDataSort, (MultiChangedEventHandler)delegates[2]);

         return _menu;
      }
   }
}
