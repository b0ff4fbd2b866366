/*
 * Fills the MainPanel that the base constructor creates with the playlist-maintenance buttons.
 * These are a View By value button, four playlist actions, a Move Track up/down button and a
 * Return button tagged with the dialog key.
 */
using System;
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class HDMMaintainPlayListMenuController : ApplicationDialogMenuSubController
	{
        public HDMMaintainPlayListMenuController(Theme currentTheme) : base (currentTheme) { }

        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {
            MenuTextDomainDataPair[] values = null;
            // The four choices are listed in this order, and each pair is built from its text
            // alone.
            values = new MenuTextDomainDataPair[4] {
				new MenuTextDomainDataPair("Album"),
				new MenuTextDomainDataPair("Artist"),
				new MenuTextDomainDataPair("Genre"),
				new MenuTextDomainDataPair("Playlist")};
            AddValueButton("MainPanel", "btnViewBy", "View By", values, (MultiChangedEventHandler)(delegates[1]), null);
            AddActionButton("MainPanel", "btnSelectPlaylist", "Select|Playlist", "", (MultiChangedEventHandler)(delegates[2]), null);
            AddActionButton("MainPanel", "btnDeletePlaylist", "Delete|Playlist", "", (MultiChangedEventHandler)(delegates[3]), null);
            AddActionButton("MainPanel", "btnAdd", "Add To|Playlist", "", (MultiChangedEventHandler)(delegates[4]), null);
            AddActionButton("MainPanel", "btnRemove", "Remove|From|Playlist", "", (MultiChangedEventHandler)(delegates[5]), null);
            // Here the delegate slots do not follow button order. Index 6 is cast to a change
            // handler, 8 to a click handler and 7 to a plain EventHandler. The caller's list must
            // hold exactly those types at those positions or the casts throw.
            AddUpDownButton("MainPanel", "btnMove", "Move|Track", "Move Track",
            "Up", "Down", false,
            (MultiChangedEventHandler)(delegates[6]), (MultiClickedEventHandler)(delegates[8]), (EventHandler)(delegates[7]), null, 1);
            AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

            return _menu;
        }
	}
}
