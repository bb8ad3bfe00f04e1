using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
	/// <summary>
	/// The list of the menu change documents: its New button opens a new document in its editor.
	/// </summary>
	public class MenuChangesDocumentManager : DocumentManagerWithAllowedZeroAmountsForProcessing
	{
		public MenuChangesDocumentManager()
			: base(DocumentType.MENU_CHANGE)
		{
		}

		protected override void NewButtonClicked(EventArgs e)
		{
			MenuCommonInstance.Instance.OpenNewMenuChangeDocument(new List<Product>());
		}
	}
}
