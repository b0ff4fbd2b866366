/*
 * Builds an acknowledgement dialog menu with one Ok button on MainPanel. The button is wired to
 * delegates[0] and placed at the theme's AcknowledgeButton location.
 */
using System.Collections;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class AcknowledgeMenuController : ApplicationDialogMenuSubController
	{
        public AcknowledgeMenuController(Theme currentTheme)
			: base(currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu( ArrayList delegates, string dialogKey )
		{
			AddActionButton( "MainPanel", "btnOk", "Ok", null, (MultiChangedEventHandler)delegates[0], null, false,
				_currentTheme.GetLocation( ThemeLocation.AcknowledgeButton ), true );
			return _menu;
		}
	}
}
