/*
 * Builds the soft-key menu for alarm setup: one panel holding an on/off toggle, upper and lower
 * limit up-down buttons, a delay slider, a no-data toggle, an audible-mode chooser and a return
 * button, each wired to handlers taken from the caller's list. It then shows the menu, selects
 * that panel and applies the theme given at construction.
 */
using System;

using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	public class AlarmSetupDialogMenuController : MenuSubController
	{

		public AlarmSetupDialogMenuController(Theme currentTheme)
			: base(currentTheme) { }

		/// <summary>
		/// The list is read only by position, indices 0 to 19, so the caller must order its
		/// handlers to match the casts below. A short list throws ArgumentOutOfRangeException, and
		/// an entry of the wrong delegate type throws InvalidCastException. For example, index 17
		/// is the upper button's change handler and index 14 is the lower one's.
		/// </summary>
		public override SoftKeyMenu GetMenu(System.Collections.ArrayList delegates)
		{

			_menu.AddPanel("AlarmSetupPanel");

			#region ToggleButton

			MenuTextDomainDataPair[] toggleMenu = null;
			toggleMenu = new MenuTextDomainDataPair[3] 
			{	
				new MenuTextDomainDataPair("On"),
				MenuTextDomainDataPair.Off,
				new MenuTextDomainDataPair("EmptyString")
			};
			AddToggleButton("AlarmSetupPanel", "btnOffOn", "AlarmOnOff", toggleMenu,
				(MultiChangedEventHandler)delegates[0], null, "AlarmOnOff");
			#endregion

			#region ValueButton

			AddUpDownButton("AlarmSetupPanel", "btnSetUpper", "AlarmSetUpper", "", false,
						(MultiChangedEventHandler)delegates[17],
						(MultiClickedEventHandler)delegates[1],
						(EventHandler)delegates[18], (EventHandler)delegates[19]);

			AddUpDownButton("AlarmSetupPanel", "btnSetLower", "AlarmSetLower", "",
				false,
				(MultiChangedEventHandler)delegates[14],
				(MultiClickedEventHandler)delegates[2],
				(EventHandler)delegates[15], (EventHandler)delegates[16]);

			AddSliderButton("AlarmSetupPanel", "sldSetDelay", "AlarmSetDelay", "AlarmDelay",
							0, 0, 20, 1, 1, 1, string.Empty, false,
							(MultiChangedEventHandler)delegates[3],
							(MultiClickedEventHandler)delegates[4],
							(ValueChangedEventHandler)delegates[5], (ValueChangedEventHandler)delegates[6],
							(EventHandler)delegates[7], (EventHandler)delegates[8], 1);
			#endregion

			#region ToggleButton
			AddToggleButton("AlarmSetupPanel", "btnNoData", "AlarmNoData", toggleMenu,
							(MultiChangedEventHandler)delegates[9], null, "AlarmNoData");
			#endregion

			#region ValueButton
			// The three-slot array already passed to both toggles is overwritten in place with the
			// audible choices, each pairing a text key with a data value.
			toggleMenu[0] = new MenuTextDomainDataPair("AlarmAudibleNone", "None");
			toggleMenu[1] = new MenuTextDomainDataPair("AlarmAudibleOnce", "Once");
			toggleMenu[2] = new MenuTextDomainDataPair("AlarmAudibleContinuous", "Continuous");
			AddValueButton("AlarmSetupPanel", "btnAudible", "AlarmAudible", toggleMenu,
							(MultiChangedEventHandler)delegates[10],
							(MultiClickedEventHandler)delegates[11],
							(MultiClickedEventHandler)delegates[12],
							"AlarmAudible");
			#endregion

			#region Return Button
			AddReturnButton("AlarmSetupPanel", "btnReturn", "Return",
							(MultiChangedEventHandler)delegates[13],null);
			#endregion


			this._menu.Visible = true;
			_menu.SetCurrentPanel("AlarmSetupPanel");
			_menu.CurrentTheme = _currentTheme;
			return _menu;
		}


	}
}
