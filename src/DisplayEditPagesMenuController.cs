/*
 * Builds a three-panel dialog menu for choosing and editing a page. MainPanel, SelectLayoutPanel
 * and EditPagePanel each get one forward button, bound to delegates 1, 2 and 3 in that order, and
 * a Cancel button that always uses delegates[0] and the dialog key. MainPanel also gets a
 * translated text label sized from the menu, so the caller's list needs at least four entries.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;

namespace Torrimex.Navsuite.UI
{
    public class DisplayEditPagesMenuController : ApplicationDialogMenuSubController
    {
        #region Constructors
        public DisplayEditPagesMenuController(Theme currentTheme):base(currentTheme)
        {
        }
        #endregion
        public override SoftKeyMenu GetDialogMenu(ArrayList delegates, string dialogKey)
        {

            //panel one
			AddActionButton("MainPanel", "btnNext", "Next", null, (MultiChangedEventHandler)delegates[1], null, 5, false);
			// This Cancel is tied to MainPanel by name, and each later panel repeats the same call
			// with its own panel name.
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey, "Cancel", "MainPanel");
            
            //make move 'Select a page to edit' Label
            Label selectPageToEditPanelText = new Label();
            selectPageToEditPanelText.Name = "lblSelectPageToEditPanelText";
            // The label is as wide as the menu and half its height, using integer division, so a
            // 120 by 401 menu gives a label of 120 by 200. The size is taken from _menu as it is
            // at this moment.
            selectPageToEditPanelText.Size = new Size(_menu.Width, (_menu.Height / 2));
            selectPageToEditPanelText.Location = _currentTheme.GetLocation(ThemeLocation.TopLeft);
            selectPageToEditPanelText.BackColor = Color.Black;
            selectPageToEditPanelText.ForeColor = Color.White;
            selectPageToEditPanelText.BorderStyle = BorderStyle.None;
            selectPageToEditPanelText.TextAlign = ContentAlignment.MiddleCenter;
            selectPageToEditPanelText.Font = new Font("Arial", 10);
            string controlText = LT.Get("_panelTextDisplaySelectPageToEdit");
            // The translated text uses "|" to mark line breaks, and these are turned into newlines
            // before display.
            selectPageToEditPanelText.Text = controlText.Replace("|", "\n");
            _menu.AddControl("MainPanel", selectPageToEditPanelText);

            // Both MainPanel and this panel have a button named btnNext, so the panel name is what
            // tells the two apart.
            _menu.AddPanel("SelectLayoutPanel");
			AddActionButton("SelectLayoutPanel", "btnNext", "Next", null, (MultiChangedEventHandler)delegates[2], null, 5, false);
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey, "Cancel", "SelectLayoutPanel");
 
            _menu.AddPanel("EditPagePanel");
			AddActionButton("EditPagePanel", "btnSave", "Save", null, (MultiChangedEventHandler)delegates[3], null, 5, false);
			AddDialogReturnButton((MultiChangedEventHandler)delegates[0], dialogKey, "Cancel", "EditPagePanel");

            // The menu is returned without calling SetCurrentPanel, so which panel is current is
            // not set here.
            return _menu;
        }
    }
}
