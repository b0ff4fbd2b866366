/*
 * Builds an OK/Cancel dialog menu, with delegate 0 on Ok and delegate 1 on Cancel.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class OKCancelMenuController : ApplicationDialogMenuSubController
	{
		public OKCancelMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey) 
		{
			AddActionButton("MainPanel", "btnOk", "Ok", null, (MultiChangedEventHandler)(delegates[0]), null, false, false);
			// Only Cancel receives the dialog key, passed where other controllers pass empty text,
			// and it sets both trailing flags to true.
			AddActionButton("MainPanel", "btnCancel", "Cancel", dialogKey, (MultiChangedEventHandler)(delegates[1]), null, true, true);
			
			return _menu;
		}

	}
}
