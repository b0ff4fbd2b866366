using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;

namespace Torrimex.Navsuite.UI.Tests
{
	/// <summary>
	/// Does what the host program does in the tests: builds menus from the Day theme with a
	/// delegate list, presses controls as a click does, and runs code under other app settings.
	/// </summary>
	internal static class Host
	{
		public static readonly Theme Theme = new Theme("Day");

		/// <summary>
		/// A list of nulls of the given length with the handler at one index.
		/// </summary>
		public static ArrayList Delegates(int count, int index, Delegate handler)
		{
			ArrayList delegates = new ArrayList(new object[count]);
			delegates[index] = handler;
			return delegates;
		}

		/// <summary>
		/// Raises the control's Click as a mouse click on it does.
		/// </summary>
		public static void Press(Control control)
		{
			Raise(control, "OnClick", EventArgs.Empty);
		}

		public static void Raise(Control control, string onEvent, EventArgs e)
		{
			control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}

		/// <summary>
		/// The key or control of that name on the button's open popup.
		/// </summary>
		public static Control PopupControl(MultiButton button, string name)
		{
			return button.Popup.Controls[name];
		}

		/// <summary>
		/// Runs body in a new application domain whose app settings are the given key and value
		/// pairs, and returns what it passed to Report.
		/// </summary>
		public static string WithSettings(CrossAppDomainDelegate body, params string[] keysAndValues)
		{
			string config = Path.GetTempFileName();
			string settings = string.Empty;
			for (int i = 0; i < keysAndValues.Length; i += 2)
			{
				settings += string.Format("<add key=\"{0}\" value=\"{1}\"/>", keysAndValues[i], keysAndValues[i + 1]);
			}
			File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><appSettings>" + settings + "</appSettings></configuration>");
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
			setup.ConfigurationFile = config;
			AppDomain domain = AppDomain.CreateDomain("settings", null, setup);
			try
			{
				domain.DoCallBack(body);
				return (string)domain.GetData("report");
			}
			finally
			{
				AppDomain.Unload(domain);
				File.Delete(config);
			}
		}

		public static void Report(string value)
		{
			AppDomain.CurrentDomain.SetData("report", value);
		}

		/// <summary>
		/// The names of the panel's buttons, in the order they were added, joined by spaces.
		/// </summary>
		public static string ButtonNames(SoftKeyMenu menu, string panelName)
		{
			return string.Join(" ", menu.GetPanel(panelName).Buttons.ConvertAll(button => button.Name));
		}

		/// <summary>
		/// The captions of the panel's buttons, in the order they were added, joined by spaces.
		/// </summary>
		public static string ButtonTexts(SoftKeyMenu menu, string panelName)
		{
			return string.Join(" ", menu.GetPanel(panelName).Buttons.ConvertAll(button => button.Text));
		}
	}

	/// <summary>
	/// A handler for each kind of event that records who raised it and what it delivered.
	/// </summary>
	internal class Recorder
	{
		public readonly List<string> Calls = new List<string>();
		public object LastSender;

		public void Changed(object sender, string domainData)
		{
			Record(sender, domainData ?? "(null)");
		}

		public void Value(object sender, float value)
		{
			Record(sender, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		public void Scroller(object sender, int value)
		{
			Record(sender, value.ToString());
		}

		public void Plain(object sender, EventArgs e)
		{
			Record(sender, "plain");
		}

		private void Record(object sender, string what)
		{
			LastSender = sender;
			Calls.Add(what);
		}
	}
}
