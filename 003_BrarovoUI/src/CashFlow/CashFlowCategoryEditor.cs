using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.CashFlow {
	/// <summary>
	/// Edits the code and name of a cash flow category and saves it on the server. The parent id
	/// is a category's id or the hash id of a cash flow type node; a category under a type node is
	/// a top-level category of that type, one under a category takes its parent's type.
	/// </summary>
	public class CashFlowCategoryEditor : XtraForm {
		private readonly bool isNew;
		private readonly CashFlowCategory category;
		private readonly Guid? parentId;
		private readonly TextEdit textEditCode = new TextEdit { Dock = DockStyle.Top };
		private readonly TextEdit textEditName = new TextEdit { Dock = DockStyle.Top };
		private readonly SimpleButton buttonOk = new SimpleButton { Dock = DockStyle.Bottom };
		private readonly SimpleButton buttonCancel = new SimpleButton { Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };

		public CashFlowCategoryEditor(bool isNew, CashFlowCategory category, Guid? parentId) {
			this.isNew = isNew;
			this.category = category;
			this.parentId = parentId;
			buttonOk.Text = Resources.OK;
			buttonCancel.Text = "Cancel";
			buttonOk.Click += (sender, e) => Save();
			Controls.AddRange(new Control[] { textEditName, textEditCode, buttonOk, buttonCancel });
			AcceptButton = buttonOk;
			CancelButton = buttonCancel;
			textEditCode.Text = category.Code;
			textEditName.Text = category.NameLocal;
		}

		/// <summary>Takes the entered values into the category and saves it; an empty name is refused.</summary>
		private void Save() {
			if(string.IsNullOrWhiteSpace(textEditName.Text)) {
				textEditName.Focus();
				return;
			}
			if(isNew && category.Id == Guid.Empty)
				category.Id = Guid.NewGuid();
			category.Code = textEditCode.Text;
			category.NameLocal = textEditName.Text.Trim();
			var parent = parentId.HasValue ? EntityManager.INSTANCE.GetAll<CashFlowCategory>().FirstOrDefault(c => c.Id == parentId.Value) : null;
			category.ParentCategory = parent;
			category.Type = parent != null
				? parent.Type
				: CashFlowType.VALUES.FirstOrDefault(type => parentId == GuidGenerator.GetHashGuid(type._Value)) ?? category.Type;
			var helper = new AsyncCallHelper();
			if(!helper.Call(ServiceClientFactory.CashFlowService.SaveCashFlowCategory(category)))
				return;
			DialogResult = DialogResult.OK;
		}
	}
}
