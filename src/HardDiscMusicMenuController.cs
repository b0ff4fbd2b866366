/*
 * Builds the hard-disc music soft-key menu as four panels: main browsing, playback, a navigation
 * scroll bar, and playlist/library. Every button is bound by position to an entry of the caller's
 * delegate list. That list must hold at least 20 entries of the cast types, because index 19 is
 * read. Scroll buttons are added only when the product is ADA5000, but the NavScrollBar panel is
 * built for every product.
 */
using System;
using System.Collections;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class HardDiscMusicMenuController : MenuSubController
	{
		public HardDiscMusicMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

        public override SoftKeyMenu GetMenu(ArrayList delegates)
        {
            MenuTextDomainDataPair[] values = null;

            // main panel;
            _menu.AddPanel("MainPanel");
            // Delegate 1 backs both this button and Play in PlayMusicPanel, and delegate 2 backs
            // both Scroll buttons, so one handler serves two panels.
            AddActionButton("MainPanel", "btnPlay", "Play|Selected|Music", string.Empty, (MultiChangedEventHandler)(delegates[1]), null);
            AddActionButton("MainPanel", "btnQueue", "Queue|Selected|Music", string.Empty, (MultiChangedEventHandler)(delegates[14]), null);
            values = new MenuTextDomainDataPair[4] {
				new MenuTextDomainDataPair("Album"),
				new MenuTextDomainDataPair("Artist"),
				new MenuTextDomainDataPair("Genre"),
				new MenuTextDomainDataPair("Playlist")};
            AddValueButton("MainPanel", "btnViewBy", "View|By|", values, (MultiChangedEventHandler)(delegates[7]), null);
            // Reassigning the local array does not affect View By, which already holds a reference
            // to the first array.
            values = new MenuTextDomainDataPair[5] {
				new MenuTextDomainDataPair("All"),
				new MenuTextDomainDataPair("A-G"),
				new MenuTextDomainDataPair("H-M"),
				new MenuTextDomainDataPair("N-S"),
				new MenuTextDomainDataPair("T-Z")};
            AddValueButton("MainPanel", "btnFilterBy", "Filter|By|", values, (MultiChangedEventHandler)(delegates[8]), null);
            AddActionButton("MainPanel", "btnCreateEditPlaylist", "Playlist/|Library", string.Empty, (MultiChangedEventHandler)(delegates[11]), null);
            // On any product other than ADA5000, MainPanel gets one button fewer here.
            if (AppSettingsHelper.Product == ProductCode.ADA5000)
            {
                AddActionButton("MainPanel", "btnScroll", "Scroll|Bar", string.Empty, (MultiChangedEventHandler)(delegates[2]), null);
            }
            // This Return is a plain action button on delegate 10 with a trailing true, not one
            // made through AddReturnButton.
            AddActionButton("MainPanel", "btnReturn", "Return", string.Empty, (MultiChangedEventHandler)(delegates[10]), null, true);

            // Play music panel
            _menu.AddPanel("PlayMusicPanel");
            // Select Music is bound to delegate 9 and, like the main-panel Return, passes true as
            // its last argument.
            AddActionButton("PlayMusicPanel", "btnSelectMusic", "Select|Music", string.Empty, (MultiChangedEventHandler)(delegates[9]), null, true);
            AddActionButton("PlayMusicPanel", "btnPlay", "Play", string.Empty, (MultiChangedEventHandler)(delegates[1]), null);
            if (AppSettingsHelper.Product == ProductCode.ADA5000)
            {
                AddActionButton("PlayMusicPanel", "btnScroll", "Scroll|List", string.Empty, (MultiChangedEventHandler)(delegates[2]), null);
            }
            AddActionButton("PlayMusicPanel", "btnNext", "Next", string.Empty, (MultiChangedEventHandler)(delegates[3]), null);
            AddActionButton("PlayMusicPanel", "btnPrevious", "Previous", string.Empty, (MultiChangedEventHandler)(delegates[4]), null);
            AddOnOffButton("PlayMusicPanel", "btnShuffle", "Random|Play|", (MultiChangedEventHandler)(delegates[5]), null);
            AddOnOffButton("PlayMusicPanel", "btnRepeat", "Repeat|", (MultiChangedEventHandler)(delegates[6]), null);

            //  for scroll bar, present on some products only
            _menu.AddPanel("NavScrollBar");
            // Delegates 12 and 13 must be the scroller value-changed and close delegate types, or
            // these casts throw.
            AddNavScrollerControl("NavScrollBar", (ScrollerValueChangedDelegate)(delegates[12]), (ScrollerValueChangedCloseDelegate)(delegates[13]));

            _menu.AddPanel("PlaylistLibraryPanel");
            AddActionButton("PlaylistLibraryPanel", "btnCreateEditPlaylist", "Create/|Edit|Playlist", string.Empty, (MultiChangedEventHandler)(delegates[15]), null);
            AddActionButton("PlaylistLibraryPanel", "btnMusicLibrary", "Music|Library", string.Empty, (MultiChangedEventHandler)(delegates[16]), null);
            AddActionButton("PlaylistLibraryPanel", "btnTransfer", "Transfer|Portable|Drive", string.Empty, (MultiChangedEventHandler)(delegates[17]), null);
            // Use Portable Drive takes delegate 19 while this panel's Return takes 18, so slot
            // numbers do not follow button order.
            AddActionButton("PlaylistLibraryPanel", "btnUsePortable", "Use|Portable|Drive", string.Empty, (MultiChangedEventHandler)(delegates[19]), null);
            AddReturnButton("PlaylistLibraryPanel", "btnReturn", "Return", (MultiChangedEventHandler)(delegates[18]), null);

            return _menu;
        }
    }
}
