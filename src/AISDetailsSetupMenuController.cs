using System;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
   /// <summary>
   /// AIS Details Setup
   /// </summary>
   public class AISDetailsSetupMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public AISDetailsSetupMenuController( Theme currentTheme )
      : base( currentTheme )
      {
      }

      /// <summary>
      /// Get a translated AIS Details Menu
      /// </summary>
      /// <returns></returns>
      public override SoftKeyMenu GetDialogMenu( System.Collections.ArrayList delegates, String dialogKey )
      {
         // The setup variant of the details dialog has only a return button, so the caller needs
         // just one delegate.
         AddDialogReturnButton( ( MultiChangedEventHandler ) delegates[ 0 ], dialogKey );
         return _menu;
      }
   }
}
