/*
 * Lets the user push selected field values from one product group down to all of its children.
 * Each check box in the values panel maps to a set of fill descriptors. When OK is clicked, the
 * descriptors of the ticked boxes are merged and passed to the products service together with the
 * replace flag. That flag is also saved to the config so the dialog remembers it next time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
	public class GroupActionForm : XtraForm
	{
		private readonly ProductGroup selectedGroup;

		private IContainer components;
		private CheckEdit checkEditReplace;
		private GroupControl groupControlValues;
		private CheckEdit checkEditMarkup;
		private CheckEdit checkEditNDS;
		private SimpleButton buttonOK;
		private SimpleButton buttonCancel;
		private CheckEdit checkEditAccountingCategory;
		private CheckEdit chkProductCategory;
		private CheckEdit chkAlcoholClass;
		private CheckEdit chkStoreLevels;

		/// <summary>
		/// Every CheckEdit placed inside groupControlValues needs an entry here, because
		/// buttonOK_Click looks each ticked box up by key.
		/// </summary>
		private readonly Dictionary<CheckEdit, IEnumerable<ProductGroupChildrenFillInfo>> checkBoxToFields = new Dictionary<CheckEdit, IEnumerable<ProductGroupChildrenFillInfo>>();

		public GroupActionForm(Guid itemGUID)
		{
			InitializeComponent();

			checkEditReplace.Checked = Config.ReplaceInGroupActionForm;

			selectedGroup = EntityManager.INSTANCE.Get<ProductGroup>(itemGUID);

			checkBoxToFields.Add(checkEditNDS, ProductGroupChildrenFillInfo.CreateGetterAndSetterFillInfos(ProductTreeEntityFieldName.TAX_CATEGORY));
			checkBoxToFields.Add(checkEditMarkup, ProductGroupChildrenFillInfo.CreateFieldFillInfos(ProductTreeEntityFieldName.PRICE_MARKUP_PERCENT, ProductTreeEntityFieldName.IS_FIXED_PRICE, ProductTreeEntityFieldName.MARKUP_SETTINGS));
			checkBoxToFields.Add(chkProductCategory, ProductGroupChildrenFillInfo.CreateFieldFillInfos(ProductTreeEntityFieldName.CATEGORY));
			checkBoxToFields.Add(checkEditAccountingCategory, ProductGroupChildrenFillInfo.CreateFieldFillInfos(ProductTreeEntityFieldName.ACCOUNTING_CATEGORY));
			// The indexer overwrites an existing key, whereas Add above throws if the key is
			// already present.
			checkBoxToFields[chkAlcoholClass] = ProductGroupChildrenFillInfo.CreateFieldFillInfos(ProductTreeEntityFieldName.ALCOHOL_CLASS);
		    checkBoxToFields[chkStoreLevels] = ProductGroupChildrenFillInfo.CreateFieldFillInfos(
		        ProductTreeEntityFieldName.MINIMAL_STORE_BALANCE_LEVELS,
		        ProductTreeEntityFieldName.MAXIMUM_STORE_BALANCE_LEVELS,
		        ProductTreeEntityFieldName.DEFAULT_MAXIMUM_STORE_BALANCE_LEVEL,
		        ProductTreeEntityFieldName.DEFAULT_MINIMUM_STORE_BALANCE_LEVEL);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			Config.ReplaceInGroupActionForm = checkEditReplace.Checked;
			// The replace choice is saved before the checks below, so it persists even when
			// nothing is filled.
			Config.Save();

			// checkEditReplace sits on the form itself rather than in groupControlValues, so it is
			// never treated as a field selector.
			var checkBoxes = groupControlValues.Controls.OfType<CheckEdit>().Where(control => control.Checked);

			// The HashSet merges descriptors that the type's equality considers the same, so each
			// is sent once.
			var fieldsForFill = new HashSet<ProductGroupChildrenFillInfo>(checkBoxes.SelectMany(control => checkBoxToFields[control]));
			if (fieldsForFill.Count <= 0)
			{
				// The dialog still closes with OK, because buttonOK.DialogResult is OK.
				return;
			}

			var isSuccess = new AsyncCallHelper().Call(ServiceClientFactory.ProductsService.FillProductGroupChildrenRecursive(selectedGroup, fieldsForFill, checkEditReplace.Checked));
			if (!isSuccess)
			{
				GuiUtil.ShowErrorMessage(this, Resources.GroupActionFormValueSetErrorMessage);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The store-levels caption is read from the resource key checkEdit1.Properties.Caption.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(GroupActionForm));
			checkEditReplace = new CheckEdit();
			groupControlValues = new GroupControl();
			chkAlcoholClass = new CheckEdit();
			chkProductCategory = new CheckEdit();
			checkEditAccountingCategory = new CheckEdit();
			checkEditMarkup = new CheckEdit();
			checkEditNDS = new CheckEdit();
			buttonOK = new SimpleButton();
			buttonCancel = new SimpleButton();
			chkStoreLevels = new CheckEdit();
			((ISupportInitialize)checkEditReplace.Properties).BeginInit();
			((ISupportInitialize)groupControlValues).BeginInit();
			groupControlValues.SuspendLayout();
			((ISupportInitialize)chkAlcoholClass.Properties).BeginInit();
			((ISupportInitialize)chkProductCategory.Properties).BeginInit();
			((ISupportInitialize)checkEditAccountingCategory.Properties).BeginInit();
			((ISupportInitialize)checkEditMarkup.Properties).BeginInit();
			((ISupportInitialize)checkEditNDS.Properties).BeginInit();
			((ISupportInitialize)chkStoreLevels.Properties).BeginInit();
			SuspendLayout();
			// 
			// checkEditReplace
			// 
			resources.ApplyResources(checkEditReplace, "checkEditReplace");
			checkEditReplace.Name = "checkEditReplace";
			checkEditReplace.Properties.Caption = resources.GetString("checkEditReplace.Properties.Caption");
			// 
			// groupControlValues
			// 
			resources.ApplyResources(groupControlValues, "groupControlValues");
			groupControlValues.Controls.Add(chkStoreLevels);
			groupControlValues.Controls.Add(chkAlcoholClass);
			groupControlValues.Controls.Add(chkProductCategory);
			groupControlValues.Controls.Add(checkEditAccountingCategory);
			groupControlValues.Controls.Add(checkEditMarkup);
			groupControlValues.Controls.Add(checkEditNDS);
			groupControlValues.Name = "groupControlValues";
			// 
			// chkAlcoholClass
			// 
			resources.ApplyResources(chkAlcoholClass, "chkAlcoholClass");
			chkAlcoholClass.Name = "chkAlcoholClass";
			chkAlcoholClass.Properties.Caption = resources.GetString("chkAlcoholClass.Properties.Caption");
			// 
			// chkProductCategory
			// 
			resources.ApplyResources(chkProductCategory, "chkProductCategory");
			chkProductCategory.Name = "chkProductCategory";
			chkProductCategory.Properties.Caption = resources.GetString("chkProductCategory.Properties.Caption");
			// 
			// checkEditAccountingCategory
			// 
			resources.ApplyResources(checkEditAccountingCategory, "checkEditAccountingCategory");
			checkEditAccountingCategory.Name = "checkEditAccountingCategory";
			checkEditAccountingCategory.Properties.Caption = resources.GetString("checkEditAccountingCategory.Properties.Caption");
			// 
			// checkEditMarkup
			// 
			resources.ApplyResources(checkEditMarkup, "checkEditMarkup");
			checkEditMarkup.Name = "checkEditMarkup";
			checkEditMarkup.Properties.Caption = resources.GetString("checkEditMarkup.Properties.Caption");
			// 
			// checkEditNDS
			// 
			resources.ApplyResources(checkEditNDS, "checkEditNDS");
			checkEditNDS.Name = "checkEditNDS";
			checkEditNDS.Properties.Caption = resources.GetString("checkEditNDS.Properties.Caption");
			// 
			// buttonOK
			// 
			resources.ApplyResources(buttonOK, "buttonOK");
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.Name = "buttonOK";
			buttonOK.Click += new EventHandler(buttonOK_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Name = "buttonCancel";
			// 
			// chkStoreLevels
			// 
			resources.ApplyResources(chkStoreLevels, "chkStoreLevels");
			chkStoreLevels.Name = "chkStoreLevels";
			chkStoreLevels.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
			// 
			// GroupActionForm
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(buttonCancel);
			Controls.Add(buttonOK);
			Controls.Add(groupControlValues);
			Controls.Add(checkEditReplace);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "GroupActionForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			((ISupportInitialize)checkEditReplace.Properties).EndInit();
			((ISupportInitialize)groupControlValues).EndInit();
			groupControlValues.ResumeLayout(false);
			((ISupportInitialize)chkAlcoholClass.Properties).EndInit();
			((ISupportInitialize)chkProductCategory.Properties).EndInit();
			((ISupportInitialize)checkEditAccountingCategory.Properties).EndInit();
			((ISupportInitialize)checkEditMarkup.Properties).EndInit();
			((ISupportInitialize)checkEditNDS.Properties).EndInit();
			((ISupportInitialize)chkStoreLevels.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
