/*
 * Builds one vertical soft-key menu and fills it with buttons whose size, position and button
 * slots come from a Theme. The constructor creates the menu, reads six button slots and a return
 * slot from the theme, and then prepares shared button templates sized from the menu's button
 * size. The protected Add* helpers place action, toggle, value, slider, up/down, on/off and return
 * buttons on named panels. Each button helper builds a MultiButton from a template, translates its
 * text with LT.Get, wires any non-null handlers and passes the button to the menu. GetMenu returns
 * the same menu instance that every helper writes to.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Torrimex.Navsuite.Common.UI;
using ButtonState = Torrimex.Navsuite.Common.UI.ButtonState;
using Torrimex.Toolkit.LanguageTranslation;


using Torrimex.Navsuite.Common.UnitConversion;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// The button-adding helpers are protected, so only this class and classes derived from it can
	/// call them. A derived class can also override GetMenu and SetUpButtonLocations.
	/// </summary>
	public class MenuSubController
	{
		/// <summary>
		/// This is the vertical text spacing given to the value, toggle, radio, slider and both
		/// up/down templates. The action template does not set it.
		/// </summary>
		private const int BUTTON_TEXT_SPACING = 1;

		/// <summary>
		/// The theme is kept for the life of the controller. It supplies every dimension, size and
		/// location used to lay out the menu and its slots, and it is also handed to each
		/// NavScroller this class creates.
		/// </summary>
		protected Theme				    _currentTheme;

		/// <summary>
		/// There is a single menu per controller, created in the constructor. Every Add* helper
		/// adds to it, and GetMenu returns it, so all panels and buttons end up on this one
		/// instance.
		/// </summary>
		protected SoftKeyMenu           _menu;

		/// <summary>
		/// Each template is shared by every button of its kind. Each new MultiButton is built from
		/// one of these, so a change to a template field affects all later buttons created from it.
		/// </summary>
		protected MultiButtonTemplate  _actionButtonTemplate;
		protected MultiButtonTemplate  _valueButtonTemplate;
		protected MultiButtonTemplate  _toggleButtonTemplate;
		protected MultiButtonTemplate  _sliderTemplate;
		protected MultiButtonTemplate  _upDownTemplate;
		protected MultiButtonTemplate  _radioButtonTemplate;
		protected MultiButtonTemplate  _upDownTemplateNoValue;

		/// <summary>
		/// Slots 0 to 5 and the return slot are filled by SetUpButtonLocations.
		/// GetButtonLocationByIndex maps indices 0 to 5 onto the six button fields and index 6 onto
		/// this return location.
		/// </summary>
		protected Point _returnButtonLocation = Point.Empty;
		protected Point _button0Location = Point.Empty;
		protected Point _button1Location = Point.Empty;
		protected Point _button2Location = Point.Empty;
		protected Point _button3Location = Point.Empty;
		protected Point _button4Location = Point.Empty;
		protected Point _button5Location = Point.Empty;


		/// <summary>
		/// SetUpMenu must run before SetUpButtonTemplates, because every template reads
		/// _menu.ButtonSize, which SetUpMenu sets from the theme.
		/// </summary>
		public MenuSubController(Theme currentTheme)
		{
            _currentTheme = currentTheme;

			// SetUpMenu calls the virtual SetUpButtonLocations. A derived override therefore runs
			// before the derived constructor body, and it can only rely on fields that are set by
			// field initializers.
			SetUpMenu();

			SetUpButtonTemplates();
		}

		/// <summary>
		/// The Key* strings are resource keys handed to the menu as its default fonts, colours and
		/// background images. The geometry values are read from the theme.
		/// </summary>
		private void SetUpMenu()
		{
			_menu = new SoftKeyMenu();

			_menu.KeyDefaultButtonFontMain = "BtnTextFontMainDefault";
			_menu.KeyDefaultButtonFontValue = "BtnTextFontValueDefault";
			_menu.KeyDefaultButtonTextColorActive   = "BtnTextColorDefaultActive";
			_menu.KeyDefaultButtonTextColorInactive = "BtnTextColorDefaultInactive";
			_menu.KeyDefaultAdditionalTextColorActive = "BtnAddTextColorDefaultActive";
			_menu.KeyDefaultButtonNormalBackgroundImage = "RightMenuBtnDefaultActiveUp";
			_menu.KeyDefaultButtonMouseDownBackgroundImage = "RightMenuBtnDefaultActiveDown";
			_menu.KeyDefaultButtonMouseHoverBackgroundImage = "RightMenuBtnDefaultSelected";
			_menu.KeyDefaultPanelBackgroundImage = "RightMenuBkg";

			// The menu starts hidden.
			_menu.BackColor = Color.Gray;
			_menu.MenuOrientation = MenuOrientation.Vertical;
			_menu.MenuSpacer = _currentTheme.GetDimension(ThemeDimension.KEY_RIGHT_MENU_TOP_MARGIN);
			_menu.Location = _currentTheme.GetLocation(ThemeLocation.KEY_LOCATION_RIGHT_MENU);
			_menu.MenuLocation = new Point(0, 0);
			_menu.Size = _currentTheme.GetSize(ThemeSize.MAP_RIGHT_MENU);
			_menu.ButtonSize = _currentTheme.GetSize(ThemeSize.RIGHT_MENU_BTN);
			_menu.ButtonSpacing = _currentTheme.GetDimension(ThemeDimension.BUTTON_VERT_SPACING);
			_menu.Name = "_skmRight";
			_menu.Visible = false;

			// MenuSize is copied from Size only after Size has been read from the theme.
			// Reordering these lines would copy the default size instead.
			_menu.MenuSize = _menu.Size;

			SetUpButtonLocations();
		}

		/// <summary>
		/// The method is virtual so that a derived menu can supply its own slot positions. The base
		/// version reads six button locations and the return location from the theme.
		/// </summary>
		protected virtual void SetUpButtonLocations()
		{
			_button0Location = _currentTheme.GetLocation(ThemeLocation.KEY_RIGHT_MENU_BUTTON_LOC_ONE);
			_button1Location = _currentTheme.GetLocation(ThemeLocation.KEY_RIGHT_MENU_BUTTON_LOC_TWO);
			_button2Location = _currentTheme.GetLocation(ThemeLocation.KEY_RIGHT_MENU_BUTTON_LOC_THREE);
			_button3Location = _currentTheme.GetLocation(ThemeLocation.KEY_RIGHT_MENU_BUTTON_LOC_FOUR);
			_button4Location = _currentTheme.GetLocation(ThemeLocation.KEY_RIGHT_MENU_BUTTON_LOC_FIVE);
			_button5Location = _currentTheme.GetLocation(ThemeLocation.KEY_RIGHT_MENU_BUTTON_LOC_SIX);
			_returnButtonLocation = _currentTheme.GetLocation(ThemeLocation.KEY_RETURN_BUTTON_LOC);
		}

		/// <summary>
		/// Every template takes its ButtonSize from _menu.ButtonSize, so this method depends on
		/// SetUpMenu having run first.
		/// </summary>
		private void SetUpButtonTemplates()
		{
			Point valueTextPosition	  = new Point(-1, -1);
			// The additional text sits at 65 percent of the button height, truncated to an int.
			// For example, a 60 px button gives y = 39, and a 45 px button gives 29.25, which
			// becomes 29.
			Point additionalTextPosition = new Point(-1, (int)(_menu.ButtonSize.Height * 0.65));

			// Only the size is set on the action template, so action buttons take the menu's
			// default fonts, colours and images.
			_actionButtonTemplate = new MultiButtonTemplate();
			_actionButtonTemplate.ButtonSize = _menu.ButtonSize;

			_valueButtonTemplate = new MultiButtonTemplate();
			_valueButtonTemplate.Type = ButtonType.KEY_BUTTON_TYPE_VALUE;
			_valueButtonTemplate.ButtonSize = _menu.ButtonSize;
			// Children of a value button use the same size as the button itself. They are
			// positioned on the left with no offset.
			_valueButtonTemplate.ChildrenPosition = MenuPosition.KEY_MENU_POSITION_LEFT;
			_valueButtonTemplate.ChildrenPositionOffset = new Point(0, 0);
			_valueButtonTemplate.ChildrenButtonSize = new Size(_menu.ButtonSize.Width, _menu.ButtonSize.Height);
			_valueButtonTemplate.ButtonTextPosition = valueTextPosition;
			_valueButtonTemplate.AdditionalButtonTextPosition = additionalTextPosition;
			_valueButtonTemplate.ButtonTextVerticalSpacing = BUTTON_TEXT_SPACING;
			_valueButtonTemplate.KeyAdditionalTextColorEnabled = "BtnAddTextColorDefaultActive";
			_valueButtonTemplate.KeyNormalBackgroundImage = "RightMenuBtnValueActiveUp";
			_valueButtonTemplate.KeyMouseDownBackgroundImage = "RightMenuBtnValueActiveDown";
			_valueButtonTemplate.KeyMouseHoverBackgroundImage = "RightMenuBtnValueSelected";

			// Toggle and radio templates share the toggle button type and text layout. They differ
			// only in their background image keys: toggle uses the value-style images and radio
			// uses the default-style images.
			_toggleButtonTemplate = new MultiButtonTemplate();
			_toggleButtonTemplate.Type = ButtonType.KEY_BUTTON_TYPE_TOGGLE;
			_toggleButtonTemplate.ButtonSize = _menu.ButtonSize;
			_toggleButtonTemplate.ButtonTextPosition = valueTextPosition;
			_toggleButtonTemplate.AdditionalButtonTextPosition = additionalTextPosition;
			_toggleButtonTemplate.ButtonTextVerticalSpacing = BUTTON_TEXT_SPACING;

			_toggleButtonTemplate.KeyNormalBackgroundImage = "RightMenuBtnValueActiveUp";
			_toggleButtonTemplate.KeyMouseDownBackgroundImage = "RightMenuBtnValueActiveDown";
			_toggleButtonTemplate.KeyMouseHoverBackgroundImage = "RightMenuBtnValueSelected";
			_toggleButtonTemplate.KeyAdditionalTextColorEnabled = "BtnAddTextColorDefaultActive";

			_radioButtonTemplate = new MultiButtonTemplate();
			_radioButtonTemplate.Type = ButtonType.KEY_BUTTON_TYPE_TOGGLE;
			_radioButtonTemplate.ButtonSize = _menu.ButtonSize;
			_radioButtonTemplate.ButtonTextPosition = valueTextPosition;
			_radioButtonTemplate.AdditionalButtonTextPosition = additionalTextPosition;
			_radioButtonTemplate.ButtonTextVerticalSpacing = BUTTON_TEXT_SPACING;

			_radioButtonTemplate.KeyNormalBackgroundImage = "RightMenuBtnDefaultActiveUp";
			_radioButtonTemplate.KeyMouseDownBackgroundImage = "RightMenuBtnDefaultActiveDown";
			_radioButtonTemplate.KeyMouseHoverBackgroundImage = "RightMenuBtnDefaultSelected";
			_radioButtonTemplate.KeyAdditionalTextColorEnabled = "BtnAddTextColorDefaultActive";

			_sliderTemplate = new MultiButtonTemplate();
			_sliderTemplate.Type = ButtonType.KEY_BUTTON_TYPE_SLIDER;
            _sliderTemplate.ButtonSize = _menu.ButtonSize;
            _sliderTemplate.ButtonTextPosition = valueTextPosition;
            _sliderTemplate.AdditionalButtonTextPosition = additionalTextPosition;
            _sliderTemplate.ButtonTextVerticalSpacing = BUTTON_TEXT_SPACING;

			_sliderTemplate.KeyNormalBackgroundImage = "RightMenuBtnValueActiveUp";
			_sliderTemplate.KeyMouseDownBackgroundImage = "RightMenuBtnValueActiveDown";
			_sliderTemplate.KeyMouseHoverBackgroundImage = "RightMenuBtnValueSelected";
			_sliderTemplate.KeyAdditionalTextColorEnabled = "BtnAddTextColorDefaultActive";

			// The two up/down templates differ only in their background image keys. The one with
			// value-style images is chosen when the button displays a value, and the NoValue one
			// when it does not.
			_upDownTemplate = new MultiButtonTemplate();
			_upDownTemplate.Type = ButtonType.KEY_BUTTON_TYPE_UPDOWN;
			_upDownTemplate.ButtonSize = _menu.ButtonSize;
			_upDownTemplate.ButtonTextPosition = valueTextPosition;
			_upDownTemplate.AdditionalButtonTextPosition = additionalTextPosition;
			_upDownTemplate.ButtonTextVerticalSpacing = BUTTON_TEXT_SPACING;

			_upDownTemplate.KeyNormalBackgroundImage = "RightMenuBtnValueActiveUp";
			_upDownTemplate.KeyMouseDownBackgroundImage = "RightMenuBtnValueActiveDown";
			_upDownTemplate.KeyMouseHoverBackgroundImage = "RightMenuBtnValueSelected";
			_upDownTemplate.KeyAdditionalTextColorEnabled = "BtnAddTextColorDefaultActive";

			_upDownTemplateNoValue = new MultiButtonTemplate();
			_upDownTemplateNoValue.Type = ButtonType.KEY_BUTTON_TYPE_UPDOWN;
			_upDownTemplateNoValue.ButtonSize = _menu.ButtonSize;
			_upDownTemplateNoValue.ButtonTextPosition = valueTextPosition;
			_upDownTemplateNoValue.AdditionalButtonTextPosition = additionalTextPosition;
			_upDownTemplateNoValue.ButtonTextVerticalSpacing = BUTTON_TEXT_SPACING;

			_upDownTemplateNoValue.KeyNormalBackgroundImage = "RightMenuBtnDefaultActiveUp";
			_upDownTemplateNoValue.KeyMouseDownBackgroundImage = "RightMenuBtnDefaultActiveDown";
			_upDownTemplateNoValue.KeyMouseHoverBackgroundImage = "RightMenuBtnDefaultSelected";
			_upDownTemplateNoValue.KeyAdditionalTextColorEnabled = "BtnAddTextColorDefaultActive";

		}

		/// <summary>
		/// Each call adds a panel named "MainPanel" and a label to the same shared menu, then
		/// returns that menu.
		/// </summary>
		public virtual SoftKeyMenu GetMenu(ArrayList delegates)
		{
			_menu.AddPanel("MainPanel");

			System.Windows.Forms.Label lblNYI = new System.Windows.Forms.Label();
			lblNYI.Name = "lblNYI";
			// The label is 10% of the menu height and is centred vertically. For example, a 400 px
			// menu gives a 40 px label at y = 180.
			lblNYI.Size = new System.Drawing.Size(_menu.Width, ((int)(_menu.Height * 0.1)));
			lblNYI.Location = new System.Drawing.Point(0,	((_menu.Height - lblNYI.Height) / 2));
			lblNYI.BackColor = System.Drawing.Color.Red;
			lblNYI.ForeColor = System.Drawing.Color.Yellow;
			lblNYI.BorderStyle = System.Windows.Forms.BorderStyle.None;
			lblNYI.TextAlign = ContentAlignment.MiddleCenter;

			_menu.AddControl("MainPanel", lblNYI);

			return _menu;
		}

		/// <summary>
		/// A null or empty string is returned as is. Otherwise exactly one trailing bar is ensured:
		/// "Depth" becomes "Depth|", while "Depth|" is left unchanged.
		/// </summary>
		private string EnsureEndsWithVerticalBar(string s)
		{
			if (string.IsNullOrEmpty(s) || s[s.Length - 1] == '|')
				return s;
			else
				return s + '|';
		}

		/// <summary>
		/// The action overloads funnel into two worker methods. One takes a bool and a Point
		/// location and the other takes an int slot index. The literal false here selects the bool
		/// isReturn overload rather than the int one.
		/// </summary>
		protected void AddActionButton(string panelName, string buttonName, string buttonText, string buttonDomainData, MultiChangedEventHandler stateChangedDelegate)
		{
			AddActionButton(panelName, buttonName, buttonText, buttonDomainData, stateChangedDelegate, null, false);
		}

		protected void AddActionButton(string panelName, string buttonName, string buttonText, string buttonDomainData, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate)
		{
			AddActionButton(panelName, buttonName, buttonText, buttonDomainData, stateChangedDelegate, buttonClickedDelegate, false);
		}

		protected void AddActionButton(string panelName, string buttonName, string buttonText, string buttonDomainData, MultiChangedEventHandler stateChangedDelegate, bool isReturn)
		{
			AddActionButton(panelName, buttonName, buttonText, buttonDomainData, stateChangedDelegate, null, isReturn);
		}

		protected void AddActionButton(string panelName, string buttonName, string buttonText, string buttonDomainData, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, int buttonIndex)
		{
			AddActionButton(panelName, buttonName, buttonText, buttonDomainData, stateChangedDelegate, buttonClickedDelegate, buttonIndex, false);
		}

		/// <summary>
		/// This overload places the button at the panel's next free slot by passing that slot's
		/// location as an override.
		/// </summary>
		protected void AddActionButton(string panelName, string buttonName, string buttonText, string buttonDomainData, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, bool isReturn)
		{
			AddActionButton(panelName, buttonName, buttonText, buttonDomainData, stateChangedDelegate, buttonClickedDelegate, false, GetNextButtonLocation(panelName), isReturn);
		}
		
		/// <summary>
		/// Passing Point.Empty means no override, so a location is set only when useReturnLocation
		/// is true.
		/// </summary>
		protected void AddActionButton(string panelName, string buttonName, string buttonText, string buttonDomainData, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, bool useReturnLocation, bool isReturn)
		{
			AddActionButton(panelName, buttonName, buttonText, buttonDomainData, stateChangedDelegate, buttonClickedDelegate, useReturnLocation, Point.Empty, isReturn);
		}

		/// <summary>
		/// The return location takes precedence over locationOverride. HasManualLocation is set
		/// only in the override branch.
		/// </summary>
		protected void AddActionButton(string panelName, string buttonName, string buttonText, string buttonDomainData, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, bool useReturnLocation, Point locationOverride, bool isReturn)
		{
			MultiButton btn = new MultiButton(_actionButtonTemplate);

			btn.Name = buttonName;
			btn.Text = LT.Get(buttonText);
			btn.DomainData = buttonDomainData;

			if (useReturnLocation)
			{
				btn.Location = _returnButtonLocation;
			}
			else if (locationOverride != Point.Empty)
			{
				btn.Location = locationOverride;
                btn.HasManualLocation = true;
			}
			if (isReturn)
			{
				btn.IsReturn = true;
			}
            this.AddBaseDelegates(btn, stateChangedDelegate, buttonClickedDelegate);

			_menu.AddButton(panelName, btn);
		}

		/// <summary>
		/// This overload places the button by explicit slot index. For example, index 2 takes the
		/// third theme slot and is marked manual, index 6 takes the return location without the
		/// manual flag, and index 9 gets Point.Empty.
		/// </summary>
		protected void AddActionButton(string panelName, string buttonName, string buttonText, string buttonDomainData, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, int buttonIndex, bool isReturn)
		{
			MultiButton btn = new MultiButton(_actionButtonTemplate);

			btn.Name = buttonName;
			btn.Text = LT.Get(buttonText);
			btn.DomainData = buttonDomainData;
			btn.Location = GetButtonLocationByIndex(buttonIndex);
            // Only the six regular slots count as a manual location. The return slot (index 6) and
            // out-of-range indices do not.
            if (buttonIndex >= 0 && buttonIndex < 6)
            {
                btn.HasManualLocation = true;
            }
            btn.IsReturn = isReturn;
			this.AddBaseDelegates(btn, stateChangedDelegate, buttonClickedDelegate);

			_menu.AddButton(panelName, btn);
		}

		/// <summary>
		/// The toggle overloads fill in null for the clicked handler and the setting ID, and false
		/// for isRadio. They all end at the eight-argument overload below.
		/// </summary>
		protected void AddToggleButton(string panelName, string buttonName, string buttonText, MenuTextDomainDataPair[] childData, MultiChangedEventHandler stateChangedDelegate)
		{
			AddToggleButton(panelName, buttonName, buttonText, childData, stateChangedDelegate, null);
		}

		protected void AddToggleButton(string panelName, string buttonName, string buttonText, MenuTextDomainDataPair[] childData, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate)
		{
            AddToggleButton(panelName, buttonName, buttonText, childData, stateChangedDelegate, buttonClickedDelegate, null);
		}

		protected void AddToggleButton(string panelName, string buttonName, string buttonText, MenuTextDomainDataPair[] childData, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, string settingID)
		{
            AddToggleButton(panelName, buttonName, buttonText, childData, stateChangedDelegate, buttonClickedDelegate, settingID, false);
		}

        protected void AddToggleButton(string panelName, string buttonName, string buttonText, MenuTextDomainDataPair[] childData, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, string settingID, bool isRadio)
        {
            // The shared toggle template's child list is emptied before any button is built. This
            // happens even when the radio template is used. The button's own children are set
            // afterwards by AddChildren.
            if (_toggleButtonTemplate.Children != null)
            {
                _toggleButtonTemplate.Children.Clear();
            }
            MultiButton btn;
            if (isRadio)
            {
                btn = new MultiButton(_radioButtonTemplate);
            }
            else
            {
                btn = new MultiButton(_toggleButtonTemplate);
            }
            btn.Name = buttonName;
            // A trailing vertical bar is ensured on the translated text, as for value, slider and
            // up/down buttons. Action and return buttons use the text without it.
            btn.Text = EnsureEndsWithVerticalBar(LT.Get(buttonText));
            btn.SettingID = settingID;
            btn.IsRadio = isRadio;

            this.AddBaseDelegates(btn, stateChangedDelegate, buttonClickedDelegate);
            this.AddChildren(btn, childData);

            // The location is passed to AddButton as an argument rather than set on the button.
            // The slot comes from the panel's next button index at the moment of this call.
            _menu.AddButton(panelName, btn, null, this.GetNextButtonLocation(panelName));
        }

		/// <summary>
		/// Only this value overload attaches a cancel handler. It places the button through
		/// AddButton's location argument rather than by setting btn.Location.
		/// </summary>
		protected void AddValueButton(string panelName, string buttonName, string buttonText, MenuTextDomainDataPair[] childData,
			MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, 
			MultiClickedEventHandler cancelButtonClickedDelegate, string settingID)
		{
			// Children are cleared from the shared value template before every value button is
			// built from it.
			if (_valueButtonTemplate.Children != null)
			{
				_valueButtonTemplate.Children.Clear();
			}
			MultiButton btn = new MultiButton(_valueButtonTemplate);

			btn.Name = buttonName;
			btn.Text = EnsureEndsWithVerticalBar(LT.Get(buttonText));
			btn.SettingID = settingID;
            this.AddBaseDelegates(btn, stateChangedDelegate, buttonClickedDelegate, cancelButtonClickedDelegate);
			
			this.AddChildren(btn, childData);

			_menu.AddButton(panelName, btn, null, this.GetNextButtonLocation(panelName));
			
		}

		/// <summary>
		/// Both short overloads read the next index from the menu before the button is added. They
		/// then use the index-based overload with a null setting ID where none is given.
		/// </summary>
		protected void AddValueButton(string panelName, string buttonName, string buttonText, MenuTextDomainDataPair[] childData, MultiChangedEventHandler stateChangedDelegate)
		{
			AddValueButton(panelName, buttonName, buttonText, childData, stateChangedDelegate, null);
		}

		protected void AddValueButton(string panelName, string buttonName, string buttonText, MenuTextDomainDataPair[] childData,
			MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate)
		{
            this.AddValueButton(panelName, buttonName, buttonText, childData, stateChangedDelegate, buttonClickedDelegate, null, _menu.GetNextButtonIndex(panelName));
		}

        protected void AddValueButton(string panelName, string buttonName, string buttonText, MenuTextDomainDataPair[] childData,
            MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, string settingID)
        {
            this.AddValueButton(panelName, buttonName, buttonText, childData, stateChangedDelegate, buttonClickedDelegate, settingID, _menu.GetNextButtonIndex(panelName));
        }

        /// <summary>
        /// The location is taken from the given index and set directly on the button.
        /// HasManualLocation is not set here, and no cancel handler can be passed.
        /// </summary>
        protected void AddValueButton(string panelName, string buttonName, string buttonText, MenuTextDomainDataPair[] childData,
            MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, string settingID, int buttonIndex)
        {
            if (_valueButtonTemplate.Children != null)
            {
                _valueButtonTemplate.Children.Clear();
            }
            MultiButton btn = new MultiButton(_valueButtonTemplate);

            btn.Name = buttonName;
            btn.Text = this.EnsureEndsWithVerticalBar(LT.Get(buttonText));
            btn.SettingID = settingID;
            btn.Location = GetButtonLocationByIndex(buttonIndex);

            this.AddBaseDelegates(btn, stateChangedDelegate, buttonClickedDelegate);
			
            this.AddChildren(btn, childData);

            _menu.AddButton(panelName, btn);
        }

		/// <summary>
		/// Any control can be placed in a slot. An index outside 0 to 6 gives Point.Empty, so the
		/// control lands at (0,0) of the panel.
		/// </summary>
		protected void AddControl(string panelName, Control newControl, int buttonIndex)
		{
			newControl.Location = GetButtonLocationByIndex(buttonIndex);
			_menu.AddControl(panelName, newControl);
		}

		/// <summary>
		/// All slider settings are copied onto the button as given, and no range check is made
		/// here. The four slider-specific handlers are attached only when they are non-null.
		/// </summary>
		protected void AddSliderButton(string panelName, string buttonName, string buttonText,
            string sliderTitle, int sliderNumDecimalPlaces,
			float sliderMinimum, float sliderMaximum, 
			float sliderLargeChange, float sliderSmallChange,
			float sliderSmallTickFrequency, string sliderSmallTickSuffix, 
			bool sliderReverseScale,
			MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, 
			ValueChangedEventHandler valueChangedSlideDelegate,
			ValueChangedEventHandler valueChangedSlideMouseUpDelegate,
			EventHandler sliderCanceledClickedDelegate,
			EventHandler autoPopupCloseDelegate,
			int maxAccelerationFactor)
		{
			MultiButton btn = new MultiButton(_sliderTemplate);

			btn.Name = buttonName;
			btn.Text = EnsureEndsWithVerticalBar(LT.Get(buttonText));
			btn.PopupTitle = LT.Get(sliderTitle);
			btn.SliderNumDecimalPlaces = sliderNumDecimalPlaces;
			btn.SliderMinimum = sliderMinimum;
			btn.SliderMaximum = sliderMaximum;
			btn.SliderLargeChange = sliderLargeChange;
			btn.SliderSmallChange = sliderSmallChange;
			btn.SliderSmallTickFrequency = sliderSmallTickFrequency;
			btn.SliderSmallTickSuffix = sliderSmallTickSuffix;
			btn.SliderReverseScale = sliderReverseScale;
            btn.MaxAccelerationFactor = maxAccelerationFactor;
            // Acceleration is switched on only for a positive factor. For example, 10 turns it on,
            // while 0 or any negative value turns it off and keeps that factor.
            btn.ButtonAccelerate = maxAccelerationFactor > 0;
            this.AddBaseDelegates(btn, stateChangedDelegate, buttonClickedDelegate);

			if (valueChangedSlideDelegate != null)
				btn.ValueChangedSlide += valueChangedSlideDelegate;

			if (valueChangedSlideMouseUpDelegate != null)
				btn.ValueChangedSlideMouseUp += valueChangedSlideMouseUpDelegate;

			if (sliderCanceledClickedDelegate != null)
				btn.SliderCancelClicked += sliderCanceledClickedDelegate;

			if (autoPopupCloseDelegate != null)
				btn.PopupAutoClosed += autoPopupCloseDelegate;

            _menu.AddButton(panelName, btn, null, this.GetNextButtonLocation(panelName));
		}


		/// <summary>
		/// This short form uses fixed defaults: 0 decimal places, range 0 to 100, large step 10,
		/// small step 1, a tick every 10, no suffix and no reversal. It attaches no cancel or
		/// auto-close handler and uses an acceleration factor of 10, so acceleration is on.
		/// </summary>
		protected void AddSliderButton(string panelName, string buttonName, string buttonText, string sliderTitle, 
			MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate,
			ValueChangedEventHandler valueChangedSlideDelegate,
			ValueChangedEventHandler valueChangedSlideMouseUpDelegate)
		{
            this.AddSliderButton(panelName, buttonName, buttonText, sliderTitle, 0, 0, 100, 10, 1, 10, string.Empty, false,
			                     stateChangedDelegate, buttonClickedDelegate, valueChangedSlideDelegate, valueChangedSlideMouseUpDelegate,
			                     null, null, 10);
		}

		/// <summary>
		/// The scroller gets no location here and is added as a plain control. Both handlers are
		/// subscribed without a null check.
		/// </summary>
		protected void AddNavScrollerControl(string panelName, ScrollerValueChangedDelegate valueChangedDelegate, ScrollerValueChangedCloseDelegate valueChangedCloseDelegate)
		{
			NavScroller nsc = new NavScroller(_currentTheme);
			nsc.ScrollerChanged += valueChangedDelegate;
			nsc.ScrollerClosed += valueChangedCloseDelegate;
			
			_menu.AddControl(panelName, nsc);
		}

		/// <summary>
		/// This form turns on hold and acceleration with factor 10 and shows the value. It also
		/// reuses stateChangedDelegate as the handler for held buttons or the mouse wheel, so that
		/// handler runs for both events.
		/// </summary>
		protected void AddUpDownButton(string panelName, string buttonName, string buttonText, string upDownTitle, bool reverse, 
			MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, EventHandler upDownCancelClickedDelegate,
			EventHandler upDownOKClickedDelegate, EventHandler upDownAutoClosing)
		{
            this.AddUpDownButton(panelName, buttonName, buttonText, upDownTitle, "Up", "Down", reverse,
                stateChangedDelegate, buttonClickedDelegate, upDownCancelClickedDelegate,
                upDownOKClickedDelegate, 10, true, true, stateChangedDelegate, upDownAutoClosing, true);
		}
	

		/// <summary>
		/// This form uses an acceleration factor of 1 with hold and acceleration off. It has no
		/// held or auto-close handler and shows the value.
		/// </summary>
		protected void AddUpDownButton(string panelName, string buttonName, string buttonText, string upDownTitle, bool reverse, 
			MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, EventHandler upDownCancelClickedDelegate,
            EventHandler upDownOKClickedDelegate)
		{
            this.AddUpDownButton(panelName, buttonName, buttonText, upDownTitle, "Up", "Down", reverse,
                stateChangedDelegate, buttonClickedDelegate, upDownCancelClickedDelegate,
                upDownOKClickedDelegate, 1, false, false, null, null, true);
		}

		/// <summary>
		/// Shows its value; hold and acceleration are off and there is no held handler.
		/// </summary>
		protected void AddUpDownButton(string panelName, string buttonName, string buttonText, string upDownTitle,
			string upButtonText, string downButtonText, bool reverse,
			MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, EventHandler upDownCancelClickedDelegate,
			EventHandler upDownOKClickedDelegate, int maxAccelerationFactor)
		{
			this.AddUpDownButton(panelName, buttonName, buttonText, upDownTitle, upButtonText, downButtonText, reverse,
				stateChangedDelegate, buttonClickedDelegate, upDownCancelClickedDelegate,
				upDownOKClickedDelegate, maxAccelerationFactor, false, false, null, null, true);
		}

        /// <summary>
        /// buttonDisplaysValue only chooses between the two up/down templates; every other setting
        /// is the same for both.
        /// </summary>
        protected void AddUpDownButton(string panelName, string buttonName, string buttonText, string upDownTitle,
		    string upButtonText, string downButtonText, bool reverse, 
			MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate, EventHandler upDownCancelClickedDelegate,
			EventHandler upDownOKClickedDelegate, int maxAccelerationFactor, bool enableButtonHold, bool enableButtonAccelerate, MultiChangedEventHandler upDownButtonHeldOrMouseWheel, EventHandler upDownAutoClosing, bool buttonDisplaysValue)
		{
			MultiButton btn;

            if (buttonDisplaysValue)
            {
                btn = new MultiButton(_upDownTemplate);
            }
            else
            {
                btn = new MultiButton(this._upDownTemplateNoValue);
            }

			// Every up/down button built here uses VALUE_STRING for its up/down buttons, whatever
			// the arguments are.
			btn.UpDownButtons = UpDownButtons.VALUE_STRING;

			btn.Name = buttonName;
			btn.Text = EnsureEndsWithVerticalBar(LT.Get(buttonText));
			btn.PopupTitle = LT.Get(upDownTitle);

			btn.UpDownButtonTextUp = LT.Get(upButtonText);
			btn.UpDownButtonTextDown = LT.Get(downButtonText);
			// The reverse flag is stored in SliderReverseScale, the same property slider buttons
			// use.
			btn.SliderReverseScale = reverse;
			btn.MaxAccelerationFactor = maxAccelerationFactor;
			btn.UpDownButtonHold = enableButtonHold;
			btn.UpDownButtonAccelerate = enableButtonAccelerate;
            this.AddBaseDelegates(btn, stateChangedDelegate, buttonClickedDelegate);

			if (upDownCancelClickedDelegate != null)
				btn.UpDownCancelClicked += upDownCancelClickedDelegate;

			if (upDownOKClickedDelegate != null)
				btn.UpDownOKClicked += upDownOKClickedDelegate;

			if (upDownButtonHeldOrMouseWheel != null)
				btn.UpDownButtonHeld += upDownButtonHeldOrMouseWheel;

			if (upDownAutoClosing != null)
				btn.PopupAutoClosed += upDownAutoClosing;

			// The next slot is computed before the button is added, so it reflects the buttons
			// already on the panel.
			btn.Location = this.GetNextButtonLocation(panelName);
			_menu.AddButton(panelName, btn);
		}

		protected void AddOnOffButton(string panelName, string buttonName, string buttonText, MultiChangedEventHandler stateChangedDelegate)
		{
			this.AddOnOffButton(panelName, buttonName, buttonText, stateChangedDelegate, null);
		}

		protected void AddOnOffButton(string panelName, string buttonName, string buttonText, MultiChangedEventHandler stateChangedDelegate,
            MultiClickedEventHandler buttonClickedDelegate)
		{
            this.AddOnOffButton(panelName, buttonName, buttonText, stateChangedDelegate, buttonClickedDelegate, null);
		}

        protected void AddOnOffButton(string panelName, string buttonName, string buttonText, MultiChangedEventHandler stateChangedDelegate,
            MultiClickedEventHandler buttonClickedDelegate, string settingID)
        {
            this.AddOnOffButton(panelName, buttonName, buttonText, stateChangedDelegate, buttonClickedDelegate, settingID, false);
        }

        protected void AddOnOffButton(string panelName, string buttonName, string buttonText, MultiChangedEventHandler stateChangedDelegate,
            MultiClickedEventHandler buttonClickedDelegate, string settingID, bool isRadio)
        {
            // An on/off button is a toggle button whose children are always
            // MenuTextDomainDataPair.OnOffPair.
            this.AddToggleButton(panelName, buttonName, buttonText, MenuTextDomainDataPair.OnOffPair, stateChangedDelegate, buttonClickedDelegate, settingID, isRadio);
        }

		protected void AddReturnButton(string panelName, string buttonName, string buttonText, MultiChangedEventHandler stateChangedDelegate)
		{
			AddReturnButton(panelName, buttonName, buttonText, stateChangedDelegate, null);
		}

		/// <summary>
		/// A return button always sits at the theme's return location and is flagged IsReturn.
		/// HasManualLocation is not set, and no DomainData is assigned.
		/// </summary>
		protected void AddReturnButton(string panelName, string buttonName, string buttonText, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate)
		{
			MultiButton btn = new MultiButton(_actionButtonTemplate);

			btn.Name = buttonName;
			btn.Text = LT.Get(buttonText);
			btn.Location = _returnButtonLocation;
			btn.IsReturn = true;

            this.AddBaseDelegates(btn, stateChangedDelegate, buttonClickedDelegate);

			_menu.AddButton(panelName, btn);
		}

		/// <summary>
		/// The label is given a light grey background, bold black 12 pt text and centred alignment.
		/// </summary>
		protected void AddTextArea(int positionIndex, int numButtonsHigh, string name, string text)
		{
			System.Windows.Forms.Label ctl = new System.Windows.Forms.Label();
			ctl.Name = name;
			ctl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			ctl.TextAlign = ContentAlignment.MiddleCenter;
			ctl.BackColor = Color.FromArgb(194,194,194);
			ctl.ForeColor = Color.Black;
			ctl.Font = new System.Drawing.Font("NewsGoth BT", 12.0f, System.Drawing.FontStyle.Bold);
		}

		/// <summary>
		/// A null array calls RenewChildren on the button and keeps whatever it has. An empty array
		/// clears the children and adds none.
		/// </summary>
		private void AddChildren(MultiButton parentButton, MenuTextDomainDataPair[] childData)
		{
			if (childData == null)
			{
				parentButton.RenewChildren();
				return;
			}
			parentButton.ClearChildren();
			MultiButtonTemplate template = null;

			for (int i = 0; i < childData.Length; i++)
			{
				// Each child starts INACTIVE with translated text and carries its domain data. For
				// example, two pairs give two inactive children in array order.
				template = new MultiButtonTemplate(childData[i].DomainData, ButtonState.INACTIVE, LT.Get(childData[i].Text), new Point(-1, -1));
				parentButton.AddChild(template);
			}
		}

		/// <summary>
		/// The cancel handler is attached first, and then the state and click handlers are attached
		/// by the three-argument overload.
		/// </summary>
		private void AddBaseDelegates(MultiButton newButton, MultiChangedEventHandler stateChangedDelegate, 
			MultiClickedEventHandler buttonClickedDelegate, MultiClickedEventHandler cancelClickedDelegate)
		{
			if (cancelClickedDelegate != null)
			{
				newButton.CancelButtonClicked += cancelClickedDelegate;
			}
			AddBaseDelegates(newButton, stateChangedDelegate, buttonClickedDelegate);
		}

		/// <summary>
		/// Null handlers are skipped, so any overload can pass null for events it does not use.
		/// </summary>
		private void AddBaseDelegates(MultiButton newButton, MultiChangedEventHandler stateChangedDelegate, MultiClickedEventHandler buttonClickedDelegate)
		{
			if (stateChangedDelegate != null)
			{
				newButton.StateChanged += stateChangedDelegate;
			}
			if (buttonClickedDelegate != null)
			{
				newButton.ButtonClicked += buttonClickedDelegate;
			}
		}

		/// <summary>
		/// The slot depends on how many buttons the menu already reports for the panel. If that
		/// index is 7 or more, the result is Point.Empty.
		/// </summary>
		private Point GetNextButtonLocation(string panelName)
		{
			return GetButtonLocationByIndex(_menu.GetNextButtonIndex(panelName));
		}

		/// <summary>
		/// Indices 0 to 5 return the six theme button slots, and index 6 returns the return-button
		/// slot. Any other value, including negatives, returns Point.Empty. For example, 3 gives
		/// _button3Location, while -1 or 7 gives (0,0).
		/// </summary>
		private Point GetButtonLocationByIndex(int index)
		{
			Point point = Point.Empty;
			switch (index)
			{
				case 0:
					point = _button0Location;
					break;
				case 1:
					point = _button1Location;
					break;
				case 2:
					point = _button2Location;
					break;
				case 3:
					point = _button3Location;
					break;
				case 4:
					point = _button4Location;
					break;
				case 5:
					point = _button5Location;
					break;
				case 6:
					point = _returnButtonLocation;
					break;
			}
			return point;
		}

	}
}
