/*
 * Abstract base for building layout save helpers for a control; subclasses implement the three
 * overloads that LayoutSaveHelperBuilder forwards to.
 */
using System.Windows.Forms;

namespace Brarovo.UI.Common.Helpers
{
	public abstract class LayoutSaveHelperFactory
	{
		protected LayoutSaveHelperFactory()
		{
		}

		public abstract BaseLayoutSaveHelper CreateInstance(Control control);

		public abstract BaseLayoutSaveHelper CreateInstance(Control control, DefaultLayoutCallback layoutCallback,
			string uniqueLayoutName);

		public abstract BaseLayoutSaveHelper CreateInstance(Control control, DefaultLayoutCallback layoutCallback,
			bool restore, string uniqueLayoutName);
	}
}
