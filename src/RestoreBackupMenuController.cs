using System.Collections;

using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// The top level Backup menu controller, used for the backup/restore menu.
	/// </summary>
	public class RestoreBackupMenuController : ApplicationDialogMenuSubController
    {
		#region Constructors

        /// <summary>
        /// The theme is passed on to the base class and applied to the menu again when it is built.
        /// </summary>
        public RestoreBackupMenuController(Theme currentTheme):base(currentTheme)
		{}	

		#endregion Constructors

		#region Menu SubController Implementation

		/// <summary>
		/// Constructs the menu.
		/// </summary>
		/// <param name="delegates">The event handler delegates to attach to the menu.</param>
		/// <returns>The menu for this module.</returns>
		public override SoftKeyMenu GetMenu(ArrayList delegates)
		{
			
            // Restore, delete and create use indexes 1 to 3; Return uses index 0.
            AddActionButton("MainPanel", "btnRestoreBackup", "Restore|Selected|Backup", "", (MultiChangedEventHandler)delegates[1], null, false);
            AddActionButton("MainPanel", "btnDeleteBackup", "Delete|Selected|Backup", "", (MultiChangedEventHandler)delegates[2], null, false);
            AddActionButton("MainPanel", "btnCreateBackup", "Create|New|Backup", "", (MultiChangedEventHandler)delegates[3], null, false);
            AddReturnButton("MainPanel", "btnReturn", "Return", (MultiChangedEventHandler)delegates[0], null);

            // The menu is made visible and MainPanel is made current before it is returned.
            _menu.Visible = true;
			_menu.SetCurrentPanel("MainPanel");
			_menu.CurrentTheme = _currentTheme;

			return _menu;
		}

		#endregion Menu SubController Implementation
	}
}
