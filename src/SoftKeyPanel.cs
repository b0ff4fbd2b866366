using System.Collections.Generic;
using System.Windows.Forms;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// One page of a SoftKeyMenu: the buttons and controls shown together when it is the current
	/// panel.
	/// </summary>
	public class SoftKeyPanel
	{
		#region Fields
		private readonly string _name;
		private readonly List<MultiButton> _buttons = new List<MultiButton>();
		private readonly List<Control> _controls = new List<Control>();
		#endregion

		internal SoftKeyPanel(string name)
		{
			_name = name;
		}

		#region Properties
		internal string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Set on the panels used while an item is adjusted on the display itself, which the host
		/// keeps on screen while they are current.
		/// </summary>
		public bool ShowAlways { get; set; }

		/// <summary>
		/// The button that takes the focus when the panel is shown: the one last pressed on it, or
		/// the one the menu set.
		/// </summary>
		public MultiButton LastFocus { get; set; }

		/// <summary>
		/// The panel's buttons in the order they were added.
		/// </summary>
		internal List<MultiButton> Buttons
		{
			get { return _buttons; }
		}

		/// <summary>
		/// Every control of the panel, buttons included.
		/// </summary>
		internal List<Control> Controls
		{
			get { return _controls; }
		}
		#endregion
	}
}
