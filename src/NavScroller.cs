using System.Drawing;
using System.Windows.Forms;
using Torrimex.Navsuite.UI;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// A scroller for the menu: a scroll bar whose moves report the new position through
	/// ScrollerChanged, and a Close key that reports the last position through ScrollerClosed.
	/// It fills the right-hand menu unless given another size.
	/// </summary>
	public class NavScroller : Control
	{
		#region Fields
		private readonly VScrollBar _scrollBar = new VScrollBar();
		private readonly Button _closeButton = new Button();
		#endregion

		#region Events
		public event ScrollerValueChangedDelegate ScrollerChanged;
		public event ScrollerValueChangedCloseDelegate ScrollerClosed;
		#endregion

		public NavScroller(Theme theme)
		{
			BackColor = Color.Black;
			Size = theme.GetSize(ThemeSize.MAP_RIGHT_MENU);

			_scrollBar.Name = "scrPosition";
			_scrollBar.Dock = DockStyle.Fill;
			_scrollBar.ValueChanged += delegate
			{
				if (ScrollerChanged != null)
				{
					ScrollerChanged(this, _scrollBar.Value);
				}
			};

			_closeButton.Name = "btnClose";
			_closeButton.Text = "Close";
			_closeButton.Dock = DockStyle.Bottom;
			_closeButton.Height = theme.GetSize(ThemeSize.RIGHT_MENU_BTN).Height;
			_closeButton.FlatStyle = FlatStyle.Flat;
			_closeButton.ForeColor = Color.White;
			_closeButton.Click += delegate
			{
				if (ScrollerClosed != null)
				{
					ScrollerClosed(this, _scrollBar.Value);
				}
			};

			Controls.Add(_scrollBar);
			Controls.Add(_closeButton);
		}
	}
}
