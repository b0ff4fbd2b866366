using System;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// What a press of a MultiButton does. An empty template is an action button. List and Toggle
	/// are the value and toggle kinds under their other names.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum ButtonType
	{
		KEY_BUTTON_TYPE_ACTION,
		KEY_BUTTON_TYPE_VALUE,
		KEY_BUTTON_TYPE_TOGGLE,
		KEY_BUTTON_TYPE_SLIDER,
		KEY_BUTTON_TYPE_UPDOWN,
		List = KEY_BUTTON_TYPE_VALUE,
		Toggle = KEY_BUTTON_TYPE_TOGGLE
	}

	/// <summary>
	/// Active buttons draw their caption in the menu's active text colour, the others in the
	/// inactive one. Normal and INACTIVE are one state.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum ButtonState
	{
		Active,
		INACTIVE,
		Normal = INACTIVE
	}

	/// <summary>
	/// Where the children of a value button are shown: Left is beside the menu, on its left.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum MenuPosition
	{
		KEY_MENU_POSITION_LEFT,
		Left = KEY_MENU_POSITION_LEFT
	}

	/// <summary>
	/// The direction in which a menu lays out buttons that have no location of their own.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum MenuOrientation
	{
		Vertical,
		Horizontal
	}

	/// <summary>
	/// What the up/down popup shows between its Up and Down keys: VALUE_STRING shows the button's
	/// current value text.
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming")]
	public enum UpDownButtons
	{
		VALUE_STRING
	}

	/// <summary>
	/// A button's state changed. sender is the MultiButton; domainData is the button's own domain
	/// data for an action button, the chosen child's for a toggle or value button, and "Up" or
	/// "Down" for a step of an up/down button.
	/// </summary>
	public delegate void MultiChangedEventHandler(object sender, string domainData);

	/// <summary>
	/// A button (or a popup's Cancel key) was pressed. The arguments are those of
	/// MultiChangedEventHandler, taken before the press changes anything.
	/// </summary>
	public delegate void MultiClickedEventHandler(object sender, string domainData);

	/// <summary>
	/// A slider's value, as the popup shows it.
	/// </summary>
	public delegate void ValueChangedEventHandler(object sender, float value);

	/// <summary>
	/// A NavScroller moved to a new position.
	/// </summary>
	public delegate void ScrollerValueChangedDelegate(object sender, int value);

	/// <summary>
	/// A NavScroller was closed at the given position.
	/// </summary>
	public delegate void ScrollerValueChangedCloseDelegate(object sender, int value);
}
