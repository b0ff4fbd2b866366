using System;
using System.Configuration;

namespace Torrimex.Navsuite.ServerStatusTracking
{
	/// <summary>
	/// Tells this display's part in a network of displays, from the host's app settings.
	/// </summary>
	public sealed class NodeConfigHelper
	{
		/// <summary>
		/// The app setting that says whether this display is the master: "1" or "true" (any case)
		/// is the master, "0" or "false" is not.
		/// </summary>
		private const string IsMasterKey = "IsMaster";

		private static readonly NodeConfigHelper _instance = new NodeConfigHelper();

		private NodeConfigHelper()
		{
		}

		/// <summary>
		/// The one helper of the program.
		/// </summary>
		public static NodeConfigHelper Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// Whether this display is the master of the network, from the "IsMaster" app setting, read
		/// at each call. "0" or "false" (any case) makes it not the master; no setting, or any other
		/// value, makes it the master, because a display standing alone has no other node to be
		/// master and so must do the master's work (such as launching the chart manager) itself.
		/// </summary>
		public bool IsMaster
		{
			get
			{
				string value = ConfigurationManager.AppSettings[IsMasterKey];
				if (value == null)
					return true;
				value = value.Trim();
				return !(value == "0" || string.Equals(value, "false", StringComparison.OrdinalIgnoreCase));
			}
		}
	}
}
