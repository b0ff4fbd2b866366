using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Torrimex.Navsuite.UI;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// A soft-key menu: named panels of MultiButtons and other controls, one panel shown at a time.
	/// A button added without a location is laid out in order along MenuOrientation, from
	/// MenuLocation, MenuSpacer, ButtonSize and ButtonSpacing. With CurrentTheme set, the
	/// KeyDefault* keys are looked up in it for the buttons' fonts, text colours and images.
	/// </summary>
	public class SoftKeyMenu : Control
	{
		#region Fields
		private readonly List<SoftKeyPanel> _panels = new List<SoftKeyPanel>();
		private SoftKeyPanel _currentPanel;
		private MultiButton _lastButton;
		private Theme _currentTheme;
		private bool _usesFocusManager = true;
		#endregion

		#region Constructor
		public SoftKeyMenu()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			ButtonFontColor = Color.White;
		}
		#endregion

		#region Layout and style properties
		public MenuOrientation MenuOrientation { get; set; }
		public Point MenuLocation { get; set; }
		public Size MenuSize { get; set; }
		public int MenuSpacer { get; set; }
		public Size ButtonSize { get; set; }
		public int ButtonSpacing { get; set; }
		public Font ButtonFont { get; set; }
		public Color ButtonFontColor { get; set; }

		public string KeyDefaultButtonFontMain { get; set; }
		public string KeyDefaultButtonFontValue { get; set; }
		public string KeyDefaultButtonTextColorActive { get; set; }
		public string KeyDefaultButtonTextColorInactive { get; set; }
		public string KeyDefaultAdditionalTextColorActive { get; set; }
		public string KeyDefaultButtonNormalBackgroundImage { get; set; }
		public string KeyDefaultButtonMouseDownBackgroundImage { get; set; }
		public string KeyDefaultButtonMouseHoverBackgroundImage { get; set; }
		public string KeyDefaultPanelBackgroundImage { get; set; }

		/// <summary>
		/// The theme the buttons are drawn from; null draws them in plain colours.
		/// </summary>
		public Theme CurrentTheme
		{
			get { return _currentTheme; }
			set
			{
				_currentTheme = value;
				Invalidate(true);
			}
		}

		/// <summary>
		/// Whether the buttons take the keyboard focus. The top and bottom bars turn it off.
		/// </summary>
		public bool UsesFocusManager
		{
			get { return _usesFocusManager; }
			set
			{
				_usesFocusManager = value;
				foreach (SoftKeyPanel panel in _panels)
				{
					foreach (MultiButton button in panel.Buttons)
					{
						button.TabStop = value;
					}
				}
			}
		}
		#endregion

		#region Panels
		/// <summary>
		/// Adds an empty panel. The first panel added is the current one until SetCurrentPanel
		/// chooses another.
		/// </summary>
		public SoftKeyPanel AddPanel(string panelName)
		{
			SoftKeyPanel panel = new SoftKeyPanel(panelName);
			_panels.Add(panel);
			if (_currentPanel == null)
			{
				_currentPanel = panel;
			}
			return panel;
		}

		/// <summary>
		/// Shows the named panel's buttons and controls, hides every other panel's, and gives the
		/// focus to the panel's LastFocus button.
		/// </summary>
		public void SetCurrentPanel(string panelName)
		{
			SoftKeyPanel current = GetPanel(panelName);
			_currentPanel = current;
			foreach (SoftKeyPanel panel in _panels)
			{
				if (panel != current)
				{
					panel.Controls.ForEach(control => control.Visible = false);
				}
			}
			current.Controls.ForEach(control => control.Visible = true);
			if (current.LastFocus != null && _usesFocusManager)
			{
				current.LastFocus.Focus();
			}
		}

		/// <summary>
		/// The panel holding the button, or null.
		/// </summary>
		internal SoftKeyPanel GetPanelOf(Control control)
		{
			return _panels.Find(panel => panel.Controls.Contains(control));
		}

		internal SoftKeyPanel GetPanel(string panelName)
		{
			SoftKeyPanel panel = _panels.Find(p => p.Name == panelName);
			if (panel == null)
			{
				throw new KeyNotFoundException("The menu has no panel named " + panelName + ".");
			}
			return panel;
		}
		#endregion

		#region Buttons and controls
		public void AddButton(string panelName, MultiButton button)
		{
			AddButton(panelName, button, null, Point.Empty);
		}

		/// <summary>
		/// Adds the button with the handler attached to its StateChanged; a location that is not
		/// Point.Empty places it there. A button of empty size takes ButtonSize, and one with no
		/// location takes the next place along the menu.
		/// </summary>
		public void AddButton(string panelName, MultiButton button, MultiChangedEventHandler stateChanged, Point location)
		{
			SoftKeyPanel panel = GetPanel(panelName);
			if (stateChanged != null)
			{
				button.StateChanged += stateChanged;
			}
			if (location != Point.Empty)
			{
				button.Location = location;
			}
			if (button.Size.IsEmpty)
			{
				button.Size = ButtonSize;
			}
			if (button.Location == Point.Empty)
			{
				button.Location = GetLayoutLocation(panel.Buttons.Count, button.Size);
			}
			button.TabStop = _usesFocusManager;
			panel.Buttons.Add(button);
			_lastButton = button;
			AddControl(panelName, button);
		}

		/// <summary>
		/// Adds an action button with the given name and caption.
		/// </summary>
		public void AddButton(string panelName, string buttonName, string buttonText, MultiChangedEventHandler stateChanged, Point location)
		{
			MultiButton button = new MultiButton();
			button.Name = buttonName;
			button.Text = buttonText;
			AddButton(panelName, button, stateChanged, location);
		}

		public void AddLinkButton(string panelName, string buttonName, string buttonText, string targetPanelName)
		{
			AddLinkButton(panelName, buttonName, buttonText, targetPanelName, Point.Empty);
		}

		/// <summary>
		/// Adds an action button that shows the target panel when pressed. Its domain data is the
		/// target panel's name.
		/// </summary>
		public void AddLinkButton(string panelName, string buttonName, string buttonText, string targetPanelName, Point location)
		{
			MultiButton button = new MultiButton();
			button.Name = buttonName;
			button.Text = buttonText;
			button.DomainData = targetPanelName;
			AddButton(panelName, button, (sender, domainData) => SetCurrentPanel(targetPanelName), location);
		}

		/// <summary>
		/// Adds a control to the panel, visible only while the panel is current.
		/// </summary>
		public void AddControl(string panelName, Control control)
		{
			SoftKeyPanel panel = GetPanel(panelName);
			panel.Controls.Add(control);
			control.Visible = panel == _currentPanel;
			Controls.Add(control);
		}

		/// <summary>
		/// The first button of that name, searching the panels in the order they were added, or
		/// null.
		/// </summary>
		public MultiButton GetButton(string buttonName)
		{
			foreach (SoftKeyPanel panel in _panels)
			{
				MultiButton button = panel.Buttons.Find(b => b.Name == buttonName);
				if (button != null)
				{
					return button;
				}
			}
			return null;
		}

		/// <summary>
		/// The button of that name on the named panel, or null.
		/// </summary>
		public MultiButton GetButton(string panelName, string buttonName)
		{
			return GetPanel(panelName).Buttons.Find(b => b.Name == buttonName);
		}

		/// <summary>
		/// The button added last, to any panel.
		/// </summary>
		public MultiButton GetLastButton()
		{
			return _lastButton;
		}

		/// <summary>
		/// The number of buttons already on the panel, which is the index the next one takes.
		/// </summary>
		public int GetNextButtonIndex(string panelName)
		{
			return GetPanel(panelName).Buttons.Count;
		}

		/// <summary>
		/// The place of the index-th button along the menu, centred across it.
		/// </summary>
		private Point GetLayoutLocation(int index, Size buttonSize)
		{
			if (MenuOrientation == MenuOrientation.Horizontal)
			{
				return new Point(MenuLocation.X + MenuSpacer + index * (ButtonSize.Width + ButtonSpacing),
					MenuLocation.Y + (MenuSize.Height - buttonSize.Height) / 2);
			}
			return new Point(MenuLocation.X + (MenuSize.Width - buttonSize.Width) / 2,
				MenuLocation.Y + MenuSpacer + index * (ButtonSize.Height + ButtonSpacing));
		}
		#endregion

		#region Drawing
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			if (BackgroundImage == null && _currentTheme != null && KeyDefaultPanelBackgroundImage != null)
			{
				Image image = _currentTheme.GetImage(KeyDefaultPanelBackgroundImage);
				if (image != null)
				{
					e.Graphics.DrawImage(image, ClientRectangle);
				}
			}
		}
		#endregion
	}
}
