using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.PaymentTypes.SubPanels;
using Brarovo.UI.Common;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.src.PaymentTypes.Panels.SubPanels
{
	/// <summary>
	/// Панель с настройкми типа оплаты - входящая накладная
	/// </summary>
	public class IncomingInvoiceSettingsPanel : XtraUserControl, IDocumentSettingsPanel
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControlStoreTo;
        private DevExpress.XtraEditors.LabelControl labelControlSuppliers;
        private DevExpress.XtraEditors.CheckEdit checkEditUseSalePrice;
        private Brarovo.UI.Common.BrarovoCompletion brarovoCompletionSuppliers;
        protected Brarovo.UI.Common.BrarovoCompletion completionDefaultStore;

        public IncomingInvoiceSettingsPanel()
        {
            InitializeComponent();
        }

        public void Init()
        {
            Dock = DockStyle.Fill;

		    brarovoCompletionSuppliers.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateSupplier();
		    completionDefaultStore.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyStore();
        }

	    public User Supplier
	    {
            get { return brarovoCompletionSuppliers.EditValue as User; }
            set { brarovoCompletionSuppliers.EditValue = value; }
        }
        
        public Store Store
        {
            get { return completionDefaultStore.EditValue as Store; }
            set { completionDefaultStore.EditValue = value; }
        }

        public bool UseSalePrice
        {
            get { return checkEditUseSalePrice.Checked; }
            set { checkEditUseSalePrice.Checked = value; }
        }

        public void FilterStores(Func<Store, bool> checkStoreItemFilter)
        {
            if (CompanySetup.IsChain)
            {
                this.completionDefaultStore.Properties.DataModel.HardFilters.Clear();
                this.completionDefaultStore.Properties.DataModel.HardFilters.Add(
                    new CompletionDataFilter((s) => string.Empty,
                                             delegate(object s)
                                                 {
                                                     return checkStoreItemFilter((Store) s);
                                                 }
                        )
                    );
                this.completionDefaultStore.Properties.DoFilter();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomingInvoiceSettingsPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlStoreTo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSuppliers = new DevExpress.XtraEditors.LabelControl();
            this.brarovoCompletionSuppliers = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkEditUseSalePrice = new DevExpress.XtraEditors.CheckEdit();
            this.completionDefaultStore = new Brarovo.UI.Common.BrarovoCompletion();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSuppliers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultStore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.labelControlStoreTo, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControlSuppliers, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.brarovoCompletionSuppliers, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditUseSalePrice, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.completionDefaultStore, 1, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // labelControlStoreTo
            // 
            resources.ApplyResources(this.labelControlStoreTo, "labelControlStoreTo");
            this.labelControlStoreTo.Name = "labelControlStoreTo";
            // 
            // labelControlSuppliers
            // 
            resources.ApplyResources(this.labelControlSuppliers, "labelControlSuppliers");
            this.labelControlSuppliers.Name = "labelControlSuppliers";
            // 
            // brarovoCompletionSuppliers
            // 
            resources.ApplyResources(this.brarovoCompletionSuppliers, "brarovoCompletionSuppliers");
            this.brarovoCompletionSuppliers.EnterMoveNextControl = true;
            this.brarovoCompletionSuppliers.Name = "brarovoCompletionSuppliers";
            this.brarovoCompletionSuppliers.Properties.AddIfNotExists = false;
            this.brarovoCompletionSuppliers.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionSuppliers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons1"))), resources.GetString("brarovoCompletionSuppliers.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("brarovoCompletionSuppliers.Properties.Buttons9"), resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons12"))))});
            this.brarovoCompletionSuppliers.Properties.CurrentObject = null;
            this.brarovoCompletionSuppliers.Properties.DataModel = null;
            this.brarovoCompletionSuppliers.Properties.DropDownRows = 13;
            this.brarovoCompletionSuppliers.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionSuppliers.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionSuppliers.Properties.HotTrackItems = false;
            this.brarovoCompletionSuppliers.Properties.ImmediatePopup = true;
            this.brarovoCompletionSuppliers.Properties.NullText = resources.GetString("brarovoCompletionSuppliers.Properties.NullText");
            this.brarovoCompletionSuppliers.Properties.ShowAddButton = true;
            this.brarovoCompletionSuppliers.Properties.ShowEditButton = true;
            this.brarovoCompletionSuppliers.Properties.ShowFooter = false;
            this.brarovoCompletionSuppliers.Properties.ShowHeader = false;
            this.brarovoCompletionSuppliers.Properties.ShowPopupShadow = false;
            this.brarovoCompletionSuppliers.Properties.SortData = true;
            this.brarovoCompletionSuppliers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionSuppliers.Properties.ValidateOnEnterKey = true;
            // 
            // checkEditUseSalePrice
            // 
            resources.ApplyResources(this.checkEditUseSalePrice, "checkEditUseSalePrice");
            this.checkEditUseSalePrice.Name = "checkEditUseSalePrice";
            this.checkEditUseSalePrice.Properties.Caption = resources.GetString("checkEditUseSalePrice.Properties.Caption");
            // 
            // completionDefaultStore
            // 
            resources.ApplyResources(this.completionDefaultStore, "completionDefaultStore");
            this.completionDefaultStore.EnterMoveNextControl = true;
            this.completionDefaultStore.Name = "completionDefaultStore";
            this.completionDefaultStore.Properties.AddIfNotExists = false;
            this.completionDefaultStore.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionDefaultStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultStore.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultStore.Properties.Buttons1"))), resources.GetString("completionDefaultStore.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultStore.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultStore.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultStore.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionDefaultStore.Properties.Buttons9"), resources.GetObject("completionDefaultStore.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultStore.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons12"))))});
            this.completionDefaultStore.Properties.CurrentObject = null;
            this.completionDefaultStore.Properties.DataModel = null;
            this.completionDefaultStore.Properties.DropDownRows = 13;
            this.completionDefaultStore.Properties.ExactNameDeletedITemsShow = true;
            this.completionDefaultStore.Properties.FirstColumnWidth = 20;
            this.completionDefaultStore.Properties.HotTrackItems = false;
            this.completionDefaultStore.Properties.ImmediatePopup = true;
            this.completionDefaultStore.Properties.NullText = resources.GetString("completionDefaultStore.Properties.NullText");
            this.completionDefaultStore.Properties.ShowAddButton = true;
            this.completionDefaultStore.Properties.ShowEditButton = true;
            this.completionDefaultStore.Properties.ShowFooter = false;
            this.completionDefaultStore.Properties.ShowHeader = false;
            this.completionDefaultStore.Properties.ShowPopupShadow = false;
            this.completionDefaultStore.Properties.SortData = true;
            this.completionDefaultStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionDefaultStore.Properties.ValidateOnEnterKey = true;
            // 
            // IncomingInvoiceSettingsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "IncomingInvoiceSettingsPanel";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSuppliers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultStore.Properties)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
