/*
 * Builds the smallest dialog menu: just a return button bound to delegates[0] and the dialog key,
 * so the caller's list needs only one entry.
 */
using System.Collections;

using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
    public class BasicApplicationDialogMenuController : ApplicationDialogMenuSubController
    {
        public BasicApplicationDialogMenuController(Theme currentTheme):base(currentTheme)
        {
        }

        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {
			// MainPanel is not added here, so this call relies on that panel already existing on
			// _menu.
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);

            return _menu;            
        }
    }
}
