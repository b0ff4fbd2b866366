namespace Torrimex.Navsuite.UI
{
   /// <summary>
   /// BackupNSData menu builder
   /// </summary>
   public class BackupNSDataMenuController : ApplicationDialogMenuSubController
   {
      /// <summary>
      /// Constructor, passing theme over
      /// </summary>
      /// <param name="currentTheme"></param>
      public BackupNSDataMenuController( Theme currentTheme )
         : base( currentTheme )
      {
      }

      /// <summary>
      /// here's the meat of this object
      /// </summary>
      /// <param name="delegates"></param>
      /// <param name="dialogKey"></param>
      /// <returns></returns>
      public override Torrimex.Navsuite.Common.UI.SoftKeyMenu GetDialogMenu( System.Collections.ArrayList delegates, string dialogKey )
      {
         // Backup and restore take indexes 1 and 2; index 0 is the dialog return handler, added
         // last so it follows them on the panel.
         AddActionButton("MainPanel", "btnBackup", "Backup|Data", "", (Common.UI.MultiChangedEventHandler)delegates[1]);
         AddActionButton("MainPanel", "btnRestore", "Restore|Data", "", (Common.UI.MultiChangedEventHandler)delegates[2]);
         AddDialogReturnButton((Common.UI.MultiChangedEventHandler)delegates[0], dialogKey);
         return _menu;
      }
   }
}
