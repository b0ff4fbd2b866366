/*
 * Fills MainPanel with More Info on delegate 1 and a Return button on delegate 0 tagged with the
 * dialog key. It then adds a MoreInfoPanel whose only button is a Return bound to delegate 2.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Summary description for SoftwareVersionMenuController.
	/// </summary>
	public class SoftwareVersionMenuController : ApplicationDialogMenuSubController
	{
		public SoftwareVersionMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey) 
		{
			AddActionButton("MainPanel", "btnMore", "More|Info", "", (MultiChangedEventHandler)(delegates[1]), null);
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

			_menu.AddPanel("MoreInfoPanel");
			AddReturnButton("MoreInfoPanel", "btnBack", "Return", (MultiChangedEventHandler)(delegates[2]), null);

			return _menu;
		}

	}
}
