/*
 * Builds a dialog soft-key menu with one yes/no overlay toggle handled by delegates[1], plus a
 * return button bound to delegates[0] and the dialog key. Both are added to MainPanel, which this
 * code does not create.
 */
using System.Collections;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
    public class WeatherOverlaysMenuController : ApplicationDialogMenuSubController
    {
        #region Constructors
        public WeatherOverlaysMenuController(Theme currentTheme):base(currentTheme)
        {
        }
        #endregion

        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {
            AddToggleButton("MainPanel", "btnOverlayEnabled", "Overlay|Enabled|",
                MenuTextDomainDataPair.YesNoPair, (MultiChangedEventHandler)delegates[1], null);
			// The return button takes index 0, so the caller's list needs at least two entries.
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey);
            return _menu;
        }
    }
}
