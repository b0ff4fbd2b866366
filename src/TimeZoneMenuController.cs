/*
 * Builds the time-zone dialog menu, with Select Time Zone on delegate 0 and Cancel on delegate 1.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class TimeZoneMenuController : ApplicationDialogMenuSubController
	{
		public TimeZoneMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey) 
		{
			// This call passes a trailing 0, the same overload the playlist-selection menu uses
			// with 5.
			AddActionButton("MainPanel", "btnSetZone", "Select|Time|Zone", string.Empty, (MultiChangedEventHandler)(delegates[0]), null, 0);
			AddActionButton("MainPanel", "btnCancel", "Cancel", string.Empty, (MultiChangedEventHandler)(delegates[1]), null, true, true);
			
			return _menu;
		}

	}
}
