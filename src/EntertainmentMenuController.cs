/*
 * Builds a standalone vertical soft-key menu for the entertainment screens instead of filling the
 * inherited _menu. GetMenu creates a fresh SoftKeyMenu on each call and fixes its size, fonts,
 * images and button metrics. It then adds named panels for CD music, DVD, hard-disk music and
 * hard-disk video, plus a placeholder panel. Buttons are wired to handlers taken by index from the
 * caller's ArrayList. The same index serves the same action on every panel, for example [1] for
 * Play and [2] for Stop. The static helpers build message labels and multi-choice buttons sized
 * from the menu's own metrics, so the menu properties must be set before they are called.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;
using System.Collections.Generic;
using ButtonState = Torrimex.Navsuite.Common.UI.ButtonState;

namespace Torrimex.Navsuite.UI
{
	/// <summary>
	/// Entertainment back-end menu Variables
	/// </summary>
	public class EntertainmentMenuController : MenuSubController
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the EntertainmentMenuController class.
		/// </summary>
		public EntertainmentMenuController( Theme currentTheme ) : base( currentTheme )
		{}
		#endregion

		#region Public members
		/// <summary>
		/// Every entry used is cast to MultiChangedEventHandler, and the highest index read is 19.
		/// The list therefore needs at least 20 entries of that type at the used positions, or
		/// building fails with an index or cast exception.
		/// </summary>
		public override SoftKeyMenu GetMenu( ArrayList delegates )
		{
			SoftKeyMenu menu = new SoftKeyMenu();

			// These are string keys for default fonts, colours and images; the menu reads the
			// values elsewhere.
			menu.KeyDefaultButtonFontMain = "BtnTextFontMainDefault";
			menu.KeyDefaultButtonFontValue = "BtnTextFontValueDefault";
			menu.KeyDefaultButtonTextColorActive = "BtnTextColorDefaultActive";
			menu.KeyDefaultButtonTextColorInactive = "BtnTextColorDefaultInactive";
			menu.KeyDefaultButtonNormalBackgroundImage = "RightMenuBtnDefaultActiveUp";
			menu.KeyDefaultButtonMouseDownBackgroundImage = "RightMenuBtnDefaultActiveDown";
			menu.KeyDefaultPanelBackgroundImage = "RightMenuBkg";
			menu.BackColor = Color.Black;
			menu.MenuSpacer = 5;
			menu.Location = new Point( 0, 37 );
			menu.MenuOrientation = MenuOrientation.Vertical;
			menu.Name = "_skmRight";
			menu.Visible = false;
			menu.MenuLocation = new Point( 0, 0 );
			menu.Size = new Size( 112, 523 );
			// MenuSize copies Size, so the button area covers the whole 112×523 menu.
			menu.MenuSize = menu.Size;
			menu.ButtonSize = new Size( 104, 65 );
			menu.ButtonSpacing = 10;

			// This computes a fixed slot below six rows of buttons. If Width follows the Size set
			// above, x = (112 − 104) / 2 = 4 and y = 5 + 6 × (65 + 10) = 455. Only the Record CD
			// Return button uses it.
			Point returnLocation = new Point( ( menu.Width - menu.ButtonSize.Width ) / 2,
				menu.MenuSpacer + 6 * ( menu.ButtonSize.Height + menu.ButtonSpacing ) );

			#region Not implemented
			menu.AddPanel( "NotImplementedMenu" );
			// With heightFactor 0.1 and Height 523, the label is 52 pixels high and vertically
			// centred at y = (523 − 52) / 2 = 235.
			menu.AddControl( "NotImplementedMenu",
				CreateMessageLabel( menu, "lblNYI", 0.1, Color.Red, Color.Yellow, "NOT YET IMPLEMENTED" ) );
			#endregion

			#region CD music
			menu.AddPanel( "CDMusicMainMenu" );
			menu.AddButton( "CDMusicMainMenu", "btnPlay", "Play", (MultiChangedEventHandler)delegates[1], Point.Empty );
			menu.AddButton( "CDMusicMainMenu", "btnStop", "Stop", (MultiChangedEventHandler)delegates[2], Point.Empty );
			menu.AddButton( "CDMusicMainMenu", "btnNext", "Next", (MultiChangedEventHandler)delegates[3], Point.Empty );
			menu.AddButton( "CDMusicMainMenu", "btnPrevious", "Previous", (MultiChangedEventHandler)delegates[4], Point.Empty );
			// Toggle buttons start on index 1, so CD shuffle and repeat begin at "Off". Here
			// shuffle colours its value text but not its choices, while repeat colours neither.
			menu.AddButton( "CDMusicMainMenu", CreateOnOffButton( menu, "btnShuffle", "Shuffle|", true, false ),
				(MultiChangedEventHandler)delegates[5], Point.Empty );
			menu.AddButton( "CDMusicMainMenu", CreateOnOffButton( menu, "btnRepeat", "Repeat|", false, false ),
				(MultiChangedEventHandler)delegates[6], Point.Empty );
			menu.AddButton( "CDMusicMainMenu", "btnRecordCD", "Record|CD", (MultiChangedEventHandler)delegates[19], Point.Empty );

			menu.AddPanel( "RecordCDMenu" );
			// heightFactor 0.2 gives a 104-pixel label at y = (523 − 104) / 2 = 209.
			menu.AddControl( "RecordCDMenu",
				CreateMessageLabel( menu, "lblRecordInstructions", 0.2, Color.Black, Color.White,
					"Unselect any tracks you do not wish to record, then press the record button." ) );
			menu.AddButton( "RecordCDMenu", "btnRecord", "Record|Selected|Tracks", (MultiChangedEventHandler)delegates[18], Point.Empty );
			// The link names its target panel by string, so it must match the panel name given to
			// AddPanel exactly.
			menu.AddLinkButton( "RecordCDMenu", "btnReturn", "Return", "CDMusicMainMenu", returnLocation );
			#endregion

			#region DVD
			menu.AddPanel( "DVDMainMenu" );
			menu.AddButton( "DVDMainMenu", "btnMenu", "Menu", (MultiChangedEventHandler)delegates[7], Point.Empty );
			menu.AddButton( "DVDMainMenu", "btnPlay", "Play", (MultiChangedEventHandler)delegates[1], Point.Empty );
			menu.AddButton( "DVDMainMenu", "btnStop", "Stop", (MultiChangedEventHandler)delegates[2], Point.Empty );
			// This link and the transport panel's Return link use the overload without a location,
			// unlike the Record CD Return.
			menu.AddLinkButton( "DVDMainMenu", "btnTransportMenu", "Forward/|Back", "DVDTransportMenu" );
			menu.AddButton( "DVDMainMenu", "btnFullScreen", "Full|Screen", (MultiChangedEventHandler)delegates[8], Point.Empty );
			// The DVD repeat toggle sets both colour flags, so its value text and both choices
			// take the menu's button font colour.
			menu.AddButton( "DVDMainMenu", CreateOnOffButton( menu, "btnRepeat", "Repeat|", true, true ),
				(MultiChangedEventHandler)delegates[6], Point.Empty );

			menu.AddPanel( "DVDTransportMenu" );
			menu.AddButton( "DVDTransportMenu", "btnNext", "Next", (MultiChangedEventHandler)delegates[3], Point.Empty );
			menu.AddButton( "DVDTransportMenu", "btnPrevious", "Previous", (MultiChangedEventHandler)delegates[4], Point.Empty );
			menu.AddButton( "DVDTransportMenu", "btnForward", "Forward", (MultiChangedEventHandler)delegates[9], Point.Empty );
			menu.AddButton( "DVDTransportMenu", "btnRewind", "Rewind", (MultiChangedEventHandler)delegates[10], Point.Empty );
			menu.AddButton( "DVDTransportMenu", "btnPlay", "Play", (MultiChangedEventHandler)delegates[1], Point.Empty );
			menu.AddButton( "DVDTransportMenu", "btnStop", "Stop", (MultiChangedEventHandler)delegates[2], Point.Empty );
			// The link leads back to DVDMainMenu, forming a two-panel loop with the link above.
			menu.AddLinkButton( "DVDTransportMenu", "btnReturn", "Return", "DVDMainMenu" );
			#endregion

			#region Hard disk music
			menu.AddPanel( "HDMusicMainMenu" );
			// List buttons start at index 0, so View By shows "Album" and Filter By shows "All" at
			// first.
			menu.AddButton( "HDMusicMainMenu",
				CreateChoiceButton( menu, ButtonType.List, "btnViewBy", "View|By|", true, false, 0,
					"Album", "Artist", "Genre", "Playlist" ),
				(MultiChangedEventHandler)delegates[11], Point.Empty );
			menu.AddButton( "HDMusicMainMenu",
				CreateChoiceButton( menu, ButtonType.List, "btnFilterBy", "Filter|By|", true, false, 0,
					"All", "A-G", "H-M", "N-S", "T-Z" ),
				(MultiChangedEventHandler)delegates[12], Point.Empty );
			menu.AddButton( "HDMusicMainMenu", "btnPlay", "Play|Selected|Music", (MultiChangedEventHandler)delegates[1], Point.Empty );
			menu.AddButton( "HDMusicMainMenu", "btnCreateEditPlaylist", "Create/Edit|Playlist", (MultiChangedEventHandler)delegates[16], Point.Empty );
			// This Return goes through delegates[15] rather than a link button, so the handler
			// decides where navigation goes.
			menu.AddButton( "HDMusicMainMenu", "btnReturn", "Return", (MultiChangedEventHandler)delegates[15], Point.Empty );

			menu.AddPanel( "PlayMusicMenu" );
			menu.AddButton( "PlayMusicMenu", "btnSelectMusic", "Select|Music", (MultiChangedEventHandler)delegates[13], Point.Empty );
			menu.AddButton( "PlayMusicMenu", "btnPlay", "Play", (MultiChangedEventHandler)delegates[1], Point.Empty );
			menu.AddButton( "PlayMusicMenu", "btnStop", "Stop", (MultiChangedEventHandler)delegates[2], Point.Empty );
			menu.AddButton( "PlayMusicMenu", "btnNext", "Next", (MultiChangedEventHandler)delegates[3], Point.Empty );
			menu.AddButton( "PlayMusicMenu", "btnPrevious", "Previous", (MultiChangedEventHandler)delegates[4], Point.Empty );
			menu.AddButton( "PlayMusicMenu", CreateOnOffButton( menu, "btnShuffle", "Shuffle|", false, false ),
				(MultiChangedEventHandler)delegates[5], Point.Empty );
			menu.AddButton( "PlayMusicMenu", CreateOnOffButton( menu, "btnRepeat", "Repeat|", false, false ),
				(MultiChangedEventHandler)delegates[6], Point.Empty );
			#endregion

			#region Hard disk video
			menu.AddPanel( "HDVideoMainMenu" );
			menu.AddButton( "HDVideoMainMenu", "btnPlay", "Play|Selected|Video", (MultiChangedEventHandler)delegates[1], Point.Empty );
			// Back is also handler-driven, through delegates[17].
			menu.AddButton( "HDVideoMainMenu", "btnBack", "Back", (MultiChangedEventHandler)delegates[17], Point.Empty );

			menu.AddPanel( "PlayVideoMenu" );
			menu.AddButton( "PlayVideoMenu", "btnSelectVideo", "Select|Video", (MultiChangedEventHandler)delegates[14], Point.Empty );
			menu.AddButton( "PlayVideoMenu", "btnPlay", "Play", (MultiChangedEventHandler)delegates[1], Point.Empty );
			menu.AddButton( "PlayVideoMenu", "btnStop", "Stop", (MultiChangedEventHandler)delegates[2], Point.Empty );
			menu.AddButton( "PlayVideoMenu", "btnFForward", "F/Forward", (MultiChangedEventHandler)delegates[9], Point.Empty );
			menu.AddButton( "PlayVideoMenu", "btnRewind", "Rewind", (MultiChangedEventHandler)delegates[10], Point.Empty );
			menu.AddButton( "PlayVideoMenu", CreateOnOffButton( menu, "btnRepeat", "Repeat|", false, false ),
				(MultiChangedEventHandler)delegates[6], Point.Empty );
			#endregion

			return menu;
		}
		#endregion

		#region Private methods
		/// <summary>
		/// The label spans the full menu width, is heightFactor of the menu height tall, and is
		/// centred vertically. The text is set in 10-point Arial, centred.
		/// </summary>
		private static Label CreateMessageLabel( SoftKeyMenu menu, string name, double heightFactor, Color backColor, Color foreColor, string text )
		{
			Label label = new Label();
			label.Name = name;
			label.Size = new Size( menu.Width, (int)( menu.Height * heightFactor ) );
			label.Location = new Point( 0, ( menu.Height - label.Height ) / 2 );
			label.BackColor = backColor;
			label.ForeColor = foreColor;
			label.BorderStyle = BorderStyle.None;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Font = new Font( "Arial", 10f );
			label.Text = text;
			return label;
		}

		/// <summary>
		/// This is a two-choice Toggle with "On" at index 0 and "Off" at index 1, preselected to
		/// "Off".
		/// </summary>
		private static MultiButton CreateOnOffButton( SoftKeyMenu menu, string name, string text, bool colorValueText, bool colorChoices )
		{
			return CreateChoiceButton( menu, ButtonType.Toggle, name, text, colorValueText, colorChoices, 1, "On", "Off" );
		}

		/// <summary>
		/// choices must hold more than selectedIndex entries, since the selected child's text is
		/// read after the children are added.
		/// </summary>
		private static MultiButton CreateChoiceButton( SoftKeyMenu menu, ButtonType type, string name, string text,
			bool colorValueText, bool colorChoices, int selectedIndex, params string[] choices )
		{
			MultiButton button = new MultiButton();
			button.Type = type;
			button.ChildrenPosition = MenuPosition.Left;
			// Child buttons share the menu's button width at half its height. With a 104×65
			// button, that is 104×32 after integer division.
			button.ChildrenButtonSize = new Size( menu.ButtonSize.Width, menu.ButtonSize.Height / 2 );
			button.Size = Size.Empty;
			button.Name = name;
			button.Text = text;
			button.ButtonTextPosition = new Point( -1, -1 );
			button.ButtonTextVerticalSpacing = 1;
			if ( colorValueText )
			{
				button.AdditionalButtonTextColor = menu.ButtonFontColor;
			}
			// With a 65-pixel button height, the value text sits at y = (int)(65 × 0.65) = 42.
			button.AdditionalButtonTextPosition = new Point( -1, (int)( menu.ButtonSize.Height * 0.65 ) );

			// Templates are added in argument order, so a choice's index equals its position in
			// choices.
			foreach ( string choice in choices )
			{
				MultiButtonTemplate template = new MultiButtonTemplate( choice, ButtonState.Normal, choice, new Point( -1, -1 ) );
				if ( colorChoices )
				{
					template.ButtonTextEnabledColor = menu.ButtonFontColor;
				}
				button.AddChild( template );
			}

			button.CurrentSelectedChildIndex = selectedIndex;
			// Copying the selected child's text makes the shown value match the initial selection,
			// for example "Off" for a toggle at index 1.
			button.AdditionalButtonText = button.GetChildAtIndex( button.CurrentSelectedChildIndex ).Text;
			return button;
		}
		#endregion
	}
}
