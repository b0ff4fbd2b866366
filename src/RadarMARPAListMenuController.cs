/*
 * Builds the MARPA target-list dialog menu with two cancel-target buttons on delegates 1 and 2. A
 * Return button on delegate 0 is added through AddDialogReturnButton, which tags it with the
 * dialog key.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class RadarMARPAListMenuController : ApplicationDialogMenuSubController
	{
		public RadarMARPAListMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey) 
		{
			AddActionButton("MainPanel", "btnCancelAllTargets", "Cancel|All|Targets", "", (MultiChangedEventHandler)(delegates[1]), null);
			AddActionButton("MainPanel", "btnCancelSelectedTarget", "Cancel|Selected|Target", "", (MultiChangedEventHandler)(delegates[2]), null);
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);	
			return _menu;
		}

	}
}
