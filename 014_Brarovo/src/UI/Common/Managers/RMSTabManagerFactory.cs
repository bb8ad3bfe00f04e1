using DevExpress.XtraTab;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Common.Managers
{
	/// <summary>
	/// The back office's tabs: a plain <see cref="BaseTabManager"/> over the main tab control.
	/// </summary>
	public class RMSTabManagerFactory : TabManagerAbstractFactory
	{
		public override BaseTabManager CreateInstance(XtraTabControl tabControl)
		{
			return new BaseTabManager(tabControl);
		}
	}
}
