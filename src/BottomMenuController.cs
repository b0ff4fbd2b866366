/*
 * Builds the horizontal bottom soft-key menu: six MultiButtons in one panel, captioned with the
 * titles of pages PageKey01 to PageKey06 that PageDataController supplies. GetMenu styles the
 * inherited _menu from the current theme, creates the buttons, sets their captions and adds them
 * all with the handler at delegates[0]. The constructor subscribes to PageChanged, so
 * SetButtonTitles runs again on each page change and relabels whichever buttons exist at that
 * point.
 */
using System;
using System.Drawing;
using System.Collections;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.Common;

namespace Torrimex.Navsuite.UI
{
  /// <summary>
  /// Summary description for BottomMenuController.
  /// </summary>
  public class BottomMenuController : MenuSubController
  {
    /// <summary>
    /// Slot i shows page i + 1. The slots stay null until SetupButtons fills them, so a PageChanged
    /// event that arrives before GetMenu has run finds nothing to relabel.
    /// </summary>
    private MultiButton[] _buttons = new MultiButton[6];

    /// <summary>
    /// Initalizes a new instance of the <see cref="BottomMenuController"/> class.
    /// </summary>
    /// <param name="currentTheme">The current theme.</param>
    public BottomMenuController(Theme currentTheme) : base(currentTheme)
    {
      PageDataController.Instance.PageChanged += new PageChangedDelegate(HandlePageChanged);
    }

    /// <summary>
    /// Handles the page changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="Torrimex.Navsuite.Common.PageChangedEventArgs"/> instance containing the event data.</param>
    private void HandlePageChanged(object sender, PageChangedEventArgs e)
    {
      SetButtonTitles();
    }


    /// <summary>
    /// Gets the menu.
    /// </summary>
    /// <param name="delegates">The delegates.</param>
    /// <returns>menu</returns>
    public override SoftKeyMenu GetMenu(ArrayList delegates)
    {
      _menu.BackColor = Color.Black;
      _menu.ButtonFont = null;
      _menu.MenuSpacer = _currentTheme.GetDimension(ThemeDimension.BottomMenuSpacer);
      _menu.Location = _currentTheme.GetLocation(ThemeLocation.BottomMenuRelative);
      _menu.MenuOrientation = MenuOrientation.Horizontal;
      _menu.Name = "_skmBottom";
      _menu.Visible = true;
      _menu.MenuLocation = new Point(0, 0);
      _menu.Size = _currentTheme.GetSize(ThemeSize.BottomMenu);
      _menu.MenuSize = _menu.Size;
      _menu.ButtonSize = _currentTheme.GetSize(ThemeSize.BottomButton);
      _menu.ButtonSpacing = _currentTheme.GetDimension(ThemeDimension.BottomMenuButtonSpacing);
      // These strings are keys, not literal values. They name the default font, text colours and
      // background images; slot 0 sets its own three button images in SetupButtons.
      _menu.KeyDefaultButtonFontMain = "BtnTextFontMainDefault";
      _menu.KeyDefaultButtonTextColorActive = "BtnTextColorDefaultActive";
      _menu.KeyDefaultButtonTextColorInactive = "BtnTextColorDefaultInactive";
      _menu.KeyDefaultAdditionalTextColorActive = "BtnAddTextColorDefaultActive";
      _menu.KeyDefaultButtonNormalBackgroundImage = "BottomMenuBtnDefaultActiveUp";
      _menu.KeyDefaultButtonMouseDownBackgroundImage = "BottomMenuBtnDefaultActiveDown";
      _menu.KeyDefaultButtonMouseHoverBackgroundImage = "BottomMenuBtnDefaultSelected";
      _menu.KeyDefaultPanelBackgroundImage = "BottomMenuBkg";
      _menu.AddPanel("MainPanel");

      // Order matters here. SetupButtons must fill the array before SetButtonTitles runs, because
      // SetButtonTitles only writes captions to non-null slots. Both must run before the loop
      // below adds the buttons.
      SetupButtons();

      SetButtonTitles();

      // Every button gets the same handler, delegates[0], so that one handler receives presses
      // from all six slots. Index 0 must hold a MultiChangedEventHandler, or the cast throws.
      for (int i = 0; i < _buttons.GetLength(0); i++)
        _menu.AddButton("MainPanel", _buttons[i], (MultiChangedEventHandler)delegates[0], Point.Empty);

      _menu.CurrentTheme = _currentTheme;
      _menu.UsesFocusManager = false;
      _menu.SetCurrentPanel("MainPanel");

      _menu.Show();

      return _menu;
    }

    /// <summary>
    /// Sets up the buttons.
    /// </summary>
    private void SetupButtons()
    {
      // Slot 0 has its own template text "Display|Select" and its own background-image keys.
      // SetButtonTitles still replaces its text with the title of page 01.
      _buttons[0] = new MultiButton(new MultiButtonTemplate("Display|Select", ButtonState.Active, string.Empty, new Point(-1, -1)));
      _buttons[0].Size = Size.Empty;
      _buttons[0].Name = "btnFav1";
      _buttons[0].KeyNormalBackgroundImage = "BottomMenuBtnSelectActiveUp";
      _buttons[0].KeyMouseDownBackgroundImage = "BottomMenuBtnSelectActiveDown";
      _buttons[0].KeyMouseHoverBackgroundImage = "BottomMenuBtnSelectSelected";

      string key;

      for (int i = 1; i < _buttons.GetLength(0); i++)
      {
        // Page keys are PageKey followed by a two-digit page number: i = 1 gives "02" and i = 5
        // gives "06". SetButtonTitles builds the same keys, so the two formats must stay in step.
        key = PageDataController.PageKey + Convert.ToString(i + 1).PadLeft(2, '0');
        _buttons[i] = new MultiButton(new MultiButtonTemplate("Display|" + key, ButtonState.Active, String.Empty, new Point(-1, -1)));
        _buttons[i].Size = Size.Empty;
        // Names follow the page number, as slot 0's btnFav1 does.
        _buttons[i].Name = string.Format("btnFav{0}", i + 1);
      }

    }

    /// <summary>
    /// Sets the button titles.
    /// </summary>
    public void SetButtonTitles()
    {
      string pageKey;
      string buttonText;
      // Titles are read once per call. The dictionary needs a non-null value for each of the six
      // keys, because ToString is called on the looked-up value before anything is checked.
      IDictionary titles = PageDataController.Instance.GetPageTitles();

      for (int i = 0; i < _buttons.Length; i++)
      {
        pageKey = PageDataController.PageKey + Convert.ToString(i + 1).PadLeft(2, '0');
        buttonText = titles[pageKey].ToString();

        if (_buttons[i] != null)
        {
          _buttons[i].Text = buttonText;
        }
      }
    }

  }

}
