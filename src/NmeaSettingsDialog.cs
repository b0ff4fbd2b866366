/*
 * Fills the MainPanel created by the base constructor with three buttons. An on/off output button
 * is bound to delegate 2, a Save button to delegate 1, and a Return button to delegate 0 that also
 * carries the dialog key.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Summary description for NmeaSettingsDialog.
	/// </summary>
	public class NmeaSettingsDialog : ApplicationDialogMenuSubController
	{
		public NmeaSettingsDialog(Theme currentTheme) : base (currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey) 
		{
			AddOnOffButton("MainPanel", "btnOnOff", "NMEASetup Output", (MultiChangedEventHandler)(delegates[2]), null);
			AddActionButton("MainPanel", "btnSave", "Save", "", (MultiChangedEventHandler)(delegates[1]), null);			
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

			return _menu;
		}

	}
}
