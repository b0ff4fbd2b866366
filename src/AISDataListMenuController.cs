/*
 * Builds the soft-key menu for a dialog that lists AIS targets. It holds a Details action, a Sort
 * by value button whose choices are the AISDataSort names, a Find on Chart action and the dialog
 * return button. Each button is wired to a handler taken by position from the caller's delegate
 * list.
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
   public class AISDataListMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public AISDataListMenuController( Theme currentTheme )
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

         // Each choice is built from the enum member's name, so renaming an AISDataSort member
         // changes what the Sort by button carries.
         aisDataSort = new MenuTextDomainDataPair[] { new MenuTextDomainDataPair( AISDataSort.Range.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.CPA.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.TimeToCPA.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.TCPA.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.Heading.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.Name.ToString() ),
                                                      new MenuTextDomainDataPair( AISDataSort.CallSign.ToString() )};

         // Expected slots are 0 return, 1 details, 2 sort and 3 find on chart. A list shorter than
         // four entries makes the ArrayList indexer throw, and a slot holding another delegate
         // type fails the cast.
         AddActionButton("MainPanel", "btnDetails", "Details", null, (MultiChangedEventHandler)delegates[1]);
         AddValueButton("MainPanel", "btnSortBy", "Sort by", aisDataSort, (MultiChangedEventHandler)delegates[2]);
         AddActionButton("MainPanel", "btnFindOnChart", "Find|On Chart", null, (MultiChangedEventHandler)delegates[3]);
         AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);
         return _menu;
      }
   }
}
