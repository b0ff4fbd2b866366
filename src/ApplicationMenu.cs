/*
 * Names the top-level application menus, covering page and pane layout, navigation and media
 * functions, and unavailable-state menus.
 */
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
   [System.Reflection.Obfuscation(Feature = "renaming") ]
   public enum ApplicationMenu
   {
      Page,
      ChangePane,
      Bottom,
      Top,
      Charting,
      Sounder,
      Radar,
      Entertainment,
      AXISCamera,
      USBCamera,
      CDMusic,
      DVDVideo,
      HardDiscMusic,
      HardDiscVideo,
      Help,
      Instrument,
      Charting3D,
      Highway,
      Position,
      Weather,
      CmapKeyUnavailable,
      NavsuiteMasterUnavailable,
	   /// <summary>
	   /// Empty takes the value 22, one above NavsuiteMasterUnavailable.
	   /// </summary>
	   Empty
   }


}
