using System;

namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// Handles <see cref="PageDataController.PageChanged"/>.
	/// </summary>
	/// <param name="sender">The <see cref="PageDataController"/> that raised the event.</param>
	/// <param name="e">The key of the page whose title changed.</param>
	public delegate void PageChangedDelegate(object sender, PageChangedEventArgs e);

	/// <summary>
	/// The data of <see cref="PageDataController.PageChanged"/>: which page changed.
	/// </summary>
	public class PageChangedEventArgs : EventArgs
	{
		private readonly string _pageKey;

		/// <summary>
		/// Initializes a new instance of the <see cref="PageChangedEventArgs"/> class.
		/// </summary>
		/// <param name="pageKey">The key of the page that changed, e.g. "Page03".</param>
		public PageChangedEventArgs(string pageKey)
		{
			_pageKey = pageKey;
		}

		/// <summary>
		/// The key of the page that changed: <see cref="PageDataController.PageKey"/> followed by
		/// the two-digit page number, e.g. "Page03".
		/// </summary>
		public string PageKey
		{
			get { return _pageKey; }
		}
	}
}
