namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// The locations a theme file gives as "Location.NAME = x, y". The menus' own locations are
	/// relative to the host window; button and label slots are relative to the menu control.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum ThemeLocation
	{
		KEY_LOCATION_RIGHT_MENU,
		KEY_RIGHT_MENU_BUTTON_LOC_ONE,
		KEY_RIGHT_MENU_BUTTON_LOC_TWO,
		KEY_RIGHT_MENU_BUTTON_LOC_THREE,
		KEY_RIGHT_MENU_BUTTON_LOC_FOUR,
		KEY_RIGHT_MENU_BUTTON_LOC_FIVE,
		KEY_RIGHT_MENU_BUTTON_LOC_SIX,
		KEY_RETURN_BUTTON_LOC,
		AssemblyMenu_Button0,
		AssemblyMenu_Button1,
		AssemblyMenu_Button2,
		AssemblyMenu_Button3,
		AssemblyMenu_Button4,
		AssemblyMenu_Button5,
		AssemblyMenu_ReturnButton,
		AcknowledgeButton,
		SKMTopButton_7,
		Reserved2,
		Reserved3,
		S1P5,
		S1P6,
		S1P7,
		S1P8,
		S1P9,
		TopLeft,
		SoftKeyMenu_Button0,
		SoftKeyMenu_Button1,
		SoftKeyMenu_Button2,
		SoftKeyMenu_Button3,
		SoftKeyMenu_Button4,
		SoftKeyMenu_Button5,
		SoftKeyMenu_Button6,
		SoftKeyMenu_Button7,
		SoftKeyMenu_Button8,
		BottomMenuRelative
	}

	/// <summary>
	/// The sizes a theme file gives as "Size.NAME = width, height".
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum ThemeSize
	{
		MAP_RIGHT_MENU,
		RIGHT_MENU_BTN,
		ButtonSize,
		SmallPanelSize,
		Normal,
		SKMTop_Size,
		SKMTop_ButtonSize,
		SKMTop_DisplayButtonSize,
		SKMTop_AlarmButtonSize,
		SKMTop_ControlButtonSize,
		BottomMenu,
		BottomButton
	}

	/// <summary>
	/// The single numbers a theme file gives as "Dimension.NAME = n", in pixels.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum ThemeDimension
	{
		KEY_RIGHT_MENU_TOP_MARGIN,
		BUTTON_VERT_SPACING,
		BottomMenuSpacer,
		BottomMenuButtonSpacing
	}
}
