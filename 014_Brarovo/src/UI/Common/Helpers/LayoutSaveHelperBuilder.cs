/*
 * Hands out layout save helpers through a static factory that must be assigned before any create
 * call. Each overload checks the factory and forwards its arguments unchanged to the matching
 * factory method.
 */
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Helpers
{
	public static class LayoutSaveHelperBuilder
	{
		public static LayoutSaveHelperFactory Factory { get; set; }

		private static void CheckFactory()
		{
			// An unset factory raises BrarovoException rather than a null reference error.
			if (Factory == null)
			{
				throw new BrarovoException("LayoutSaveHelperFactory is null");
			}
		}

		public static BaseLayoutSaveHelper CreateLayoutSaveHelper(Control control)
		{
			CheckFactory();
			return Factory.CreateInstance(control);
		}

		public static BaseLayoutSaveHelper CreateLayoutSaveHelper(Control control, DefaultLayoutCallback layoutCallback, string uniqueLayoutName)
		{
			CheckFactory();
			return Factory.CreateInstance(control, layoutCallback, uniqueLayoutName);
		}

		public static BaseLayoutSaveHelper CreateLayoutSaveHelper(Control control, DefaultLayoutCallback layoutCallback, bool restore, string uniqueLayoutName)
		{
			CheckFactory();
			return Factory.CreateInstance(control, layoutCallback, restore, uniqueLayoutName);
		}
	}
}
