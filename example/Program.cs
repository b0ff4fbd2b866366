using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.UI;

namespace Torrimex.Navsuite.UI.Example
{
	/// <summary>
	/// Does the host's part for one menu: `Example [menu name]` shows that menu (any value of
	/// ApplicationMenu, ApplicationDialogMenu or SystemMenu; Radar when none is named) in a window
	/// and prints each press as the button's name and the domain data it delivers.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// More entries than any menu reads; a list of nulls builds any menu.
		/// </summary>
		private const int DELEGATE_COUNT = 200;

		[STAThread]
		private static void Main(string[] args)
		{
			string menuName = args.Length > 0 ? args[0] : "Radar";
			MenuController controller = new MenuController(new Theme("Day"));
			ArrayList delegates = new ArrayList(new object[DELEGATE_COUNT]);

			ApplicationMenu applicationMenu;
			ApplicationDialogMenu dialogMenu;
			SoftKeyMenu menu;
			if (Enum.TryParse(menuName, out applicationMenu))
				menu = controller.GetMenu(applicationMenu, delegates);
			else if (Enum.TryParse(menuName, out dialogMenu))
				menu = controller.GetMenu(dialogMenu, delegates, menuName);
			else
				menu = controller.GetMenu((SystemMenu)Enum.Parse(typeof(SystemMenu), menuName), delegates);

			foreach (Control control in menu.Controls)
			{
				MultiButton button = control as MultiButton;
				if (button != null)
					button.StateChanged += (sender, domainData) => Console.WriteLine("{0}: {1}", ((Control)sender).Name, domainData ?? "(none)");
			}

			Form form = new Form();
			form.Text = menuName;
			form.BackColor = Color.MidnightBlue;
			form.ClientSize = new Size(800, 600);
			form.StartPosition = FormStartPosition.Manual;
			form.Location = Point.Empty;
			form.Controls.Add(menu);
			menu.Visible = true;
			Application.Run(form);
		}
	}
}
