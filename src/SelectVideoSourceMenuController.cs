/*
 * Builds the video-source dialog menu, with Cancel on delegate 1 and Select on delegate 0.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Summary description for SelectVideoSourceMenuController.
	/// </summary>
	public class SelectVideoSourceMenuController : ApplicationDialogMenuSubController
	{
		public SelectVideoSourceMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey) 
		{
			// Cancel is added first and passes true for both trailing flags, as in the OK/Cancel
			// and time-zone menus.
			AddActionButton("MainPanel", "btnCancel", "Cancel", null, (MultiChangedEventHandler)(delegates[1]), null, true, true);
			AddActionButton("MainPanel", "btnSelect", "Select", null, (MultiChangedEventHandler)(delegates[0]), null);			
			return _menu;
		}
	}
}
