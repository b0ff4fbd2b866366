/*
 * Configures and shows the horizontal top soft-key menu. It first sets colour, position,
 * orientation, size and background from the theme. It then sets the string keys for default fonts,
 * colours and button images, and fills MainPanel with a button set chosen by the configured
 * product. Buttons are bound by index into the caller's delegate list. Finally the menu gets the
 * theme, selects MainPanel and is shown before being returned.
 */
using System;
using System.Collections;
using System.Drawing;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Summary description for TopMenuController.
	/// </summary>
	public class TopMenuController : MenuSubController
	{
		public TopMenuController(Theme currentTheme) : base (currentTheme)
		{
		}

        public override SoftKeyMenu GetMenu(ArrayList delegates)
        {
            //
            // _skmTop
            //
            _menu.BackColor = Color.Black;
            _menu.ButtonFont = null;
            _menu.Location = new Point(0, 0);
            _menu.MenuOrientation = MenuOrientation.Horizontal;
            _menu.Name = "_skmTop";
            _menu.Visible = true;
            _menu.MenuLocation = new Point(0, 0);
            _menu.Size = _currentTheme.GetSize(ThemeSize.SKMTop_Size);
            // MenuSize copies Size at this moment, so it must stay after the Size assignment or it
            // would take the earlier value.
            _menu.MenuSize = _menu.Size;
            _menu.ButtonSize = _currentTheme.GetSize(ThemeSize.SKMTop_ButtonSize);
            _menu.BackgroundImage = _currentTheme.GetImage("TopMenuBkg");
            // These are string keys rather than fonts, colours or images. The panel background key
            // matches the TopMenuBkg image fetched from the theme above.
            this._menu.KeyDefaultButtonFontMain = "BtnTextFontMainDefault";
            this._menu.KeyDefaultButtonTextColorActive = "BtnTextColorDefaultActive";
            this._menu.KeyDefaultButtonTextColorInactive = "BtnTextColorDefaultInactive";
            this._menu.KeyDefaultAdditionalTextColorActive = "BtnAddTextColorDefaultActive";
            this._menu.KeyDefaultButtonNormalBackgroundImage = "TopMenuBtnDefaultActiveUp";
            this._menu.KeyDefaultButtonMouseDownBackgroundImage = "TopMenuBtnDefaultActiveDown";
            this._menu.KeyDefaultButtonMouseHoverBackgroundImage = "TopMenuBtnDefaultSelected";
            this._menu.KeyDefaultPanelBackgroundImage = "TopMenuBkg";
            this._menu.AddPanel("MainPanel");
            // The product picks the button set, and every product other than ADA4500 takes the
            // default branch.
            switch (AppSettingsHelper.Product)
            {
                case ProductCode.ADA4500:
                    {
                        // On ADA4500 the display button reads Pages and the range buttons are
                        // relabelled: btnIn is Range - on delegate 1 and btnOut is Range + on
                        // delegate 2.
                        this._menu.AddButton("MainPanel", "btnDisplay", "Pages", (MultiChangedEventHandler)(delegates[0]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button0));
                        this._menu.AddButton("MainPanel", "btnIn", "Range -", (MultiChangedEventHandler)(delegates[1]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button1));
                        this._menu.AddButton("MainPanel", "btnOut", "Range +", (MultiChangedEventHandler)(delegates[2]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button2));
                        this._menu.AddButton("MainPanel", "btnVessel", "Vessel", (MultiChangedEventHandler)(delegates[3]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button3));
                        this._menu.AddButton("MainPanel", "btnMark", "Mark", (MultiChangedEventHandler)(delegates[4]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button4));
                        this._menu.AddButton("MainPanel", "btnMOB", "MOB", (MultiChangedEventHandler)(delegates[5]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button5));
                        // ADA4500 has no Vol or Alarm buttons, so this branch reads only delegates
                        // 0 to 6. No button is placed at Button6 or Button7, and Control still
                        // sits at Button8.
                        this._menu.AddButton("MainPanel", "btnControl", "Win", (MultiChangedEventHandler)(delegates[6]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button8));
                        break;
                    }
                default:
                    {
                        this._menu.AddButton("MainPanel", "btnDisplay", "Display", (MultiChangedEventHandler)(delegates[0]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button0));
                        // Each size override follows the AddButton that creates the button it
                        // looks up by name. This branch resizes three buttons, the ADA4500 branch
                        // none.
                        this._menu.GetButton("btnDisplay").Size = this._currentTheme.GetSize(Torrimex.Navsuite.UI.ThemeSize.SKMTop_DisplayButtonSize);
                        // Here btnOut takes delegate 1 and btnIn takes delegate 2, the reverse of
                        // the ADA4500 branch. Either way, slot 1 drives the button at Button1 and
                        // slot 2 the one at Button2, whatever their names.
                        this._menu.AddButton("MainPanel", "btnOut", "Out", (MultiChangedEventHandler)(delegates[1]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button1));
                        this._menu.AddButton("MainPanel", "btnIn", "In", (MultiChangedEventHandler)(delegates[2]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button2));
                        this._menu.AddButton("MainPanel", "btnVessel", "Vessel", (MultiChangedEventHandler)(delegates[3]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button3));
                        this._menu.AddButton("MainPanel", "btnMark", "Mark", (MultiChangedEventHandler)(delegates[4]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button4));
                        this._menu.AddButton("MainPanel", "btnMOB", "MOB", (MultiChangedEventHandler)(delegates[5]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button5));
                        // Vol and Alarm take delegates 7 and 8 while Control keeps delegate 6, so
                        // this branch needs a list of at least nine entries.
                        this._menu.AddButton("MainPanel", "btnVol", "Vol", (MultiChangedEventHandler)(delegates[7]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button6));
                        this._menu.AddButton("MainPanel", "btnAlarm", "Alarm", (MultiChangedEventHandler)(delegates[8]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button7));
                        this._menu.GetButton("btnAlarm").Size = this._currentTheme.GetSize(Torrimex.Navsuite.UI.ThemeSize.SKMTop_AlarmButtonSize); 
                        this._menu.AddButton("MainPanel", "btnControl", "Control", (MultiChangedEventHandler)(delegates[6]), this._currentTheme.GetLocation(Torrimex.Navsuite.UI.ThemeLocation.SoftKeyMenu_Button8));
                        this._menu.GetButton("btnControl").Size = this._currentTheme.GetSize(Torrimex.Navsuite.UI.ThemeSize.SKMTop_ControlButtonSize);
                        break;
                    }
            }
            this._menu.CurrentTheme = this._currentTheme;
            this._menu.UsesFocusManager = false;
            this._menu.SetCurrentPanel("MainPanel");
            _menu.Show();
            return _menu;
        }
	}
}
