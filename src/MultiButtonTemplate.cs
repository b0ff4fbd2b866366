using System.Collections.Generic;
using System.Drawing;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// The settings a MultiButton is built from. A button copies them, children included, so a
	/// template can be changed or cleared after a button was built from it. A template is also a
	/// child of a toggle or value button: its Text is shown and its DomainData is delivered.
	/// </summary>
	public class MultiButtonTemplate
	{
		#region Fields
		private List<MultiButtonTemplate> _children = new List<MultiButtonTemplate>();
		#endregion

		#region Constructors
		/// <summary>
		/// An empty template: an action button with no text, sized by the menu.
		/// </summary>
		public MultiButtonTemplate()
		{
			ButtonTextPosition = new Point(-1, -1);
			AdditionalButtonTextPosition = new Point(-1, -1);
			ButtonTextEnabledColor = Color.Empty;
		}

		/// <summary>
		/// A template with its domain data, state, caption and caption position.
		/// </summary>
		public MultiButtonTemplate(string domainData, ButtonState state, string text, Point textPosition) : this()
		{
			DomainData = domainData;
			State = state;
			Text = text;
			ButtonTextPosition = textPosition;
		}
		#endregion

		#region Properties
		public string DomainData { get; set; }
		public ButtonState State { get; set; }
		public string Text { get; set; }
		public ButtonType Type { get; set; }
		public Size ButtonSize { get; set; }

		/// <summary>
		/// The children of a toggle or value button, in the order a press steps through them.
		/// </summary>
		public List<MultiButtonTemplate> Children
		{
			get { return _children; }
		}

		public MenuPosition ChildrenPosition { get; set; }
		public Point ChildrenPositionOffset { get; set; }
		public Size ChildrenButtonSize { get; set; }

		/// <summary>
		/// (-1, -1) centres the caption; a coordinate of -1 centres it on that axis only.
		/// </summary>
		public Point ButtonTextPosition { get; set; }
		public Point AdditionalButtonTextPosition { get; set; }
		public int ButtonTextVerticalSpacing { get; set; }
		public Color ButtonTextEnabledColor { get; set; }
		public string KeyAdditionalTextColorEnabled { get; set; }
		public string KeyNormalBackgroundImage { get; set; }
		public string KeyMouseDownBackgroundImage { get; set; }
		public string KeyMouseHoverBackgroundImage { get; set; }
		#endregion

		#region Public methods
		/// <summary>
		/// A copy of this template and of its children.
		/// </summary>
		internal MultiButtonTemplate Clone()
		{
			MultiButtonTemplate copy = (MultiButtonTemplate)MemberwiseClone();
			copy._children = new List<MultiButtonTemplate>();
			foreach (MultiButtonTemplate child in _children)
			{
				copy._children.Add(child.Clone());
			}
			return copy;
		}
		#endregion
	}
}
