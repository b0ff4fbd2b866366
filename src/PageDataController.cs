using System.Collections;
using System.Configuration;

namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// Holds the titles of the six display pages, keyed <see cref="PageKey"/> + "01" to "06"
	/// ("Page01".."Page06"). A title comes from a title set at run time by
	/// <see cref="SetPageTitle"/>, else from the app setting of the page's key, else the default
	/// "Page 1".."Page 6". <see cref="PageChanged"/> tells the bottom bar to retitle its keys.
	/// </summary>
	public sealed class PageDataController
	{
		#region Fields
		/// <summary>
		/// The start of every page key; the page number follows it in two digits.
		/// </summary>
		public const string PageKey = "Page";

		/// <summary>
		/// The number of pages, and so of titles <see cref="GetPageTitles"/> holds.
		/// </summary>
		private const int PageCount = 6;

		private static readonly PageDataController _instance = new PageDataController();

		/// <summary>
		/// The titles set at run time, by page key. They take the place of the app settings.
		/// </summary>
		private readonly Hashtable _titles = new Hashtable();
		#endregion

		#region Constructor
		private PageDataController()
		{
		}
		#endregion

		#region Public members
		/// <summary>
		/// The one controller of the program.
		/// </summary>
		public static PageDataController Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// Raised after a page title changes, with the key of that page. It is raised on the thread
		/// that changed the title.
		/// </summary>
		public event PageChangedDelegate PageChanged;

		/// <summary>
		/// The six page titles, keyed "Page01" to "Page06". Each is the title set by
		/// <see cref="SetPageTitle"/>, else the app setting under the page's key when it is not
		/// blank, else "Page" and the page number ("Page 1"). The settings are read at each call,
		/// and the dictionary is a new copy each time.
		/// </summary>
		/// <returns>A dictionary of the six page keys and their titles.</returns>
		public IDictionary GetPageTitles()
		{
			Hashtable titles = new Hashtable();
			for (int page = 1; page <= PageCount; page++)
			{
				string key = GetKey(page);
				titles[key] = GetTitle(key, page);
			}
			return titles;
		}

		/// <summary>
		/// Gives a page a new title, kept for the rest of the run, and raises <see cref="PageChanged"/>
		/// if the title differs from the page's current one.
		/// </summary>
		/// <param name="pageKey">The page's key, "Page01" to "Page06".</param>
		/// <param name="title">The new title.</param>
		public void SetPageTitle(string pageKey, string title)
		{
			if (title == GetTitle(pageKey, GetPage(pageKey)))
				return;
			_titles[pageKey] = title;

			PageChangedDelegate handler = PageChanged;
			if (handler != null)
				handler(this, new PageChangedEventArgs(pageKey));
		}
		#endregion

		#region Private methods
		/// <summary>
		/// The key of a page: "Page" and the number in two digits, e.g. "Page01".
		/// </summary>
		private static string GetKey(int page)
		{
			return PageKey + page.ToString("00");
		}

		/// <summary>
		/// The page number a key names: "Page03" gives 3.
		/// </summary>
		private static int GetPage(string pageKey)
		{
			return int.Parse(pageKey.Substring(PageKey.Length));
		}

		/// <summary>
		/// The current title of one page: the one set at run time, else the app setting, else the
		/// default.
		/// </summary>
		private string GetTitle(string key, int page)
		{
			string title = (string)_titles[key];
			if (title != null)
				return title;

			string setting = ConfigurationManager.AppSettings[key];
			if (setting != null && setting.Trim().Length > 0)
				return setting;

			return "Page " + page;
		}
		#endregion
	}
}
