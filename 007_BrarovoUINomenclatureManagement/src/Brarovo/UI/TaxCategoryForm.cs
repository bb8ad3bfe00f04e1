/*
 * Runs a modal dialog that creates or edits one tax category. SetData must be called first: it
 * keeps the given category, or builds a new one when given null, and fills the name, percent and
 * checkbox fields from it. On save, ValidateData checks the inputs and returns the parsed percent.
 * buttonSave_Click then writes the values back into that same object and sends it to the products
 * service as an update. When the delete checkbox differs from the stored flag, the category is
 * also sent as deleted or restored. The form closes with OK only when the call succeeds.
 */
namespace Brarovo.UI
{
    using Brarovo.Common;
    using Brarovo.Common.Licensing;
    using Brarovo.Common.Ui;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.Framework.UI.Common;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.NomenclatureManagement.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class TaxCategoryForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by SetData to true when it was given null and built a new category.
        /// </summary>
        private bool newPayInOut;
        /// <summary>
        /// SetData assigns this, and buttonSave_Click changes it in place before the service call,
        /// so the caller's object changes even if that call then fails.
        /// </summary>
        private TaxCategory taxCategory;
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.CheckEdit checkDelete;
        private DevExpress.XtraEditors.LabelControl lbName;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelType;
        private BrarovoTextEdit textEditName;
        private BrarovoTextEdit textEditPercent;
        private DevExpress.XtraEditors.CheckEdit checkEditIsCalculated;

        public TaxCategoryForm()
        {
            this.InitializeComponent();
            // In the designer the regional feature lookup is skipped, so the checkbox keeps its
            // designer visibility.
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            this.checkEditIsCalculated.Visible = RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.USE_CALCULATED_PREPAY_TAX_CATEGORY);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            decimal num;
            // Trimming makes " VAT " match an existing "VAT" in the uniqueness check.
            string name = this.textEditName.Text.Trim();
            if (!this.ValidateData(name, out num))
            {
                return;
            }
            this.taxCategory.Name = new LocalizableValue(name);
            this.taxCategory.VatPercent = num;
            this.taxCategory.IsCalculated = this.checkEditIsCalculated.Checked;
            // The category is always sent as updated, even when newly created.
            List<ByValue<TaxCategory>> updated = EnumerableExtensions.AsSequence<ByValue<TaxCategory>>(new ByValue<TaxCategory>(this.taxCategory)).ToList<ByValue<TaxCategory>>();
            ICollection<TaxCategory> deleted = null;
            ICollection<TaxCategory> restored = null;
            // A delete list or a restore list is sent only when the checkbox changed the flag. For
            // example, Deleted false with the box checked gives deleted = [category] and restored
            // null.
            if (this.checkDelete.Checked != this.taxCategory.Deleted)
            {
                List<TaxCategory> list = EnumerableExtensions.AsSequence<TaxCategory>(this.taxCategory).ToList<TaxCategory>();
                if (this.checkDelete.Checked)
                {
                    deleted = list;
                }
                else
                {
                    restored = list;
                }
            }
            IServiceMethodCall<object> asyncHandler = ServiceClientFactory.ProductsService.UpdateTaxCategoryList(updated, deleted, restored);
            // If the call fails, the form stays open and DialogResult is left unchanged.
            if (new AsyncCallHelper(this).Call<object>(asyncHandler))
            {
                this.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private bool ValidateData(string name, out decimal percent)
        {
            // The out value must be set before any early return.
            percent = 0;
            if (name.IsNullOrEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.TaxCategoryEmptyNameWarning);
                this.textEditName.Focus();
                return false;
            }
            // The category's own Id is excluded, so saving an unchanged name passes. Deleted
            // categories are not counted, so a name may match one of those.
            if ((from t in EntityManager.INSTANCE.GetAllNotDeleted<TaxCategory>()
                where t.NameLocal == name && t.Id != this.taxCategory.Id
                select t).Any<TaxCategory>())
            {
                GuiUtil.ShowErrorMessage(this, Resources.TaxCategoryNameAlreadyExistsWarning);
                this.textEditName.Focus();
                return false;
            }
            // An empty EditValue converts to an empty string, which fails to parse and shows the
            // not-a-number warning.
            if (!decimal.TryParse(Convert.ToString(this.textEditPercent.EditValue), out percent))
            {
                GuiUtil.ShowErrorMessage(this, Resources.TaxCategoryPercentNotNumberWarning);
                this.textEditPercent.Focus();
                return false;
            }
            // Both ends are allowed: 0 and 100 pass, 100.01 is rejected.
            if ((percent < 0) || (percent > 100))
            {
                GuiUtil.ShowErrorMessage(this, Resources.TaxCategoryPercentValueWarning);
                this.textEditPercent.Focus();
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets buttonSave as AcceptButton, so Enter triggers the save, and buttonCancel as
        /// CancelButton, which closes the form with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TaxCategoryForm));
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkDelete = new DevExpress.XtraEditors.CheckEdit();
            this.lbName = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.textEditName = new BrarovoTextEdit();
            this.textEditPercent = new BrarovoTextEdit();
            this.labelType = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIsCalculated = new DevExpress.XtraEditors.CheckEdit();
            this.checkDelete.Properties.BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.textEditName.Properties.BeginInit();
            this.textEditPercent.Properties.BeginInit();
            this.checkEditIsCalculated.Properties.BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            resources.ApplyResources(this.checkDelete, "checkDelete");
            this.checkDelete.Name = "checkDelete";
            this.checkDelete.Properties.Caption = resources.GetString("checkDelete.Properties.Caption");
            resources.ApplyResources(this.lbName, "lbName");
            this.lbName.Name = "lbName";
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.textEditName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditPercent, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkEditIsCalculated, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            resources.ApplyResources(this.textEditName, "textEditName");
            this.tableLayoutPanel1.SetColumnSpan(this.textEditName, 3);
            this.textEditName.DisableValidationOnLostFocus = false;
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditName.Properties.Appearance.BackColor = (Color) resources.GetObject("textEditName.Properties.Appearance.BackColor");
            this.textEditName.Properties.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.textEditPercent, "textEditPercent");
            this.tableLayoutPanel1.SetColumnSpan(this.textEditPercent, 3);
            this.textEditPercent.DisableValidationOnLostFocus = false;
            this.textEditPercent.Name = "textEditPercent";
            this.textEditPercent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditPercent.Properties.Appearance.BackColor = (Color) resources.GetObject("textEditPercent.Properties.Appearance.BackColor");
            this.textEditPercent.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPercent.Properties.MaxDecimalValue = 100M;
            this.textEditPercent.Properties.MinDecimalValue = 0M;
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            this.tableLayoutPanel1.SetColumnSpan(this.checkEditIsCalculated, 3);
            resources.ApplyResources(this.checkEditIsCalculated, "checkEditIsCalculated");
            this.checkEditIsCalculated.Name = "checkEditIsCalculated";
            this.checkEditIsCalculated.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            base.AcceptButton = this.buttonSave;
            this.Appearance.Options.UseBackColor = true;
            base.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonSave);
            base.Controls.Add(this.checkDelete);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "TaxCategoryForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.PayInOutTypeForm_Load);
            this.checkDelete.Properties.EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.textEditName.Properties.EndInit();
            this.textEditPercent.Properties.EndInit();
            this.checkEditIsCalculated.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void PayInOutTypeForm_Load(object sender, EventArgs e)
        {
            base.ActiveControl = this.textEditName;
        }

        /// <summary>
        /// Save reads taxCategory, so this must run before the user can press Save.
        /// </summary>
        public void SetData(TaxCategory type)
        {
            this.taxCategory = type;
            this.newPayInOut = type == null;
            if (this.newPayInOut)
            {
                // A new category gets a fresh id, an empty name and a 0 percent.
                this.taxCategory = new TaxCategory(GuidGenerator.Next(), new LocalizableValue(string.Empty)) { VatPercent = 0M };
            }
            this.textEditName.Text = this.taxCategory.NameLocal;
            this.textEditPercent.EditValue = this.taxCategory.VatPercent;
            this.checkEditIsCalculated.Checked = this.taxCategory.IsCalculated;
            this.checkDelete.Checked = this.taxCategory.Deleted;
        }
    }
}
