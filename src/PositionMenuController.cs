/*
 * Builds the position menu. MainPanel holds a Satellite Info button and a GPS/TDs toggle, and
 * SatInfoPanel holds only a return button.
 */
using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	internal class PositionMenuController : MenuSubController
	{
		public PositionMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

        public override SoftKeyMenu GetMenu(ArrayList delegates)
        {
            MenuTextDomainDataPair[] values = null;

            _menu.AddPanel("MainPanel");
            AddActionButton("MainPanel", "btnSatInfo", "Satellite|Info", string.Empty, (MultiChangedEventHandler)(delegates[0]), null);
            // The toggle gets its two values in this order. Delegates 0, 2 and 1 feed Satellite
            // Info, the toggle and the return button.
            values = new MenuTextDomainDataPair[2] {
				new MenuTextDomainDataPair("_gps"),
				new MenuTextDomainDataPair("_tds")};
            AddToggleButton("MainPanel", "btnGpsTds", "GPS/TDs|", values, (MultiChangedEventHandler)(delegates[2]), null);

            _menu.AddPanel("SatInfoPanel");
            AddReturnButton("SatInfoPanel", "btnReturnToMain", "Return", (MultiChangedEventHandler)(delegates[1]), null);

            return _menu;
        }
	}
}
