/*
 * Builds the camera-selection dialog menu, with Select on delegate 1 and Cancel on delegate 0.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Summary description for SelectCameraMenuController.
	/// </summary>
	public class SelectCameraMenuController : ApplicationDialogMenuSubController
	{
		public SelectCameraMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

		public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey) 
		{
			AddActionButton("MainPanel", "btnSelect", "Select", null, (MultiChangedEventHandler)(delegates[1]), null);
			// Cancel is added with AddReturnButton directly, so unlike AddDialogReturnButton it is
			// not tagged with the dialog key.
			AddReturnButton("MainPanel", "btnCancel", "Cancel", (MultiChangedEventHandler)(delegates[0]), null);

			return _menu;
		}
	}
}
