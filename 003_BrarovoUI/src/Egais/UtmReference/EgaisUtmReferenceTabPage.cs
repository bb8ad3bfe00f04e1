/*
 * Defines the tab page for the UTM reference, passing the number 227 to the base class. It builds
 * an EgaisUtmReferenceForm and loads data by casting the control back to that form and returning
 * its SetData result.
 */
using Brarovo.Framework.UI.Common;
using System.Windows.Forms;

namespace Brarovo.UI.Egais.UtmReference
{
	public class EgaisUtmReferenceTabPage : BaseTabPage
	{
		public new const string Id = "EgaisUtmReference";

		public EgaisUtmReferenceTabPage(string baseTabName)
			: base(baseTabName, 227) { }

		public override UserControl CreateControl()
		{
			return new EgaisUtmReferenceForm();
		}

		public override string GetTabPageId()
		{
			return Id;
		}

		public override bool LoadData(UserControl control)
		{
			return ((EgaisUtmReferenceForm)control).SetData();
		}
	}
}
