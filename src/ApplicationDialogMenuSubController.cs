using System.Collections;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// The ApplicationDialogMenuSubController is the base class
	/// for all the Local named dialog's menu controllers.
	/// The programmer can override the GetMenu method which returns
	/// the menu to use based on the Dialog Key, which uniquely identifies
	/// a Dialog.
	/// </summary>
	public class ApplicationDialogMenuSubController : MenuSubController
	{
		/// <summary>
		/// Create a new instance of the ApplicationDialogMenuSubController class.
		/// </summary>
		/// <param name="currentTheme"></param>
		public ApplicationDialogMenuSubController(Theme currentTheme) : base (currentTheme)
		{
			// Every dialog menu starts with a main panel, so subclasses add buttons to "MainPanel"
			// without adding that panel again.
			_menu.AddPanel("MainPanel");
		}

		/// <summary>
		/// Override this method to return the menu for
		/// the named Dialog.
		/// </summary>
		/// <param name="delegates"></param>
		/// <param name="dialogKey"></param>
		/// <returns></returns>
		public virtual SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
		{
			// With no override, this returns the menu holding only the empty main panel.
			return _menu;
		}

		/// <summary>
		/// Adds a return button to the menu.
		/// </summary>
		/// <param name="returnDelegate"></param>
		/// <param name="dialogKey"></param>
		protected void AddDialogReturnButton(MultiChangedEventHandler returnDelegate, string dialogKey)
		{
			// Uses the default caption "Return" and the main panel.
			AddDialogReturnButton(returnDelegate, dialogKey, "Return", "MainPanel");
		}

		/// <summary>
		/// Adds a return button to the menu with custom button text and panel location.
		/// </summary>
		/// <param name="returnDelegate">The return button handler routine.</param>
		/// <param name="dialogKey">The dialogkey.</param>
		/// <param name="buttonText">Button text</param>
		/// <param name="panelName">Name of the panel to add the button</param>
		protected void AddDialogReturnButton(MultiChangedEventHandler returnDelegate, string dialogKey, string buttonText, string panelName)
		{
			// The button name is always "btnReturn", so a panel can hold only one dialog return
			// button; the lookup below depends on that name.
			AddReturnButton(panelName, "btnReturn", buttonText, returnDelegate, null);
			// The dialog key is stored on the button so its handler can tell which dialog is being
			// closed.
			_menu.GetButton(panelName, "btnReturn").DomainData = dialogKey;
		}

		/// <summary>
		/// Since Assembly menu's have limited postion, make them choose them only for themselves, not others.
		/// </summary>
		protected override void SetUpButtonLocations()
		{
			
			// Dialog menus take their positions from the dialog menu theme entries, so they do not
			// share positions with other menus.
			_button0Location = _currentTheme.GetLocation(ThemeLocation.AssemblyMenu_Button0);
			_button1Location = _currentTheme.GetLocation(ThemeLocation.AssemblyMenu_Button1);
			_button2Location = _currentTheme.GetLocation(ThemeLocation.AssemblyMenu_Button2);
			_button3Location = _currentTheme.GetLocation(ThemeLocation.AssemblyMenu_Button3);
			_button4Location = _currentTheme.GetLocation(ThemeLocation.AssemblyMenu_Button4);
			_button5Location = _currentTheme.GetLocation(ThemeLocation.AssemblyMenu_Button5);
			_returnButtonLocation = _currentTheme.GetLocation(ThemeLocation.AssemblyMenu_ReturnButton);
		}
	}
}
