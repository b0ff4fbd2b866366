/*
 * Builds the playlist-selection dialog menu in MainPanel: New Playlist, Select Playlist, and a
 * Return button labelled Cancel that carries the dialog key.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class HDMSelectPlaylistMenuController : ApplicationDialogMenuSubController
	{
        public HDMSelectPlaylistMenuController(Theme currentTheme) : base (currentTheme) { }

        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {
            AddActionButton("MainPanel", "btnAddPlaylist", "New|Playlist", "", (MultiChangedEventHandler)(delegates[1]), null);
            // Delegate 0 goes to Cancel, and delegates 1 and 2 go to the two action buttons.
            AddActionButton("MainPanel", "btnSelectPlayList", "Select|Playlist", "", (MultiChangedEventHandler)(delegates[2]), null, 5);
            AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey, "Cancel", "MainPanel");
            return _menu;
        }

	}
}
