/*
 * Drives each kind of soft key through real menus from MenuController and checks what the attached
 * handlers receive and what the button shows afterwards. A test builds a delegate list with
 * Recorder handlers placed at the slots a menu reads for one button, gets that button by panel and
 * name, then presses it or its popup's controls through Host and raises mouse and deactivate
 * events directly. Recorder.Calls keeps the order of every handler call, so one assertion on it
 * checks which presses reported and which stayed silent. Pump keeps the message loop running for
 * the timed repeat test.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;
using Xunit;

namespace Torrimex.Navsuite.UI.Tests
{
	/// <summary>
	/// Each kind of press, taken through the menus that use it: what reaches the handler, and what
	/// the button shows and keeps afterwards.
	/// </summary>
	public class SoftKeyControlTests
	{
		/// <summary>
		/// Length of the Radar menu's delegate list; the radar tests index into it by number or by
		/// RadarMenuControllerEventHandlerIndex.
		/// </summary>
		private const int RADAR_COUNT = 183;

		private static SoftKeyMenu Menu(ApplicationMenu kind, ArrayList delegates)
		{
			return new MenuController(Host.Theme).GetMenu(kind, delegates);
		}

		[Fact]
		public void Toggle_SelectsNextChildWrappingAndDeliversItsDomainData()
		{
			Recorder recorder = new Recorder();
			// Host.Delegates is given the list length 3 and slot 0 for the recorder's handler, the
			// slot that reaches btnControlPanel.
			MultiButton button = Menu(ApplicationMenu.ChangePane, Host.Delegates(3, 0, (MultiChangedEventHandler)recorder.Changed)).GetButton("btnControlPanel");

			Assert.Equal("Auto", button.AdditionalButtonText);
			Host.Press(button);
			Assert.Equal("On", button.AdditionalButtonText);
			// The second press wraps back from On to Auto, so the recorded data runs "Menu|On"
			// then "Menu|Auto".
			Host.Press(button);

			Assert.Equal(new[] { "Menu|On", "Menu|Auto" }, recorder.Calls);
			Assert.Same(button, recorder.LastSender);
		}

		[Fact]
		public void Radio_TurnsItselfOnAndTheOtherRadioButtonsOfItsPanelOff()
		{
			Recorder recorder = new Recorder();
			SoftKeyMenu menu = Menu(ApplicationMenu.ChangePane, Host.Delegates(3, 2, (MultiChangedEventHandler)recorder.Changed));
			MultiButton fullPane = menu.GetButton("btnFullPane");
			MultiButton currentPane = menu.GetButton("btnCurrentPane");

			Host.Press(currentPane);
			Assert.Equal("On|Off", currentPane.AdditionalButtonText + "|" + fullPane.AdditionalButtonText);
			Host.Press(fullPane);
			// Pressing fullPane when it is already on still reaches the handler, so three presses
			// give three "On" calls while the other radio button stays Off.
			Host.Press(fullPane);

			Assert.Equal("Off|On", currentPane.AdditionalButtonText + "|" + fullPane.AdditionalButtonText);
			Assert.Equal(new[] { "On", "On", "On" }, recorder.Calls);
		}

		/// <summary>
		/// Radar's mode button is built from the shared value template before the menu's other
		/// value buttons; it keeps its own three children.
		/// </summary>
		[Fact]
		public void Value_ListsItsChildrenAndAPickSelectsOneWhileCancelKeepsTheChoice()
		{
			Recorder changed = new Recorder();
			Recorder clicked = new Recorder();
			ArrayList delegates = Host.Delegates(RADAR_COUNT, 0, (MultiChangedEventHandler)changed.Changed);
			// Slot 1 gets a second recorder so that presses of the button itself are kept apart
			// from changes of selection.
			delegates[1] = (MultiClickedEventHandler)clicked.Changed;
			MultiButton button = Menu(ApplicationMenu.Radar, delegates).GetButton("MainPanel", "btnRadarOnOff");

			// Opening the popup raises no change: changed.Calls stays empty until a child is
			// picked, while clicked records the current choice, Transmit.
			Host.Press(button);
			Assert.Equal("Transmit StandBy Off", string.Join(" ", Host.PopupControl(button, "btnChild0").Text,
				Host.PopupControl(button, "btnChild1").Text, Host.PopupControl(button, "btnChild2").Text));
			Assert.Null(Host.PopupControl(button, "btnChild3"));
			Assert.Empty(changed.Calls);
			// Picking a child closes the popup, shows the child's text on the button and reports
			// it once.
			Host.Press(Host.PopupControl(button, "btnChild1"));

			Assert.Null(button.Popup);
			Assert.Equal("StandBy", button.AdditionalButtonText);
			Host.Press(button);
			// Cancel closes the popup without a change call, so StandBy stays the only entry in
			// changed.Calls.
			Host.Press(Host.PopupControl(button, "btnCancel"));

			Assert.Null(button.Popup);
			Assert.Equal("StandBy", button.AdditionalButtonText);
			Assert.Equal(new[] { "StandBy" }, changed.Calls);
			Assert.Equal(new[] { "Transmit", "StandBy" }, clicked.Calls);
		}

		/// <summary>
		/// Charting 3D's vertical scale runs from 1 to 10 in steps of 0.1 with one decimal place.
		/// </summary>
		[Fact]
		public void Slider_ReportsMovesAndReleaseAndCancelRestoresTheValue()
		{
			Recorder recorder = new Recorder();
			ArrayList delegates = Host.Delegates(29, 8, (ValueChangedEventHandler)recorder.Value);
			delegates[9] = (ValueChangedEventHandler)recorder.Value;
			delegates[10] = (EventHandler)recorder.Plain;
			MultiButton button = Menu(ApplicationMenu.Charting3D, delegates).GetButton("btnVerticalScale");

			Host.Press(button);
			TrackBar slider = (TrackBar)Host.PopupControl(button, "sldValue");
			// The slider runs over whole steps 0 to 90 with a tick every 10, and the label maps a
			// step to 1 plus a tenth per step: step 5 shows 1 + 5 × 0.1 = 1.5.
			Assert.Equal("0 90 10", slider.Minimum + " " + slider.Maximum + " " + slider.TickFrequency);
			Assert.Equal("Vertical Scale", Host.PopupControl(button, "lblTitle").Text);
			slider.Value = 5;
			Assert.Equal("1.5", Host.PopupControl(button, "lblValue").Text);
			// Releasing the mouse closes the popup and reports the value again, which is the
			// second "1.5" in the calls.
			Host.Raise(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

			Assert.Null(button.Popup);
			Assert.Equal("1.5", button.AdditionalButtonText);
			Host.Press(button);
			slider = (TrackBar)Host.PopupControl(button, "sldValue");
			Assert.Equal(5, slider.Value);
			slider.Value = 9;
			// Cancel reports through the plain EventHandler in slot 10 and puts the slider back to
			// 5, even though the move to step 9 already reported 1.9.
			Host.Press(Host.PopupControl(button, "btnCancel"));
			Host.Press(button);

			Assert.Equal(5, ((TrackBar)Host.PopupControl(button, "sldValue")).Value);
			Assert.Equal(new[] { "1.5", "1.5", "1.9", "plain" }, recorder.Calls);
		}

		/// <summary>
		/// Charting 3D's azimuth runs from 360 down to 0 in steps of 5 degrees.
		/// </summary>
		[Fact]
		public void Slider_WithAReversedScaleStartsFromItsMaximum()
		{
			Recorder recorder = new Recorder();
			MultiButton button = Menu(ApplicationMenu.Charting3D, Host.Delegates(29, 26, (ValueChangedEventHandler)recorder.Value)).GetButton("btnAzimuth");

			Host.Press(button);
			((TrackBar)Host.PopupControl(button, "sldValue")).Value = 2;

			// The reversed scale counts down from 360 by 5 per step: step 2 gives 360 - 2 × 5 =
			// 350.
			Assert.Equal("350°", Host.PopupControl(button, "lblValue").Text);
			Assert.Equal(new[] { "350" }, recorder.Calls);
		}

		[Fact]
		public void UpDown_StepsThroughStateChangedAndClosesWithOkOrCancel()
		{
			Recorder recorder = new Recorder();
			ArrayList delegates = Host.Delegates(20, 17, (MultiChangedEventHandler)recorder.Changed);
			delegates[18] = (EventHandler)recorder.Plain;
			// The second plain handler belongs to a recorder the test never reads, so only one of
			// the OK and Cancel closes shows up as "plain" in the checked list.
			delegates[19] = (EventHandler)new Recorder().Plain;
			MultiButton button = new MenuController(Host.Theme).GetMenu(SystemMenu.AlarmSetup, delegates).GetButton("btnSetUpper");

			Host.Press(button);
			Assert.Equal("Up", Host.PopupControl(button, "btnUp").Text);
			Host.Press(Host.PopupControl(button, "btnUp"));
			Host.Press(Host.PopupControl(button, "btnDown"));
			Host.Press(Host.PopupControl(button, "btnDown"));
			Host.Press(Host.PopupControl(button, "btnOK"));
			Assert.Null(button.Popup);
			Host.Press(button);
			Host.Press(Host.PopupControl(button, "btnCancel"));

			Assert.Null(button.Popup);
			// Each Up or Down press reports its direction through the state-changed handler in
			// slot 17.
			Assert.Equal(new[] { "Up", "Down", "Down", "plain" }, recorder.Calls);
		}

		/// <summary>
		/// Radar's VRM adjustment turns hold on: a held key repeats until it is let go.
		/// </summary>
		[Fact]
		public void UpDown_WithHoldOnRepeatsAHeldKeyUntilItIsReleased()
		{
			Recorder recorder = new Recorder();
			MultiButton button = Menu(ApplicationMenu.Radar, Host.Delegates(RADAR_COUNT, 60, (MultiChangedEventHandler)recorder.Changed)).GetButton("btnAdjustVRM1");
			Host.Press(button);
			Control down = Host.PopupControl(button, "btnDown");

			Host.Raise(down, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			// Holding the key for 1.5 seconds must give at least 3 Down calls, and the upper bound
			// of 100 only guards against a runaway repeat.
			Pump(1500);
			Host.Raise(down, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			int held = recorder.Calls.Count;
			// The half second after release checks that no further Down calls arrive once the key
			// is let go.
			Pump(500);

			Assert.InRange(held, 3, 100);
			Assert.Equal(held, recorder.Calls.Count);
			Assert.All(recorder.Calls, call => Assert.Equal("Down", call));
		}

		/// <summary>
		/// Radar's guard zone sensitivity slider and zone range adjuster close their popup when
		/// focus leaves it and report that through their LostFocus handlers; OK reports nothing.
		/// </summary>
		[Fact]
		public void Popup_ClosesItselfWhenFocusLeavesAndReportsItThroughTheLostFocusHandler()
		{
			Recorder lost = new Recorder();
			Recorder got = new Recorder();
			ArrayList delegates = Host.Delegates(RADAR_COUNT, (int)RadarMenuControllerEventHandlerIndex.MonitorZones_btnZoneSensitivity_LostFocusEventHandler, (EventHandler)lost.Plain);
			delegates[(int)RadarMenuControllerEventHandlerIndex.MonitorZones_btnZoneSensitivity_GotFocusEventHandler] = (EventHandler)got.Plain;
			delegates[(int)RadarMenuControllerEventHandlerIndex.SetupZone1Panel_btnAdjustRange_LostFocusEventHandler] = (EventHandler)lost.Plain;
			SoftKeyMenu menu = Menu(ApplicationMenu.Radar, delegates);
			MultiButton slider = menu.GetButton("MonitorZonesPanel", "btnZoneSensitivity");
			MultiButton upDown = menu.GetButton("SetupZone1Panel", "btnAdjustRange");

			Host.Press(slider);
			// Raising OnDeactivate on the popup form stands in for focus moving elsewhere.
			Host.Raise(slider.Popup, "OnDeactivate", EventArgs.Empty);
			Assert.Null(slider.Popup);
			Host.Press(upDown);
			// Closing with OK adds no LostFocus call, so each "plain" comes from a deactivation.
			Host.Press(Host.PopupControl(upDown, "btnOK"));
			Host.Press(upDown);
			Host.Raise(upDown.Popup, "OnDeactivate", EventArgs.Empty);

			Assert.Null(upDown.Popup);
			Assert.Same(upDown, lost.LastSender);
			Assert.Equal(new[] { "plain", "plain" }, lost.Calls);
			// The GotFocus handler sits in the delegate list but is never called by any of these
			// steps.
			Assert.Empty(got.Calls);
		}

		private static void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			// Application.DoEvents every 10 ms lets queued window messages, such as Windows Forms
			// timer ticks, be handled while the test waits; a plain Sleep would handle none.
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		[Fact]
		public void LinkButton_ShowsItsTargetPanelAndHidesTheOthers()
		{
			SoftKeyMenu menu = Menu(ApplicationMenu.Entertainment, new ArrayList(new object[20]));
			// A control's Visible reads false while any parent is hidden, so the menu must be
			// shown before the buttons' visibility can say anything.
			menu.Visible = true;
			menu.SetCurrentPanel("DVDMainMenu");

			Host.Press(menu.GetButton("DVDMainMenu", "btnTransportMenu"));
			Assert.True(menu.GetButton("DVDTransportMenu", "btnRewind").Visible);
			Assert.False(menu.GetButton("DVDMainMenu", "btnMenu").Visible);
			Host.Press(menu.GetButton("DVDTransportMenu", "btnReturn"));

			Assert.True(menu.GetButton("DVDMainMenu", "btnMenu").Visible);
			Assert.False(menu.GetButton("DVDTransportMenu", "btnRewind").Visible);
		}

		/// <summary>
		/// The same name on two panels: the panel picks the button, and the plain lookup finds the
		/// first panel's.
		/// </summary>
		[Fact]
		public void GetButton_TellsApartButtonsOfOneNameOnTwoPanels()
		{
			SoftKeyMenu menu = Menu(ApplicationMenu.Entertainment, new ArrayList(new object[20]));
			MultiButton cdPlay = menu.GetButton("CDMusicMainMenu", "btnPlay");
			MultiButton dvdPlay = menu.GetButton("DVDMainMenu", "btnPlay");

			Assert.NotSame(cdPlay, dvdPlay);
			// The lookup without a panel returns the CD panel's button, the first panel holding
			// that name.
			Assert.Same(cdPlay, menu.GetButton("btnPlay"));
			// A panel that lacks the name gives null rather than a button from another panel.
			Assert.Null(menu.GetButton("DVDMainMenu", "btnRecordCD"));
		}

		/// <summary>
		/// The right-hand menus put each panel's buttons in the theme's slots from the first,
		/// Return in the return slot; dialog menus use their own slots.
		/// </summary>
		[Fact]
		public void Layout_PutsEachPanelsButtonsInTheThemesSlots()
		{
			Theme theme = Host.Theme;
			SoftKeyMenu radar = Menu(ApplicationMenu.Radar, new ArrayList(new object[RADAR_COUNT]));
			SoftKeyMenu dialog = new MenuController(theme).GetMenu(ApplicationDialogMenu.OkCancel, new ArrayList(new object[2]), "Dlg");

			Assert.Equal(theme.GetLocation(ThemeLocation.KEY_RIGHT_MENU_BUTTON_LOC_ONE), radar.GetButton("MainPanel", "btnRadarOnOff").Location);
			Assert.Equal(theme.GetLocation(ThemeLocation.KEY_RIGHT_MENU_BUTTON_LOC_TWO), radar.GetButton("MainPanel", "btnGoToAdjustRadarPanel").Location);
			Assert.Equal(theme.GetLocation(ThemeLocation.KEY_RIGHT_MENU_BUTTON_LOC_ONE), radar.GetButton("VRMEBL1Panel", "btnVRMEBL1").Location);
			Assert.Equal(theme.GetLocation(ThemeLocation.KEY_RETURN_BUTTON_LOC), radar.GetButton("VRMEBL1Panel", "btnVRMEBL1PanelReturn").Location);
			// Every right-menu button takes the theme's button size as well as its slot.
			Assert.Equal(theme.GetSize(ThemeSize.RIGHT_MENU_BTN), radar.GetButton("btnRadarOnOff").Size);
			Assert.Equal(theme.GetLocation(ThemeLocation.AssemblyMenu_Button0), dialog.GetButton("btnOk").Location);
			Assert.Equal(theme.GetLocation(ThemeLocation.AssemblyMenu_ReturnButton), dialog.GetButton("btnCancel").Location);
		}

		/// <summary>
		/// Buttons without a location go in order along the menu: down the Entertainment menu
		/// (spacer 5, 65 high, spacing 10), across the bottom bar.
		/// </summary>
		[Fact]
		public void Layout_LaysOutUnplacedButtonsInOrderAlongTheMenu()
		{
			SoftKeyMenu entertainment = Menu(ApplicationMenu.Entertainment, new ArrayList(new object[20]));
			SoftKeyMenu bottom = Menu(ApplicationMenu.Bottom, new ArrayList(new object[1]));
			Theme theme = Host.Theme;
			int bottomStep = theme.GetSize(ThemeSize.BottomButton).Width + theme.GetDimension(ThemeDimension.BottomMenuButtonSpacing);

			Assert.Equal(new Point(4, 5), entertainment.GetButton("CDMusicMainMenu", "btnPlay").Location);
			// btnPrevious is the fourth button, so it sits three steps below the first, each step
			// being 65 high plus 10 apart: 5 + 3 × 75 = 230.
			Assert.Equal(new Point(4, 5 + 3 * 75), entertainment.GetButton("CDMusicMainMenu", "btnPrevious").Location);
			Assert.Equal(new Point(4, 5), entertainment.GetButton("DVDMainMenu", "btnMenu").Location);
			Assert.Equal(new Point(4, 455), entertainment.GetButton("RecordCDMenu", "btnReturn").Location);
			Assert.Equal(new Size(104, 65), entertainment.GetButton("btnShuffle").Size);
			// btnFav3 is the third bottom button, two steps of button width plus spacing past the
			// spacer, and it shares its row with btnFav6.
			Assert.Equal(theme.GetDimension(ThemeDimension.BottomMenuSpacer) + 2 * bottomStep, bottom.GetButton("btnFav3").Left);
			Assert.Equal(bottom.GetButton("btnFav3").Top, bottom.GetButton("btnFav6").Top);
		}

		[Fact]
		public void NavScroller_ReportsItsPositionWhenMovedAndWhenClosed()
		{
			Recorder recorder = new Recorder();
			ArrayList delegates = Host.Delegates(16, 14, (ScrollerValueChangedDelegate)recorder.Scroller);
			delegates[15] = (ScrollerValueChangedCloseDelegate)recorder.Scroller;
			SoftKeyMenu menu = new MenuController(Host.Theme).GetMenu(ApplicationMenu.DVDVideo, delegates);
			NavScroller scroller = null;
			foreach (Control control in menu.Controls)
			{
				// The ?? keeps the first NavScroller found, so a later control never replaces it.
				scroller = scroller ?? control as NavScroller;
			}

			((ScrollBar)scroller.Controls["scrPosition"]).Value = 30;
			Host.Press(scroller.Controls["btnClose"]);

			// The move and the close each report the position 30, through slots 14 and 15, with
			// the scroller as sender.
			Assert.Equal(new[] { "30", "30" }, recorder.Calls);
			Assert.Same(scroller, recorder.LastSender);
		}
	}
}
