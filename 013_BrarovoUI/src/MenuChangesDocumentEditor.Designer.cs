using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
	partial class MenuChangesDocumentEditor
	{
		private bool isChanged;

		/// <summary>True when the document holds changes not saved yet.</summary>
		public bool IsChanged
		{
			get { return isChanged; }
		}

		public void Changed(bool changed)
		{
			isChanged = changed;
		}

		/// <summary>With unsaved changes the user is asked whether to close anyway.</summary>
		public bool CheckForClose()
		{
			return !isChanged || GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes;
		}

		/// <summary>The client price category of the selected tab; null on the base price list tab.</summary>
		public ClientPriceCategory PriceCategory
		{
			get { return tcCategories.SelectedTabPage == null ? null : tcCategories.SelectedTabPage.Tag as ClientPriceCategory; }
		}

		public bool IsBasePriceList
		{
			get { return PriceCategory == null; }
		}
	}
}
