/*
 * Builds a two-panel soft-key menu for camera control. The main panel holds video source selection
 * and full screen. The pan, tilt and zoom panel holds six movement actions and a return button.
 */
namespace Torrimex.Navsuite.UI
{
   public class AXISCameraMenuController :MenuSubController
   {
      public AXISCameraMenuController(Theme currentTheme)
         : base(currentTheme)
      {
      }

      public override Torrimex.Navsuite.Common.UI.SoftKeyMenu GetMenu(System.Collections.ArrayList delegates) 
      {
         // Unlike the dialog menus, this controller adds each panel itself before placing buttons
         // on it, and each button call names the panel it goes on.
         _menu.AddPanel( "MainPanel" );
         // Handlers are read at indices 2, 3 and 5 through 11, so the list must hold at least
         // twelve entries.
         AddActionButton( "MainPanel", "btnSelectCamera", "Select|Video|Source", string.Empty, ( Common.UI.MultiChangedEventHandler ) delegates[ 5 ] );
         AddActionButton( "MainPanel", "btnFullScreen", "Full|Screen", string.Empty, ( Common.UI.MultiChangedEventHandler ) delegates[ 3 ] );
         _menu.AddPanel( "PanTiltZoomPanel" );
         AddActionButton( "PanTiltZoomPanel", "btnPanLeft", "Pan|Left", string.Empty, ( Common.UI.MultiChangedEventHandler ) delegates[ 6 ] );
         AddActionButton( "PanTiltZoomPanel", "btnPanRight", "Pan|Right", string.Empty, ( Common.UI.MultiChangedEventHandler ) delegates[ 7 ] );
         AddActionButton( "PanTiltZoomPanel", "btnPanUp", "Pan|Up", string.Empty, ( Common.UI.MultiChangedEventHandler ) delegates[ 8 ] );
         AddActionButton( "PanTiltZoomPanel", "btnPanDown", "Pan|Down", string.Empty, ( Common.UI.MultiChangedEventHandler ) delegates[ 9 ] );
         AddActionButton( "PanTiltZoomPanel", "btnZoomIn", "Zoom|In", string.Empty, ( Common.UI.MultiChangedEventHandler ) delegates[ 10 ] );
         AddActionButton( "PanTiltZoomPanel", "btnZoomOut", "Zoom|Out", string.Empty, ( Common.UI.MultiChangedEventHandler ) delegates[ 11 ] );
         AddReturnButton( "PanTiltZoomPanel", "btnReturn", "Return", (Common.UI.MultiChangedEventHandler) delegates[ 2 ] );
         return _menu;
      }
   }
}
