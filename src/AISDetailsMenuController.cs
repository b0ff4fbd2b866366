/*
 * Builds the AIS details dialog menu with a clear tracking history action on slot 1, an on/off
 * tracking history button on slot 2, and the return button on slot 0.
 */
using System;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.SharedLocalModules;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
   /// <summary>
   /// AIS Details Menu controller
   /// </summary>
   public class AISDetailsMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="currentTheme"></param>
      public AISDetailsMenuController( Theme currentTheme )
         : base( currentTheme )
      {
      }

      /// <summary>
      /// Get a translated AIS Details Menu
      /// </summary>
      /// <returns></returns>
      public override SoftKeyMenu GetDialogMenu( System.Collections.ArrayList delegates, String dialogKey )
      {
         AddActionButton( "MainPanel", "btnClearTrackingHistory", "Clear|Tracking|History", string.Empty, ( MultiChangedEventHandler ) delegates[1] );
         // The initial On or Off label comes from
         // SharedModuleManager.AISHandler.TrackingHistoryOn, read once when this method runs, and
         // is translated with LT.Get.
         AddOnOffButton("MainPanel", "btnTrackingHistoryOn", "Tracking|History|", (MultiChangedEventHandler)delegates[2], null, SharedModuleManager.AISHandler.TrackingHistoryOn ? LT.Get( "On" ) : LT.Get( "Off" ) );
         AddDialogReturnButton( ( MultiChangedEventHandler ) delegates[ 0 ], dialogKey );
         return _menu;
      }
   }
}
