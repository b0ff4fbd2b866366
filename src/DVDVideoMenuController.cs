/*
 * Two controllers build soft-key menus by adding named panels to the inherited _menu and filling
 * them with buttons, each wired to a handler taken by index from the delegates list passed to
 * GetMenu. The unavailable-master controller builds one panel with a single retry button. The DVD
 * controller builds four panels (main, DVD transport, CD and scroller) and reads delegates 1
 * through 15. Each button names its panel by string, so that string must match the name given to
 * AddPanel just before.
 */
using System;
using System.Collections;

using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Summary description for NavsuiteMasterUnavailableMenuController.
	/// </summary>
	public class NavsuiteMasterUnavailableMenuController : MenuSubController
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public NavsuiteMasterUnavailableMenuController(Theme currentTheme) : base(currentTheme)
		{
		}

		/// <summary>
		/// Gets the menu.
		/// </summary>
		public override SoftKeyMenu GetMenu(ArrayList delegates)
		{
			//add panel to contain controls
			_menu.AddPanel("MainPanel");
			
			// Only delegates[0] is read, so the list needs at least one entry, or the ArrayList
			// indexer throws ArgumentOutOfRangeException.
			AddActionButton("MainPanel" , "btnRetryMasterSelection" , "Retry|Master|Selection", "CmapKeyUnavailable|RetryMasterSelection", (MultiChangedEventHandler)delegates[0] , null,false);			

			return _menu;
		}
	}

	public class DVDVideoMenuController : MenuSubController
	{
		public DVDVideoMenuController(Theme currentTheme) : base(currentTheme)
		{			
		}

		/// <summary>
		/// The list must hold at least 16 entries, since indexes up to 15 are read; index 0 is
		/// unused here.
		/// </summary>
		public override SoftKeyMenu GetMenu(ArrayList delegates)
		{
			//add panel to contain controls
			_menu.AddPanel("MainPanel");

			AddActionButton("MainPanel" , "btnMenu" , "Menu", string.Empty , (MultiChangedEventHandler)delegates[4] , null,false);
			// The same Play handler, delegates[1], is reused in three panels, as are Stop, Next
			// and Previous, so one handler serves each copy of a button.
			AddActionButton("MainPanel" , "btnPlay" , "Play" , string.Empty , (MultiChangedEventHandler)delegates[1] , null,false);
			AddActionButton("MainPanel" , "btnStop" , "Stop" , string.Empty , (MultiChangedEventHandler)delegates[2] , null,false);
			AddActionButton("MainPanel" , "btnTransportMenu" , "Forward/|Back" , string.Empty , (MultiChangedEventHandler)delegates[10] , null,false);
			AddActionButton("MainPanel" , "btnFullScreen" , "Full|Screen" , string.Empty , (MultiChangedEventHandler)delegates[5] , null,false);

			_menu.AddPanel("DVDTransportPanel");
			AddActionButton("DVDTransportPanel" , "btnNext" , "Next" , string.Empty , (MultiChangedEventHandler)delegates[8] , null,false);
			AddActionButton("DVDTransportPanel" , "btnPrevious" , "Previous" , string.Empty , (MultiChangedEventHandler)delegates[9] , null,false);
			// Toggle buttons take null where action buttons pass string.Empty.
			AddToggleButton("DVDTransportPanel" , "btnForward" , "Forward|" , null , (MultiChangedEventHandler)delegates[6] , null);
			AddToggleButton("DVDTransportPanel" , "btnRewind" , "Rewind|" , null , (MultiChangedEventHandler)delegates[7] , null);
			AddActionButton("DVDTransportPanel" , "btnPlay" , "Play" , string.Empty , (MultiChangedEventHandler)delegates[1] , null,false);
			AddActionButton("DVDTransportPanel" , "btnStop" , "Stop" , string.Empty , (MultiChangedEventHandler)delegates[2] , null,false);
			AddReturnButton("DVDTransportPanel" , "btnReturn" , "Return" , (MultiChangedEventHandler)delegates[11] , null);

			_menu.AddPanel("CDPanel");
			AddActionButton("CDPanel" , "btnPlay" , "Play" , string.Empty , (MultiChangedEventHandler)delegates[1] , null,false);
			AddActionButton("CDPanel" , "btnScroll" , "Scroll" , string.Empty , (MultiChangedEventHandler)delegates[12] , null,false);
			AddActionButton("CDPanel" , "btnNext" , "Next" , string.Empty , (MultiChangedEventHandler)delegates[8] , null,false);
			AddActionButton("CDPanel" , "btnPrevious" , "Previous" , string.Empty , (MultiChangedEventHandler)delegates[9] , null,false);
			AddOnOffButton("CDPanel" , "btnShuffle" , "Random|" , (MultiChangedEventHandler)delegates[13] , null);
			AddOnOffButton("CDPanel" , "btnRepeat" , "Repeat|" , (MultiChangedEventHandler)delegates[3] , null);

			_menu.AddPanel("NavScrollBar");
			// Indexes 14 and 15 are cast to the scroller delegate types rather than
			// MultiChangedEventHandler; a wrong type there throws InvalidCastException.
			AddNavScrollerControl("NavScrollBar" , (ScrollerValueChangedDelegate)delegates[14] , (ScrollerValueChangedCloseDelegate)delegates[15]);

			return _menu;

		}
	}
	
}
