/*
 * Builds a one-panel menu holding a single Reset XTE action button, bound to the first entry of
 * the caller's delegate list.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class HighwayMenuController : MenuSubController
	{
		public HighwayMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

		public override SoftKeyMenu GetMenu(ArrayList delegates) 
		{
			_menu.AddPanel("MainPanel");
			AddActionButton("MainPanel", "btnResetXTE", "Reset|XTE", string.Empty, (MultiChangedEventHandler)(delegates[0]), null);
			return _menu;
		}
	}
}
