/*
 * Builds a dialog menu with one Select Drive action button handled by delegates[1] and a return
 * button bound to delegates[0] and the dialog key. Both are added to MainPanel, which this code
 * does not create.
 */
using System;
using System.Collections;

using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
    public class HDMSelectPortableDriveMenuController : ApplicationDialogMenuSubController
    {
        public HDMSelectPortableDriveMenuController( Theme currentTheme ):base(currentTheme)
        {
        }

        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {
            //select drive
            AddActionButton("MainPanel", "btnSelectDrive", "Select|Drive", String.Empty , (MultiChangedEventHandler)delegates[1], null, false);
            // The return button comes last and, as in the other dialog controllers, uses index 0.
            AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);
            return _menu;
            
        }
    }
}
