using System;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
   /// <summary>
   /// AIS Message Details
   /// </summary>
   public class AISMsgDetailsMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public AISMsgDetailsMenuController( Theme currentTheme )
      : base( currentTheme )
      {
      }

      /// <summary>
      /// Get a translated AIS Message Details Menu
      /// </summary>
      /// <returns></returns>
      public override SoftKeyMenu GetDialogMenu( System.Collections.ArrayList delegates, String dialogKey )
      {
         // Message details offers no actions; only delegate 0, the return handler, is read.
         AddDialogReturnButton( ( MultiChangedEventHandler ) delegates[ 0 ], dialogKey );
         return _menu;
      }
   }
}
