/*
 * Asks the license service for an existing or new connection for a module and, when that fails,
 * can show an error naming the module.
 */
using System.Windows.Forms;
using Brarovo.Common.Licensing;
using Brarovo.Framework.Common;
using Brarovo.Licensing.Core;
using Brarovo.Licensing.Core.Properties;


namespace Brarovo.UI.Common.Helpers
{
	public static class ConnectionCheckHelper
	{
		public static bool CheckExistingConnectionOrGetNew(int moduleId)
		{
			// The one-argument form always shows the warning on failure.
			return CheckExistingConnectionOrGetNew(moduleId, true);
		}

		public static bool CheckExistingConnectionOrGetNew(int moduleId, bool showWarnings)
		{
			if (LicenseServiceInstance.CheckExistingConnectionOrGetNew(moduleId))
				return true;

			if (showWarnings)
				GuiUtil.ShowErrorMessage(MainFormInstance.MainForm,
					string.Format(Resources.RestrictionCannotGetConnection, ModuleId.GetName(moduleId)));

			return false;
		}
	}
}
