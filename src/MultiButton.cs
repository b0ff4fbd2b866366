using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Torrimex.Navsuite.UI;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// A soft key. What a press does depends on Type: an action button reports its own domain
	/// data, a toggle selects its next child, a value button lists its children beside the menu to
	/// pick from, a slider opens a popup slider and an up/down button opens Up, Down, OK and Cancel
	/// keys. The caption's lines are split at '|'; a caption ending in '|' shows the chosen child's
	/// text, or the slider's value, on its last line.
	/// </summary>
	public class MultiButton : Control
	{
		#region Constants
		private const string UP = "Up";
		private const string DOWN = "Down";
		private const int HOLD_INTERVAL = 400;
		private const int MIN_HOLD_INTERVAL = 40;
		#endregion

		#region Fields
		private readonly MultiButtonTemplate _template;
		private int _currentSelectedChildIndex = -1;
		private string _additionalButtonText = string.Empty;
		private float _sliderValue;
		private bool _mouseOver;
		private bool _mouseDown;
		private Form _popup;
		private Timer _holdTimer;
		private string _holdDirection;
		private int _holdTicks;
		#endregion

		#region Events
		public event MultiChangedEventHandler StateChanged;
		public event MultiClickedEventHandler ButtonClicked;
		public event MultiClickedEventHandler CancelButtonClicked;
		public event ValueChangedEventHandler ValueChangedSlide;
		public event ValueChangedEventHandler ValueChangedSlideMouseUp;
		public event EventHandler SliderCancelClicked;
		public event EventHandler UpDownOKClicked;
		public event EventHandler UpDownCancelClicked;
		public event MultiChangedEventHandler UpDownButtonHeld;

		/// <summary>
		/// Raised when a popup closes itself because focus left it.
		/// </summary>
		public event EventHandler PopupAutoClosed;
		#endregion

		#region Constructors
		/// <summary>
		/// An action button of empty size, which the menu sizes.
		/// </summary>
		public MultiButton() : this(new MultiButtonTemplate())
		{
		}

		/// <summary>
		/// A button with a copy of the template's settings and children.
		/// </summary>
		public MultiButton(MultiButtonTemplate template)
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			_template = template.Clone();
			Text = _template.Text;
			DomainData = _template.DomainData;
			Size = _template.ButtonSize;
			ForeColor = Color.White;
			AdditionalButtonTextColor = Color.Empty;
			UpDownButtonTextUp = UP;
			UpDownButtonTextDown = DOWN;
			MaxAccelerationFactor = 1;
			SliderMaximum = 100;
			SliderLargeChange = 10;
			SliderSmallChange = 1;
			SliderSmallTickFrequency = 10;
			RenewChildren();
		}
		#endregion

		#region Properties
		public string DomainData { get; set; }
		public string SettingID { get; set; }
		public bool IsReturn { get; set; }

		/// <summary>
		/// A radio button selects its first child when pressed and sets the other radio buttons of
		/// its panel to their last child.
		/// </summary>
		public bool IsRadio { get; set; }

		/// <summary>
		/// Set when the location was chosen by the caller rather than by the menu's slots.
		/// </summary>
		public bool HasManualLocation { get; set; }

		public ButtonType Type
		{
			get { return _template.Type; }
			set { _template.Type = value; }
		}

		public MenuPosition ChildrenPosition
		{
			get { return _template.ChildrenPosition; }
			set { _template.ChildrenPosition = value; }
		}

		public Size ChildrenButtonSize
		{
			get { return _template.ChildrenButtonSize; }
			set { _template.ChildrenButtonSize = value; }
		}

		public Point ButtonTextPosition
		{
			get { return _template.ButtonTextPosition; }
			set { _template.ButtonTextPosition = value; Invalidate(); }
		}

		public Point AdditionalButtonTextPosition
		{
			get { return _template.AdditionalButtonTextPosition; }
			set { _template.AdditionalButtonTextPosition = value; Invalidate(); }
		}

		public int ButtonTextVerticalSpacing
		{
			get { return _template.ButtonTextVerticalSpacing; }
			set { _template.ButtonTextVerticalSpacing = value; Invalidate(); }
		}

		public string KeyNormalBackgroundImage
		{
			get { return _template.KeyNormalBackgroundImage; }
			set { _template.KeyNormalBackgroundImage = value; Invalidate(); }
		}

		public string KeyMouseDownBackgroundImage
		{
			get { return _template.KeyMouseDownBackgroundImage; }
			set { _template.KeyMouseDownBackgroundImage = value; }
		}

		public string KeyMouseHoverBackgroundImage
		{
			get { return _template.KeyMouseHoverBackgroundImage; }
			set { _template.KeyMouseHoverBackgroundImage = value; }
		}

		/// <summary>
		/// The text shown on the last line of a caption that ends in '|'.
		/// </summary>
		public string AdditionalButtonText
		{
			get { return _additionalButtonText; }
			set { _additionalButtonText = value ?? string.Empty; Invalidate(); }
		}

		/// <summary>
		/// Color.Empty takes the colour from the theme.
		/// </summary>
		public Color AdditionalButtonTextColor { get; set; }

		/// <summary>
		/// The index of the chosen child, -1 when the button has none. Choosing a child shows its
		/// text as the AdditionalButtonText.
		/// </summary>
		public int CurrentSelectedChildIndex
		{
			get { return _currentSelectedChildIndex; }
			set
			{
				_currentSelectedChildIndex = value;
				if (value >= 0 && value < _template.Children.Count)
				{
					AdditionalButtonText = _template.Children[value].Text;
				}
			}
		}

		public string PopupTitle { get; set; }
		public int SliderNumDecimalPlaces { get; set; }
		public float SliderMinimum { get; set; }
		public float SliderMaximum { get; set; }
		public float SliderLargeChange { get; set; }
		public float SliderSmallChange { get; set; }
		public float SliderSmallTickFrequency { get; set; }
		public string SliderSmallTickSuffix { get; set; }

		/// <summary>
		/// A reversed slider has its maximum at the left; a reversed up/down button lists Down
		/// above Up.
		/// </summary>
		public bool SliderReverseScale { get; set; }

		/// <summary>
		/// The most a held up/down key speeds up its repeats by.
		/// </summary>
		public int MaxAccelerationFactor { get; set; }
		public bool ButtonAccelerate { get; set; }

		public UpDownButtons UpDownButtons { get; set; }
		public string UpDownButtonTextUp { get; set; }
		public string UpDownButtonTextDown { get; set; }

		/// <summary>
		/// When set, a held Up or Down key repeats through UpDownButtonHeld.
		/// </summary>
		public bool UpDownButtonHold { get; set; }

		/// <summary>
		/// When set, the repeats of a held key come faster, up to MaxAccelerationFactor.
		/// </summary>
		public bool UpDownButtonAccelerate { get; set; }

		/// <summary>
		/// The open popup of a value, slider or up/down button, or null.
		/// </summary>
		internal Form Popup
		{
			get { return _popup; }
		}

		/// <summary>
		/// The chosen child's domain data, or the button's own when no child is chosen.
		/// </summary>
		private string SelectedDomainData
		{
			get
			{
				if (_currentSelectedChildIndex >= 0 && _currentSelectedChildIndex < _template.Children.Count)
				{
					return _template.Children[_currentSelectedChildIndex].DomainData;
				}
				return DomainData;
			}
		}
		#endregion

		#region Children
		public void AddChild(MultiButtonTemplate child)
		{
			_template.Children.Add(child);
			if (_currentSelectedChildIndex < 0)
			{
				CurrentSelectedChildIndex = 0;
			}
		}

		public void ClearChildren()
		{
			_template.Children.Clear();
			_currentSelectedChildIndex = -1;
			AdditionalButtonText = string.Empty;
		}

		/// <summary>
		/// Keeps the children and shows the chosen one again, choosing the first when the choice
		/// is no longer among them.
		/// </summary>
		public void RenewChildren()
		{
			int count = _template.Children.Count;
			CurrentSelectedChildIndex = count == 0 ? -1 : Math.Min(Math.Max(_currentSelectedChildIndex, 0), count - 1);
		}

		public MultiButtonTemplate GetChildAtIndex(int index)
		{
			return _template.Children[index];
		}
		#endregion

		#region Pressing
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			Press();
		}

		/// <summary>
		/// Reports the press through ButtonClicked, then does what the button's type does.
		/// </summary>
		private void Press()
		{
			SoftKeyMenu menu = Parent as SoftKeyMenu;
			SoftKeyPanel panel = menu == null ? null : menu.GetPanelOf(this);
			if (panel != null)
			{
				panel.LastFocus = this;
			}
			if (ButtonClicked != null)
			{
				ButtonClicked(this, SelectedDomainData);
			}
			switch (Type)
			{
				case ButtonType.KEY_BUTTON_TYPE_TOGGLE:
					if (IsRadio && panel != null)
					{
						SelectRadio(panel);
					}
					else if (_template.Children.Count > 0)
					{
						CurrentSelectedChildIndex = (_currentSelectedChildIndex + 1) % _template.Children.Count;
					}
					RaiseStateChanged(SelectedDomainData);
					break;
				case ButtonType.KEY_BUTTON_TYPE_VALUE:
					ShowChildren();
					break;
				case ButtonType.KEY_BUTTON_TYPE_SLIDER:
					ShowSlider();
					break;
				case ButtonType.KEY_BUTTON_TYPE_UPDOWN:
					ShowUpDown();
					break;
				default:
					RaiseStateChanged(SelectedDomainData);
					break;
			}
		}

		private void SelectRadio(SoftKeyPanel panel)
		{
			foreach (MultiButton button in panel.Buttons)
			{
				if (button != this && button.IsRadio && button._template.Children.Count > 0)
				{
					button.CurrentSelectedChildIndex = button._template.Children.Count - 1;
				}
			}
			CurrentSelectedChildIndex = _template.Children.Count > 0 ? 0 : -1;
		}

		private void RaiseStateChanged(string domainData)
		{
			if (StateChanged != null)
			{
				StateChanged(this, domainData);
			}
		}
		#endregion

		#region Popups
		/// <summary>
		/// Lists the children beside the menu with a Cancel key. A pick chooses that child.
		/// </summary>
		private void ShowChildren()
		{
			Size keySize = ChildrenButtonSize.IsEmpty ? Size : ChildrenButtonSize;
			Form popup = CreatePopup(keySize.Width);
			int y = 0;
			for (int i = 0; i < _template.Children.Count; i++)
			{
				int index = i;
				MultiButtonTemplate child = _template.Children[i];
				Button key = AddPopupKey(popup, "btnChild" + i, child.Text, keySize, ref y, delegate
				{
					ClosePopup();
					CurrentSelectedChildIndex = index;
					RaiseStateChanged(child.DomainData);
				});
				if (!child.ButtonTextEnabledColor.IsEmpty)
				{
					key.ForeColor = child.ButtonTextEnabledColor;
				}
				if (i == _currentSelectedChildIndex)
				{
					key.BackColor = Color.DimGray;
				}
			}
			AddPopupKey(popup, "btnCancel", "Cancel", keySize, ref y, delegate
			{
				ClosePopup();
				if (CancelButtonClicked != null)
				{
					CancelButtonClicked(this, SelectedDomainData);
				}
			});
			OpenPopup(popup, y);
		}

		/// <summary>
		/// A slider over the button's range in steps of SliderSmallChange. Moving it reports each
		/// value, releasing it reports the value and closes, Cancel restores the value it opened
		/// with.
		/// </summary>
		private void ShowSlider()
		{
			int width = Math.Max(Width * 3, 240);
			Form popup = CreatePopup(width);
			int y = 0;
			AddPopupLabel(popup, "lblTitle", PopupTitle, width, ref y);
			Label valueLabel = AddPopupLabel(popup, "lblValue", FormatSliderValue(_sliderValue), width, ref y);

			float openingValue = _sliderValue;
			TrackBar slider = new TrackBar();
			slider.Name = "sldValue";
			slider.Minimum = 0;
			slider.Maximum = (int)Math.Round((SliderMaximum - SliderMinimum) / SliderSmallChange);
			slider.SmallChange = 1;
			slider.LargeChange = Math.Max(1, (int)Math.Round(SliderLargeChange / SliderSmallChange));
			slider.TickFrequency = Math.Max(1, (int)Math.Round(SliderSmallTickFrequency / SliderSmallChange));
			slider.Value = Math.Min(Math.Max(ToSliderStep(_sliderValue), slider.Minimum), slider.Maximum);
			slider.SetBounds(0, y, width, 45);
			slider.ValueChanged += delegate
			{
				_sliderValue = ToSliderValue(slider.Value);
				valueLabel.Text = FormatSliderValue(_sliderValue);
				if (ValueChangedSlide != null)
				{
					ValueChangedSlide(this, _sliderValue);
				}
			};
			slider.MouseUp += delegate
			{
				ClosePopup();
				AdditionalButtonText = FormatSliderValue(_sliderValue);
				if (ValueChangedSlideMouseUp != null)
				{
					ValueChangedSlideMouseUp(this, _sliderValue);
				}
			};
			popup.Controls.Add(slider);
			y += slider.Height;

			AddPopupKey(popup, "btnCancel", "Cancel", new Size(width, Height / 2), ref y, delegate
			{
				ClosePopup();
				_sliderValue = openingValue;
				if (SliderCancelClicked != null)
				{
					SliderCancelClicked(this, EventArgs.Empty);
				}
			});
			OpenPopup(popup, y);
		}

		/// <summary>
		/// Up and Down keys, each press a step reported through StateChanged, with OK and Cancel.
		/// With UpDownButtonHold set a held key repeats through UpDownButtonHeld, as does the mouse
		/// wheel over the popup.
		/// </summary>
		private void ShowUpDown()
		{
			Size keySize = ChildrenButtonSize.IsEmpty ? Size : ChildrenButtonSize;
			Form popup = CreatePopup(keySize.Width);
			int y = 0;
			AddPopupLabel(popup, "lblTitle", PopupTitle, keySize.Width, ref y);
			Label valueLabel = null;
			string[] directions = SliderReverseScale ? new string[] { DOWN, UP } : new string[] { UP, DOWN };
			foreach (string direction in directions)
			{
				string step = direction;
				Button key = AddPopupKey(popup, "btn" + step, step == UP ? UpDownButtonTextUp : UpDownButtonTextDown, keySize, ref y, delegate
				{
					RaiseStateChanged(step);
					if (valueLabel != null)
					{
						valueLabel.Text = AdditionalButtonText;
					}
				});
				key.MouseDown += delegate { StartHold(step); };
				key.MouseUp += delegate { StopHold(); };
				if (valueLabel == null && UpDownButtons == UpDownButtons.VALUE_STRING)
				{
					valueLabel = AddPopupLabel(popup, "lblValue", AdditionalButtonText, keySize.Width, ref y);
				}
			}
			popup.MouseWheel += delegate(object sender, MouseEventArgs e)
			{
				RaiseHeld(e.Delta > 0 ? UP : DOWN);
			};
			AddPopupKey(popup, "btnOK", "OK", keySize, ref y, delegate
			{
				ClosePopup();
				if (UpDownOKClicked != null)
				{
					UpDownOKClicked(this, EventArgs.Empty);
				}
			});
			AddPopupKey(popup, "btnCancel", "Cancel", keySize, ref y, delegate
			{
				ClosePopup();
				if (UpDownCancelClicked != null)
				{
					UpDownCancelClicked(this, EventArgs.Empty);
				}
			});
			OpenPopup(popup, y);
		}

		private void StartHold(string direction)
		{
			if (!UpDownButtonHold)
			{
				return;
			}
			if (_holdTimer == null)
			{
				_holdTimer = new Timer();
				_holdTimer.Tick += delegate
				{
					_holdTicks++;
					if (UpDownButtonAccelerate)
					{
						int factor = Math.Min(_holdTicks + 1, Math.Max(MaxAccelerationFactor, 1));
						_holdTimer.Interval = Math.Max(HOLD_INTERVAL / factor, MIN_HOLD_INTERVAL);
					}
					RaiseHeld(_holdDirection);
				};
			}
			_holdDirection = direction;
			_holdTicks = 0;
			_holdTimer.Interval = HOLD_INTERVAL;
			_holdTimer.Start();
		}

		private void StopHold()
		{
			if (_holdTimer != null)
			{
				_holdTimer.Stop();
			}
		}

		private void RaiseHeld(string direction)
		{
			if (UpDownButtonHeld != null)
			{
				UpDownButtonHeld(this, direction);
			}
		}

		private int ToSliderStep(float value)
		{
			float offset = SliderReverseScale ? SliderMaximum - value : value - SliderMinimum;
			return (int)Math.Round(offset / SliderSmallChange);
		}

		private float ToSliderValue(int step)
		{
			float value = SliderReverseScale ? SliderMaximum - step * SliderSmallChange : SliderMinimum + step * SliderSmallChange;
			return (float)Math.Round(value, SliderNumDecimalPlaces);
		}

		private string FormatSliderValue(float value)
		{
			return value.ToString("F" + SliderNumDecimalPlaces, CultureInfo.CurrentCulture) + SliderSmallTickSuffix;
		}

		private Form CreatePopup(int width)
		{
			ClosePopup();
			Form popup = new Form();
			popup.Name = "popup" + Name;
			popup.FormBorderStyle = FormBorderStyle.None;
			popup.StartPosition = FormStartPosition.Manual;
			popup.ShowInTaskbar = false;
			popup.TopMost = true;
			popup.BackColor = Color.Black;
			popup.ForeColor = Color.White;
			popup.Width = width;
			return popup;
		}

		private Button AddPopupKey(Form popup, string name, string text, Size size, ref int y, EventHandler pressed)
		{
			Button key = new Button();
			key.Name = name;
			key.Text = (text ?? string.Empty).Replace('|', '\n');
			key.FlatStyle = FlatStyle.Flat;
			key.BackColor = Color.FromArgb(64, 64, 64);
			key.SetBounds(0, y, size.Width, size.Height);
			key.Click += pressed;
			popup.Controls.Add(key);
			y += size.Height;
			return key;
		}

		private Label AddPopupLabel(Form popup, string name, string text, int width, ref int y)
		{
			Label label = new Label();
			label.Name = name;
			label.Text = (text ?? string.Empty).Replace('|', ' ');
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.SetBounds(0, y, width, 24);
			popup.Controls.Add(label);
			y += label.Height;
			return label;
		}

		/// <summary>
		/// Shows the popup beside the menu, on its left, level with the button. It closes itself,
		/// raising PopupAutoClosed, when focus leaves it.
		/// </summary>
		private void OpenPopup(Form popup, int height)
		{
			Control menu = Parent ?? this;
			Point menuOrigin = menu.PointToScreen(Point.Empty);
			Point buttonOrigin = PointToScreen(Point.Empty);
			Rectangle screen = Screen.FromControl(this).WorkingArea;
			popup.ClientSize = new Size(popup.Width, height);
			popup.Location = new Point(menuOrigin.X - popup.Width + _template.ChildrenPositionOffset.X,
				Math.Max(screen.Top, Math.Min(buttonOrigin.Y + _template.ChildrenPositionOffset.Y, screen.Bottom - popup.Height)));
			popup.Deactivate += delegate
			{
				if (_popup == popup)
				{
					ClosePopup();
					if (PopupAutoClosed != null)
					{
						PopupAutoClosed(this, EventArgs.Empty);
					}
				}
			};
			_popup = popup;
			popup.Show(FindForm());
			popup.Activate();
		}

		private void ClosePopup()
		{
			StopHold();
			if (_popup != null)
			{
				Form popup = _popup;
				_popup = null;
				popup.Close();
				popup.Dispose();
			}
		}
		#endregion

		#region Drawing
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			_mouseOver = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			_mouseOver = false;
			_mouseDown = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			_mouseDown = true;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			_mouseDown = false;
			Invalidate();
			base.OnMouseUp(e);
		}

		/// <summary>
		/// Draws the theme's image for the mouse state, or plain colours without one, then the
		/// caption lines and the value line.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			SoftKeyMenu menu = Parent as SoftKeyMenu;
			Theme theme = menu == null ? null : menu.CurrentTheme;
			Graphics g = e.Graphics;

			Image image = null;
			if (theme != null)
			{
				string key = _mouseDown ? KeyMouseDownBackgroundImage ?? menu.KeyDefaultButtonMouseDownBackgroundImage
					: _mouseOver ? KeyMouseHoverBackgroundImage ?? menu.KeyDefaultButtonMouseHoverBackgroundImage
					: KeyNormalBackgroundImage ?? menu.KeyDefaultButtonNormalBackgroundImage;
				image = key == null ? null : theme.GetImage(key);
			}
			if (image != null)
			{
				g.DrawImage(image, ClientRectangle);
			}
			else
			{
				using (Brush back = new SolidBrush(_mouseDown ? Color.FromArgb(32, 32, 32) : _mouseOver ? Color.FromArgb(88, 88, 88) : Color.FromArgb(56, 56, 56)))
				{
					g.FillRectangle(back, ClientRectangle);
				}
				g.DrawRectangle(Focused ? Pens.Orange : Pens.Silver, 0, 0, Width - 1, Height - 1);
			}

			Font mainFont = ThemeFont(theme, menu == null ? null : menu.KeyDefaultButtonFontMain) ?? (menu == null ? null : menu.ButtonFont) ?? Font;
			Font valueFont = ThemeFont(theme, menu == null ? null : menu.KeyDefaultButtonFontValue) ?? mainFont;
			Color textColor = TextColor(menu, theme);
			Color valueColor = AdditionalButtonTextColor;
			if (valueColor.IsEmpty)
			{
				valueColor = ThemeColor(theme, _template.KeyAdditionalTextColorEnabled ?? (menu == null ? null : menu.KeyDefaultAdditionalTextColorActive));
			}
			if (valueColor.IsEmpty)
			{
				valueColor = Color.Yellow;
			}

			string text = Text ?? string.Empty;
			bool showsValue = text.EndsWith("|");
			string[] lines = (showsValue ? text.Substring(0, text.Length - 1) : text).Split('|');
			int lineHeight = mainFont.Height;
			int blockHeight = lines.Length * lineHeight + (lines.Length - 1) * ButtonTextVerticalSpacing;
			int valueHeight = showsValue ? valueFont.Height + ButtonTextVerticalSpacing : 0;
			bool valueAtPosition = showsValue && AdditionalButtonTextPosition.Y >= 0;
			int y = ButtonTextPosition.Y >= 0 ? ButtonTextPosition.Y
				: valueAtPosition ? (AdditionalButtonTextPosition.Y - blockHeight) / 2
				: (Height - blockHeight - valueHeight) / 2;

			using (StringFormat format = new StringFormat())
			{
				format.FormatFlags = StringFormatFlags.NoClip;
				format.Alignment = ButtonTextPosition.X >= 0 ? StringAlignment.Near : StringAlignment.Center;
				int x = Math.Max(ButtonTextPosition.X, 0);
				using (Brush brush = new SolidBrush(textColor))
				{
					foreach (string line in lines)
					{
						g.DrawString(line, mainFont, brush, new RectangleF(x, y, Width - x, lineHeight), format);
						y += lineHeight + ButtonTextVerticalSpacing;
					}
				}
				if (showsValue)
				{
					int valueY = valueAtPosition ? AdditionalButtonTextPosition.Y : y;
					format.Alignment = AdditionalButtonTextPosition.X >= 0 ? StringAlignment.Near : StringAlignment.Center;
					x = Math.Max(AdditionalButtonTextPosition.X, 0);
					using (Brush brush = new SolidBrush(valueColor))
					{
						g.DrawString(AdditionalButtonText.Replace('|', ' '), valueFont, brush, new RectangleF(x, valueY, Width - x, valueFont.Height), format);
					}
				}
			}
			base.OnPaint(e);
		}

		/// <summary>
		/// The template's own colour, else the theme's active or inactive colour, else the menu's.
		/// </summary>
		private Color TextColor(SoftKeyMenu menu, Theme theme)
		{
			if (!_template.ButtonTextEnabledColor.IsEmpty && Enabled)
			{
				return _template.ButtonTextEnabledColor;
			}
			Color color = Color.Empty;
			if (menu != null)
			{
				color = ThemeColor(theme, Enabled && _template.State == ButtonState.Active
					? menu.KeyDefaultButtonTextColorActive : menu.KeyDefaultButtonTextColorInactive);
				if (color.IsEmpty)
				{
					color = menu.ButtonFontColor;
				}
			}
			return color.IsEmpty ? ForeColor : color;
		}

		private static Font ThemeFont(Theme theme, string key)
		{
			return theme == null || key == null ? null : theme.GetFont(key);
		}

		private static Color ThemeColor(Theme theme, string key)
		{
			return theme == null || key == null ? Color.Empty : theme.GetColor(key);
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ClosePopup();
				if (_holdTimer != null)
				{
					_holdTimer.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
