/*
 * Builds a dialog menu with a single Close button, bound to the first entry of the delegate list.
 * It goes into the MainPanel that the base constructor creates, at the theme's SKMTopButton_7
 * location.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Summary description for CloseMenuController.
	/// </summary>
	public class CloseMenuController : ApplicationDialogMenuSubController
	{
		public CloseMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey) 
		{
			AddActionButton("MainPanel", "btnClose", "Close", null, (MultiChangedEventHandler)(delegates[0]), null, false, _currentTheme.GetLocation(ThemeLocation.SKMTopButton_7), false);
			return _menu;
		}
	}
}
