/*
 * Builds the CD music menu as five panels on the inherited _menu: main CD transport with shuffle
 * and repeat, record CD with an instruction label, DVD controls, DVD transport controls and a
 * navigation scroll bar. Each button is bound to a handler taken by fixed index from delegates,
 * and some handlers are shared. delegates[1] serves all three Play buttons, delegates[0] both Stop
 * buttons and delegates[2] both Scroll buttons. The Scroll buttons are added only when the product
 * is HDS, so on other products the main and record panels each hold one button fewer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Toolkit.LanguageTranslation;
using Torrimex.Navsuite.SharedLocalModules;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Summary description for CDMusicMenuController.
	/// </summary>
    public class CDMusicMenuController : MenuSubController
    {
        public CDMusicMenuController(Theme currentTheme) : base(currentTheme) { }

        /// <summary>
        /// The caller must pass delegates in the fixed order used here, up to index 19, and each
        /// entry must have the type it is cast to. A missing index throws
        /// ArgumentOutOfRangeException and a wrong type throws InvalidCastException.
        /// </summary>
        public override SoftKeyMenu GetMenu(ArrayList delegates)
        {
            _menu.AddPanel("MainPanel");
            AddActionButton("MainPanel", "btnPlay", "Play", string.Empty, (MultiChangedEventHandler)delegates[1], null, false);
            if (AppSettingsHelper.Product == ProductCode.HDS)
                AddActionButton("MainPanel", "btnScroll", "Scroll", string.Empty, (MultiChangedEventHandler)delegates[2], null, false);
            AddActionButton("MainPanel", "btnNext", "Next", string.Empty, (MultiChangedEventHandler)delegates[3], null, false);
            AddActionButton("MainPanel", "btnPrevious", "Previous", string.Empty, (MultiChangedEventHandler)delegates[4], null, false);
            AddOnOffButton("MainPanel", "btnShuffle", "Random|", (MultiChangedEventHandler)delegates[5], null);
            AddOnOffButton("MainPanel", "btnRepeat", "Repeat|", (MultiChangedEventHandler)delegates[6], null);

            #region Record CD group
            _menu.AddPanel("RecordCDPanel");

            // The label is a plain Windows Forms control placed alongside the soft-key buttons.
            // Its colours and Arial 10 font are fixed here rather than read from the theme, and
            // its text is fetched from LT by key.
            Label lblRecordInstructions = new Label();
            lblRecordInstructions.Name = "lblRecordInstructions";
            // The label is a quarter of the menu height and centred vertically; for example a 200
            // px menu gives a 50 px label at y = 75. It uses the menu size at this moment, so a
            // later resize does not move it.
            lblRecordInstructions.Size = new Size(_menu.Width, (int)(_menu.Height * 0.25));
            lblRecordInstructions.Location = new Point(0, (_menu.Height - lblRecordInstructions.Height) / 2);
            lblRecordInstructions.BackColor = Color.Black;
            lblRecordInstructions.ForeColor = Color.White;
            lblRecordInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblRecordInstructions.TextAlign = ContentAlignment.MiddleCenter;
            lblRecordInstructions.Font = new Font("Arial", 10);
            lblRecordInstructions.Text = LT.Get(@"_panelTextRecordCD");
            _menu.AddControl("RecordCDPanel", lblRecordInstructions);
            AddActionButton("RecordCDPanel", "btnRecord", "Record|Selected|Tracks", string.Empty, (MultiChangedEventHandler)delegates[8], null, false);
            if (AppSettingsHelper.Product == ProductCode.HDS)
                AddActionButton("RecordCDPanel", "btnScroll", "Scroll|", string.Empty, (MultiChangedEventHandler)delegates[2], null, false);
            // Each panel's Return button has its own handler: this one uses delegates[11], while
            // the DVD transport panel's uses delegates[19].
            AddReturnButton("RecordCDPanel", "btnReturn", "Return", (MultiChangedEventHandler)delegates[11], null);
            #endregion

            #region DVD group
            _menu.AddPanel("DVDPanel");
            AddActionButton("DVDPanel", "btnMenu", "Menu", string.Empty, (MultiChangedEventHandler)delegates[12], null, false);
            AddActionButton("DVDPanel", "btnPlay", "Play", string.Empty, (MultiChangedEventHandler)delegates[1], null, false);
            AddActionButton("DVDPanel", "btnStop", "Stop", string.Empty, (MultiChangedEventHandler)delegates[0], null, false);
            AddActionButton("DVDPanel", "btnTransportMenu", "Forward/|Back", string.Empty, (MultiChangedEventHandler)delegates[18], null, false);
            AddActionButton("DVDPanel", "btnFullScreen", "Full|Screen", string.Empty, (MultiChangedEventHandler)delegates[13], null, false);
            #endregion

            #region DVD Transport group
            _menu.AddPanel("DVDTransportPanel");
            // Next and Previous here use delegates[16] and [17]. The main panel's buttons with the
            // same names use [3] and [4].
            AddActionButton("DVDTransportPanel", "btnNext", "Next", string.Empty, (MultiChangedEventHandler)delegates[16], null, false);
            AddActionButton("DVDTransportPanel", "btnPrevious", "Previous", string.Empty, (MultiChangedEventHandler)delegates[17], null, false);
            AddActionButton("DVDTransportPanel", "btnForward", "Forward|", string.Empty, (MultiChangedEventHandler)delegates[14], null, false);
            AddActionButton("DVDTransportPanel", "btnRewind", "Rewind|", string.Empty, (MultiChangedEventHandler)delegates[15], null, false);
            AddActionButton("DVDTransportPanel", "btnPlay", "Play", string.Empty, (MultiChangedEventHandler)delegates[1], null, false);
            AddActionButton("DVDTransportPanel", "btnStop", "Stop", string.Empty, (MultiChangedEventHandler)delegates[0], null, false);
            AddReturnButton("DVDTransportPanel", "btnReturn", "Return", (MultiChangedEventHandler)delegates[19], null);
            #endregion
            
            #region NavScroll Bar group
            _menu.AddPanel("NavScrollBar");
            // The scroller takes two delegates of different types from indices 9 and 10: a
            // value-changed handler and a close handler.
            AddNavScrollerControl("NavScrollBar", (ScrollerValueChangedDelegate)delegates[9], (ScrollerValueChangedCloseDelegate)delegates[10]);
            #endregion
            
            return _menu;
        }
    }
}
