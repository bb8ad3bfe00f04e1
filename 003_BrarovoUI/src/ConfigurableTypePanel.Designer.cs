namespace Brarovo.UI
{
    partial class ConfigurableTypePanel
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDocTypes;
        private DevExpress.XtraEditors.LabelControl labelDocumentType;
        private DevExpress.XtraEditors.LabelControl labelBasePaymentType;
        private Brarovo.UI.Common.BrarovoCompletion rcBasePaymentType;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.LabelControl labelDocCopiesCount;
        private DevExpress.XtraEditors.SpinEdit spinDocCopiesCount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControlConcept;
        private Brarovo.UI.Common.BrarovoCompletion rcConceptions;
        private System.Windows.Forms.Panel panel;
        private Brarovo.UI.PaymentTypes.SubPanels.CommonDocumentSettingsPanel commonDocumentSettingsPanel;
        private Brarovo.UI.PaymentTypes.SubPanels.TransformationDocumentPanel transformationDocumentPanel;

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurableTypePanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comboBoxEditDocTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDocumentType = new DevExpress.XtraEditors.LabelControl();
            this.labelBasePaymentType = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.labelDocCopiesCount = new DevExpress.XtraEditors.LabelControl();
            this.spinDocCopiesCount = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.rcConceptions = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelControlConcept = new DevExpress.XtraEditors.LabelControl();
            this.rcBasePaymentType = new Brarovo.UI.Common.BrarovoCompletion();
            this.panel = new System.Windows.Forms.Panel();
            this.commonDocumentSettingsPanel = new Brarovo.UI.PaymentTypes.SubPanels.CommonDocumentSettingsPanel();
            this.transformationDocumentPanel = new Brarovo.UI.PaymentTypes.SubPanels.TransformationDocumentPanel();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDocTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDocCopiesCount.Properties)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcConceptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcBasePaymentType.Properties)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxEditDocTypes
            // 
            resources.ApplyResources(this.comboBoxEditDocTypes, "comboBoxEditDocTypes");
            this.tableLayoutPanel.SetColumnSpan(this.comboBoxEditDocTypes, 3);
            this.comboBoxEditDocTypes.Name = "comboBoxEditDocTypes";
            this.comboBoxEditDocTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDocTypes.Properties.Buttons"))))});
            this.comboBoxEditDocTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelDocumentType
            // 
            resources.ApplyResources(this.labelDocumentType, "labelDocumentType");
            this.labelDocumentType.Name = "labelDocumentType";
            // 
            // labelBasePaymentType
            // 
            resources.ApplyResources(this.labelBasePaymentType, "labelBasePaymentType");
            this.labelBasePaymentType.Name = "labelBasePaymentType";
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // labelDocCopiesCount
            // 
            resources.ApplyResources(this.labelDocCopiesCount, "labelDocCopiesCount");
            this.labelDocCopiesCount.Name = "labelDocCopiesCount";
            // 
            // spinDocCopiesCount
            // 
            resources.ApplyResources(this.spinDocCopiesCount, "spinDocCopiesCount");
            this.spinDocCopiesCount.Name = "spinDocCopiesCount";
            this.spinDocCopiesCount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinDocCopiesCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDocCopiesCount.Properties.IsFloatValue = false;
            this.spinDocCopiesCount.Properties.Mask.EditMask = resources.GetString("spinDocCopiesCount.Properties.Mask.EditMask");
            this.spinDocCopiesCount.Properties.MaxLength = 2;
            this.spinDocCopiesCount.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinDocCopiesCount.Properties.NullText = resources.GetString("spinDocCopiesCount.Properties.NullText");
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.rcConceptions, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControlConcept, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.rcBasePaymentType, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelBasePaymentType, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.spinDocCopiesCount, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEditDocTypes, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDocumentType, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.panel, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelDocCopiesCount, 0, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // rcConceptions
            // 
            resources.ApplyResources(this.rcConceptions, "rcConceptions");
            this.rcConceptions.EnterMoveNextControl = true;
            this.rcConceptions.Name = "rcConceptions";
            this.rcConceptions.Properties.AddIfNotExists = false;
            this.rcConceptions.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcConceptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcConceptions.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcConceptions.Properties.Buttons1"))), resources.GetString("rcConceptions.Properties.Buttons2"), ((int)(resources.GetObject("rcConceptions.Properties.Buttons3"))), ((bool)(resources.GetObject("rcConceptions.Properties.Buttons4"))), ((bool)(resources.GetObject("rcConceptions.Properties.Buttons5"))), ((bool)(resources.GetObject("rcConceptions.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcConceptions.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcConceptions.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("rcConceptions.Properties.Buttons9"), resources.GetObject("rcConceptions.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcConceptions.Properties.Buttons11"))), ((bool)(resources.GetObject("rcConceptions.Properties.Buttons12"))))});
            this.rcConceptions.Properties.CurrentObject = null;
            this.rcConceptions.Properties.DataModel = null;
            this.rcConceptions.Properties.DropDownRows = 13;
            this.rcConceptions.Properties.ExactNameDeletedITemsShow = true;
            this.rcConceptions.Properties.FirstColumnWidth = 20;
            this.rcConceptions.Properties.HotTrackItems = false;
            this.rcConceptions.Properties.ImmediatePopup = true;
            this.rcConceptions.Properties.NullText = resources.GetString("rcConceptions.Properties.NullText");
            this.rcConceptions.Properties.ShowAddButton = true;
            this.rcConceptions.Properties.ShowEditButton = true;
            this.rcConceptions.Properties.ShowFooter = false;
            this.rcConceptions.Properties.ShowHeader = false;
            this.rcConceptions.Properties.ShowPopupShadow = false;
            this.rcConceptions.Properties.SortData = false;
            this.rcConceptions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcConceptions.Properties.ValidateOnEnterKey = true;
            // 
            // labelControlConcept
            // 
            resources.ApplyResources(this.labelControlConcept, "labelControlConcept");
            this.labelControlConcept.Name = "labelControlConcept";
            // 
            // rcBasePaymentType
            // 
            resources.ApplyResources(this.rcBasePaymentType, "rcBasePaymentType");
            this.rcBasePaymentType.EnterMoveNextControl = true;
            this.rcBasePaymentType.Name = "rcBasePaymentType";
            this.rcBasePaymentType.Properties.AddIfNotExists = false;
            this.rcBasePaymentType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcBasePaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcBasePaymentType.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcBasePaymentType.Properties.Buttons1"))), resources.GetString("rcBasePaymentType.Properties.Buttons2"), ((int)(resources.GetObject("rcBasePaymentType.Properties.Buttons3"))), ((bool)(resources.GetObject("rcBasePaymentType.Properties.Buttons4"))), ((bool)(resources.GetObject("rcBasePaymentType.Properties.Buttons5"))), ((bool)(resources.GetObject("rcBasePaymentType.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcBasePaymentType.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcBasePaymentType.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("rcBasePaymentType.Properties.Buttons9"), resources.GetObject("rcBasePaymentType.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcBasePaymentType.Properties.Buttons11"))), ((bool)(resources.GetObject("rcBasePaymentType.Properties.Buttons12"))))});
            this.rcBasePaymentType.Properties.CurrentObject = null;
            this.rcBasePaymentType.Properties.DataModel = null;
            this.rcBasePaymentType.Properties.DropDownRows = 13;
            this.rcBasePaymentType.Properties.ExactNameDeletedITemsShow = true;
            this.rcBasePaymentType.Properties.FirstColumnWidth = 20;
            this.rcBasePaymentType.Properties.HotTrackItems = false;
            this.rcBasePaymentType.Properties.ImmediatePopup = true;
            this.rcBasePaymentType.Properties.NullText = resources.GetString("rcBasePaymentType.Properties.NullText");
            this.rcBasePaymentType.Properties.ShowAddButton = true;
            this.rcBasePaymentType.Properties.ShowEditButton = true;
            this.rcBasePaymentType.Properties.ShowFooter = false;
            this.rcBasePaymentType.Properties.ShowHeader = false;
            this.rcBasePaymentType.Properties.ShowPopupShadow = false;
            this.rcBasePaymentType.Properties.SortData = false;
            this.rcBasePaymentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcBasePaymentType.Properties.ValidateOnEnterKey = true;
            this.rcBasePaymentType.EditValueChanged += new System.EventHandler(this.rcBasePaymentType_EditValueChanged);
            // 
            // panel
            // 
            this.tableLayoutPanel.SetColumnSpan(this.panel, 4);
            this.panel.Controls.Add(this.commonDocumentSettingsPanel);
            this.panel.Controls.Add(this.transformationDocumentPanel);
            resources.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";
            // 
            // commonDocumentSettingsPanel
            // 
            resources.ApplyResources(this.commonDocumentSettingsPanel, "commonDocumentSettingsPanel");
            this.commonDocumentSettingsPanel.Name = "commonDocumentSettingsPanel";
            // 
            // transformationDocumentPanel
            // 
            resources.ApplyResources(this.transformationDocumentPanel, "transformationDocumentPanel");
            this.transformationDocumentPanel.Name = "transformationDocumentPanel";
            this.transformationDocumentPanel.Operation = null;
            this.transformationDocumentPanel.Product = null;
            // 
            // ConfigurableTypePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(497, 191);
            this.Name = "ConfigurableTypePanel";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDocTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDocCopiesCount.Properties)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcConceptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcBasePaymentType.Properties)).EndInit();
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
