/*
 * Builds the hard-disc video soft-key menu as four panels: main, playback, navigation scroll bar,
 * and library editing. Buttons are bound by index into the caller's delegate list, which must hold
 * at least 18 entries of the cast types. The Scroll button appears only on ADA5000.
 */
using System.Collections;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class HardDiscVideoMenuController : MenuSubController
	{
		public HardDiscVideoMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

        public override SoftKeyMenu GetMenu(ArrayList delegates)
        {
            //
            // main panel
            //
            _menu.AddPanel("MainPanel");
            // Play Selected Video reads delegate 8, while Play in PlayVideoPanel reads delegate 1,
            // so the two buttons are bound to different slots.
            AddActionButton("MainPanel", "btnPlay", "Play|Selected|Video", string.Empty, (MultiChangedEventHandler)(delegates[8]), null);
            AddActionButton("MainPanel", "btnEditLibrary", "Video|Library", string.Empty, (MultiChangedEventHandler)(delegates[14]), null);
            if (AppSettingsHelper.Product == ProductCode.ADA5000)
            {
                AddActionButton("MainPanel", "btnScroll", "Scroll", string.Empty, (MultiChangedEventHandler)(delegates[9]), null);
            }
            // This Return is made through AddReturnButton with delegate 7, unlike the music menu,
            // which uses an action button for its main Return.
            AddReturnButton("MainPanel", "btnBack", "Return", (MultiChangedEventHandler)(delegates[7]), null);

            // 
            // play 
            //
            _menu.AddPanel("PlayVideoPanel");
            // Select Video passes true as its last argument, like Select Music in the music menu.
            AddActionButton("PlayVideoPanel", "btnSelectVideo", "Select|Video", string.Empty, (MultiChangedEventHandler)(delegates[6]), null, true);
            AddActionButton("PlayVideoPanel", "btnPlay", "Play", string.Empty, (MultiChangedEventHandler)(delegates[1]), null);
            AddActionButton("PlayVideoPanel", "btnStop", "Stop", string.Empty, (MultiChangedEventHandler)(delegates[2]), null);
            AddActionButton("PlayVideoPanel", "btnFullScreen", "Full|Screen",string.Empty, (MultiChangedEventHandler)(delegates[12]), null);
            AddActionButton("PlayVideoPanel", "btnFForward",  "F/Forward|", string.Empty, (MultiChangedEventHandler)(delegates[4]), null);
            AddActionButton("PlayVideoPanel", "btnRewind",  "Rewind|", string.Empty, (MultiChangedEventHandler)(delegates[5]), null);
            AddOnOffButton("PlayVideoPanel","btnRepeat","Repeat|",(MultiChangedEventHandler)(delegates[3]),null);

            //  for scroll bar, present on some products only
            _menu.AddPanel("NavScrollBar");
            // Delegates 10 and 11 must be the scroller value-changed and close delegate types, or
            // the casts throw.
            AddNavScrollerControl("NavScrollBar", (ScrollerValueChangedDelegate)(delegates[10]), (ScrollerValueChangedCloseDelegate)(delegates[11]));

            // MainPanel's Video Library button and this panel's first button share the name
            // btnEditLibrary but live in different panels and use delegates 14 and 13.
            _menu.AddPanel("EditLibraryPanel");
            AddActionButton("EditLibraryPanel", "btnEditLibrary", "Edit|Video|Library", string.Empty, (MultiChangedEventHandler)(delegates[13]), null);
            AddActionButton("EditLibraryPanel", "btnTransfer", "Transfer|Portable|Drive", string.Empty, (MultiChangedEventHandler)(delegates[15]), null);
            AddActionButton("EditLibraryPanel", "btnUsePortable", "Use|Portable|Drive", string.Empty, (MultiChangedEventHandler)(delegates[16]), null);
            AddReturnButton("EditLibraryPanel", "btnReturnFromEdit", "Return", (MultiChangedEventHandler)(delegates[17]), null);
            return _menu;
        }
	}
}
