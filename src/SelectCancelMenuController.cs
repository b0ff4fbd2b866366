/*
 * Builds a dialog menu on MainPanel with two buttons. Select is wired to delegates[1], and Return
 * is wired to delegates[0] and also receives the dialogKey passed in.
 */
using System.Collections;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class SelectCancelMenuController : ApplicationDialogMenuSubController
	{
        public SelectCancelMenuController(Theme currentTheme)
			: base(currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu( ArrayList delegates, string dialogKey )
		{
			base.AddActionButton( "MainPanel", "btnOk", "Select", null, (MultiChangedEventHandler)delegates[1], null, 0, false );
			base.AddActionButton( "MainPanel", "btnCancel", "Return", dialogKey, (MultiChangedEventHandler)delegates[0], null, true, true );
			return _menu;
		}
	}
}
