/*
 * Dialog that creates or edits a product item category's code, name, short name and deleted flag.
 * The constructor copies a given category into the controls, and every text change recomputes
 * whether Save is enabled. On Save, UiToValues writes the controls back, creating a new category
 * with a fresh Guid when none was given. The category is then saved through the products service
 * and, if the Deleted checkbox was toggled, its deleted flag is sent too; the dialog result is OK
 * only when both calls succeed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
	public partial class ProductItemCategoryEditor: DevExpress.XtraEditors.XtraForm
	{
		private ProductItemCategory category;

		public ProductItemCategoryEditor() : this(null)
		{
		}

		public ProductItemCategoryEditor(ProductItemCategory category = null)
		{
			InitializeComponent();

			// In the designer, stop after building controls so no data or resources are loaded.
			if(VsHelper.IsDesigntime) return;

			ActiveControl = textEditCode;

			this.category = category;

			// The Deleted checkbox applies only to existing categories, and system categories keep
			// it disabled too.
			checkEditDeleted.Enabled = category != null;

			if(category != null)
			{
				Text = NomenclatureManagement.Properties.Resources.ProductItemCategoryEditorTitle;
			}

			if(category != null && category.System)
			{
				checkEditDeleted.Enabled = false;
			}

			ValuesToUi();
		}

		private string CategoryCode
		{
			get { return textEditCode.Text; }
			set { textEditCode.Text = value; }
		}

		private string CategoryName
		{
			get { return textEditName.Text; }
			set { textEditName.Text = value; }
		}

		private string CategoryShortName
		{
			get { return textEditShortName.Text; }
			set { textEditShortName.Text = value; }
		}

		private bool IsCategoryDeleted
		{
			get { return checkEditDeleted.Checked; }
			set { checkEditDeleted.Checked = value; }
		}

		private bool SaveMainFields()
		{
			var method = ServiceClientFactory.ProductsService.CreateOrUpdateItemCategory(new ByValue<ProductItemCategory>(category));
			return new AsyncCallHelper().Call(method);
		}

		private bool DeleteCategoryIfNeed()
		{
			// Returns true when the checkbox was never toggled, so the save chain in the click
			// handler still succeeds.
			if(needToDelete == false)
				return true;

			var method = ServiceClientFactory.ProductsService.SetDeletedItemCategory(category, IsCategoryDeleted);
			return new AsyncCallHelper().Call(method);
		}

		private void ValuesToUi()
		{
			if(category == null)
				return;

			CategoryCode = category.Code;
			CategoryName = category.Name;
			CategoryShortName = category.ShortName;
			IsCategoryDeleted = category.Deleted;
		}

		private void UiToValues()
		{
			if(category == null)
				category = new ProductItemCategory(Guid.NewGuid(), CategoryCode, CategoryName, CategoryShortName, false);
			else
			{
				category.Code = CategoryCode;
				category.Name = CategoryName;
				category.ShortName = CategoryShortName;
				category.Deleted = IsCategoryDeleted;
			}

		}

		private bool SaveButtonEnabled()
		{
			// Save needs all three fields to contain non-whitespace text.
			return !CategoryCode.IsNullOrWhiteSpace() &&
				   !CategoryName.IsNullOrWhiteSpace() &&
				   !CategoryShortName.IsNullOrWhiteSpace();
		}

		private bool needToDelete;
		private void CheckEditDeleted_CheckedChanged(object sender, EventArgs e)
		{
			needToDelete = true;
		}

		private void TextControl_EditValueChanged(object sender, System.EventArgs e)
		{
			simpleButtonSave.Enabled = SaveButtonEnabled();
		}

		private void SimpleButtonSave_Click(object sender, System.EventArgs e)
		{
			UiToValues();
			// The && short-circuits, so if the main save fails the deleted flag is never sent and
			// the result is Cancel.
			DialogResult = SaveMainFields() && DeleteCategoryIfNeed() ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel;
		}
	}
}
