/*
 * Builds a dialog menu holding only the return button, wired to slot 0 of the delegate list.
 */
using System;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
   public class AISMsgDetailsSetupMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public AISMsgDetailsSetupMenuController(Theme currentTheme)
      : base(currentTheme)
      {
      }

      public override SoftKeyMenu GetDialogMenu(System.Collections.ArrayList delegates, String dialogKey)
      {
         // No other slot is read here, but an empty list makes the ArrayList indexer throw.
         AddDialogReturnButton( ( MultiChangedEventHandler ) delegates[ 0 ], dialogKey );
         return _menu;
      }
   }
}
