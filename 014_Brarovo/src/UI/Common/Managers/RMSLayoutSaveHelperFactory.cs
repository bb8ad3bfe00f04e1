using System.IO;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.Managers
{
	/// <summary>
	/// The back office's layout helpers: each layout is a file in the Layouts folder of the
	/// user's home directory.
	/// </summary>
	public class RMSLayoutSaveHelperFactory : LayoutSaveHelperFactory
	{
		private static string LayoutsDirectory
		{
			get { return Path.Combine(Config.HomePath, "Layouts"); }
		}

		public override BaseLayoutSaveHelper CreateInstance(Control control)
		{
			return CreateInstance(control, null, true, null);
		}

		public override BaseLayoutSaveHelper CreateInstance(Control control, DefaultLayoutCallback layoutCallback, string uniqueLayoutName)
		{
			return CreateInstance(control, layoutCallback, true, uniqueLayoutName);
		}

		public override BaseLayoutSaveHelper CreateInstance(Control control, DefaultLayoutCallback layoutCallback, bool restore, string uniqueLayoutName)
		{
			return new BaseLayoutSaveHelper(control, layoutCallback, restore, uniqueLayoutName, LayoutsDirectory);
		}
	}
}
