using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    partial class GroupProductsEditorForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupProductsEditorForm));
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.Utils.SerializableAppearanceObject styleFormatAppearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.textEditSalePrice = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditCourse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.allergenGroupsEdit = new AllergenGroupsEdit();
            this.buttonEditProducers = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditTax = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBoxColor = new System.Windows.Forms.GroupBox();
            this.colorEditBack = new DevExpress.XtraEditors.ColorEdit();
            this.colorEditFront = new DevExpress.XtraEditors.ColorEdit();
            this.labelColorBack = new DevExpress.XtraEditors.LabelControl();
            this.labelColorFront = new DevExpress.XtraEditors.LabelControl();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.treeListPointofSale = new DevExpress.XtraTreeList.TreeList();
            this.components = new System.ComponentModel.Container();
            this.imageChceckMarks = new System.Windows.Forms.ImageList(this.components);
            this.checkUseDefaultCookingTime = new DevExpress.XtraEditors.CheckEdit();
            this.txtCookingTimePeak = new DevExpress.XtraEditors.TextEdit();
            this.txtCookingTimeNormal = new DevExpress.XtraEditors.TextEdit();
            this.rcAlcoholClasses = new Brarovo.UI.Common.BrarovoCompletion();
            this.producersEditor = new Brarovo.UI.NomenclatureManagement.ProducersEditor.ProducersEditor();
            this.lstAccountingCategories = new DevExpress.XtraEditors.ComboBoxEdit();
            this.popupContainerEditGroup = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlGroups = new DevExpress.XtraEditors.PopupContainerControl();
            this.nomenclatureGroupsChooser = new Brarovo.UI.Common.NomenclatureGroupsChooser();
            this.comboBoxEditPlaceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditEstimatedPurchasePrice = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditUnits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditProductCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rcOuterEconomicActivityNomenclatureCode = new Brarovo.UI.Common.BrarovoCompletion();
            this.textEditUzFiscalCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCookingTimePeak = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCookingTimeNormal = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItemCookingTimeCommon = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemUseDefaultCookingTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPlaceCooking = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemApproximatePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMeasure = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAlcoholClassTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProducerTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAccountingCategories = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCostPriceList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemBoxColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemListPointofSale = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemSaveClose = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemNDS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAllergenGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCourse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOuterEconomicActivityNomenclatureCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUzFiscalCode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allergenGroupsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTax.Properties)).BeginInit();
            this.groupBoxColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFront.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPointofSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseDefaultCookingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCookingTimePeak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCookingTimeNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAlcoholClasses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAccountingCategories.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlGroups)).BeginInit();
            this.popupContainerControlGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPlaceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEstimatedPurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProductCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcOuterEconomicActivityNomenclatureCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUzFiscalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCookingTimePeak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCookingTimeNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemCookingTimeCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseDefaultCookingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaceCooking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApproximatePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlcoholClassTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProducerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccountingCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCostPriceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBoxColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListPointofSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemSaveClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllergenGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOuterEconomicActivityNomenclatureCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUzFiscalCode)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditSalePrice
            // 
            resources.ApplyResources(this.textEditSalePrice, "textEditSalePrice");
            this.textEditSalePrice.Name = "textEditSalePrice";
            this.textEditSalePrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditSalePrice.Properties.MaxLength = 12;
            this.textEditSalePrice.StyleController = this.layoutControl;
            this.textEditSalePrice.EditValueChanged += new System.EventHandler(this.textEditSalePrice_EditValueChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.comboBoxEditCourse);
            this.layoutControl.Controls.Add(this.allergenGroupsEdit);
            this.layoutControl.Controls.Add(this.buttonEditProducers);
            this.layoutControl.Controls.Add(this.comboBoxEditTax);
            this.layoutControl.Controls.Add(this.groupBoxColor);
            this.layoutControl.Controls.Add(this.buttonClose);
            this.layoutControl.Controls.Add(this.buttonSave);
            this.layoutControl.Controls.Add(this.treeListPointofSale);
            this.layoutControl.Controls.Add(this.checkUseDefaultCookingTime);
            this.layoutControl.Controls.Add(this.txtCookingTimePeak);
            this.layoutControl.Controls.Add(this.txtCookingTimeNormal);
            this.layoutControl.Controls.Add(this.rcAlcoholClasses);
            this.layoutControl.Controls.Add(this.producersEditor);
            this.layoutControl.Controls.Add(this.lstAccountingCategories);
            this.layoutControl.Controls.Add(this.popupContainerEditGroup);
            this.layoutControl.Controls.Add(this.comboBoxEditPlaceType);
            this.layoutControl.Controls.Add(this.textEditEstimatedPurchasePrice);
            this.layoutControl.Controls.Add(this.comboBoxEditUnits);
            this.layoutControl.Controls.Add(this.comboBoxEditProductCategory);
            this.layoutControl.Controls.Add(this.textEditSalePrice);
            this.layoutControl.Controls.Add(this.rcOuterEconomicActivityNomenclatureCode);
            this.layoutControl.Controls.Add(this.textEditUzFiscalCode);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(640, 0, 286, 495);
            this.layoutControl.Root = this.layoutControlGroup;
            // 
            // comboBoxEditCourse
            // 
            resources.ApplyResources(this.comboBoxEditCourse, "comboBoxEditCourse");
            this.comboBoxEditCourse.Name = "comboBoxEditCourse";
            this.comboBoxEditCourse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCourse.Properties.Buttons")))),});
            this.comboBoxEditCourse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCourse.StyleController = this.layoutControl;
            // 
            // allergenGroupsEdit
            // 
            this.allergenGroupsEdit.Indeterminate = false;
            resources.ApplyResources(this.allergenGroupsEdit, "allergenGroupsEdit");
            this.allergenGroupsEdit.Name = "allergenGroupsEdit";
            this.allergenGroupsEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("allergenGroupsEdit.Properties.Buttons")))),});
            this.allergenGroupsEdit.StyleController = this.layoutControl;
            // 
            // buttonEditProducers
            // 
            resources.ApplyResources(this.buttonEditProducers, "buttonEditProducers");
            this.buttonEditProducers.Name = "buttonEditProducers";
            this.buttonEditProducers.StyleController = this.layoutControl;
            this.buttonEditProducers.Click += new System.EventHandler(this.buttonEditProducers_Click);
            // 
            // comboBoxEditTax
            // 
            resources.ApplyResources(this.comboBoxEditTax, "comboBoxEditTax");
            this.comboBoxEditTax.Name = "comboBoxEditTax";
            this.comboBoxEditTax.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTax.Properties.Buttons")))),});
            this.comboBoxEditTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTax.StyleController = this.layoutControl;
            // 
            // groupBoxColor
            // 
            this.groupBoxColor.Controls.Add(this.colorEditBack);
            this.groupBoxColor.Controls.Add(this.colorEditFront);
            this.groupBoxColor.Controls.Add(this.labelColorBack);
            this.groupBoxColor.Controls.Add(this.labelColorFront);
            resources.ApplyResources(this.groupBoxColor, "groupBoxColor");
            this.groupBoxColor.Name = "groupBoxColor";
            this.groupBoxColor.TabStop = false;
            // 
            // colorEditBack
            // 
            resources.ApplyResources(this.colorEditBack, "colorEditBack");
            this.colorEditBack.Name = "colorEditBack";
            this.colorEditBack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditBack.Properties.Buttons")))),});
            this.colorEditBack.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.colorEditBack_EditValueChanging);
            // 
            // colorEditFront
            // 
            resources.ApplyResources(this.colorEditFront, "colorEditFront");
            this.colorEditFront.Name = "colorEditFront";
            this.colorEditFront.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditFront.Properties.Buttons")))),});
            this.colorEditFront.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.colorEditFront_EditValueChanging);
            // 
            // labelColorBack
            // 
            resources.ApplyResources(this.labelColorBack, "labelColorBack");
            this.labelColorBack.Name = "labelColorBack";
            // 
            // labelColorFront
            // 
            resources.ApplyResources(this.labelColorFront, "labelColorFront");
            this.labelColorFront.Name = "labelColorFront";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.StyleController = this.layoutControl;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.StyleController = this.layoutControl;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // treeListPointofSale
            // 
            this.treeListPointofSale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            styleFormatCondition2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "Все места продаж";
            this.treeListPointofSale.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition2});
            this.treeListPointofSale.ImageIndexFieldName = "InMenu";
            this.treeListPointofSale.KeyFieldName = "Id";
            resources.ApplyResources(this.treeListPointofSale, "treeListPointofSale");
            this.treeListPointofSale.Name = "treeListPointofSale";
            this.treeListPointofSale.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListPointofSale.OptionsMenu.EnableColumnMenu = false;
            this.treeListPointofSale.OptionsMenu.EnableFooterMenu = false;
            this.treeListPointofSale.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListPointofSale.OptionsView.ShowIndicator = false;
            this.treeListPointofSale.OptionsView.ShowRoot = false;
            this.treeListPointofSale.ParentFieldName = "ParentId";
            this.treeListPointofSale.SelectImageList = this.imageChceckMarks;
            this.treeListPointofSale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListPointofSale_MouseDown);
            // 
            // imageChceckMarks
            // 
            this.imageChceckMarks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageChceckMarks.ImageStream")));
            this.imageChceckMarks.TransparentColor = System.Drawing.Color.Magenta;
            this.imageChceckMarks.Images.SetKeyName(0, "");
            this.imageChceckMarks.Images.SetKeyName(1, "");
            this.imageChceckMarks.Images.SetKeyName(2, "");
            // 
            // checkUseDefaultCookingTime
            // 
            resources.ApplyResources(this.checkUseDefaultCookingTime, "checkUseDefaultCookingTime");
            this.checkUseDefaultCookingTime.Name = "checkUseDefaultCookingTime";
            this.checkUseDefaultCookingTime.Properties.Caption = resources.GetString("checkUseDefaultCookingTime.Properties.Caption");
            this.checkUseDefaultCookingTime.StyleController = this.layoutControl;
            this.checkUseDefaultCookingTime.CheckStateChanged += new System.EventHandler(this.checkUseDefaultCookingTime_CheckStateChanged);
            // 
            // txtCookingTimePeak
            // 
            resources.ApplyResources(this.txtCookingTimePeak, "txtCookingTimePeak");
            this.txtCookingTimePeak.Name = "txtCookingTimePeak";
            this.txtCookingTimePeak.Properties.Mask.EditMask = resources.GetString("txtCookingTimePeak.Properties.Mask.EditMask");
            this.txtCookingTimePeak.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtCookingTimePeak.Properties.Mask.MaskType")));
            this.txtCookingTimePeak.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCookingTimePeak.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtCookingTimePeak.StyleController = this.layoutControl;
            this.txtCookingTimePeak.EditValueChanged += new System.EventHandler(this.txtCookingTimePeak_EditValueChanged);
            // 
            // txtCookingTimeNormal
            // 
            resources.ApplyResources(this.txtCookingTimeNormal, "txtCookingTimeNormal");
            this.txtCookingTimeNormal.Name = "txtCookingTimeNormal";
            this.txtCookingTimeNormal.Properties.Mask.EditMask = resources.GetString("txtCookingTimeNormal.Properties.Mask.EditMask");
            this.txtCookingTimeNormal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtCookingTimeNormal.Properties.Mask.MaskType")));
            this.txtCookingTimeNormal.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCookingTimeNormal.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtCookingTimeNormal.StyleController = this.layoutControl;
            this.txtCookingTimeNormal.EditValueChanged += new System.EventHandler(this.txtCookingTimeNormal_EditValueChanged);
            // 
            // rcAlcoholClasses
            // 
            this.rcAlcoholClasses.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcAlcoholClasses, "rcAlcoholClasses");
            this.rcAlcoholClasses.Name = "rcAlcoholClasses";
            this.rcAlcoholClasses.Properties.AddIfNotExists = false;
            this.rcAlcoholClasses.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcAlcoholClasses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAlcoholClasses.Properties.Buttons")))),});
            this.rcAlcoholClasses.Properties.CurrentObject = null;
            this.rcAlcoholClasses.Properties.DataModel = null;
            this.rcAlcoholClasses.Properties.DropDownRows = 13;
            this.rcAlcoholClasses.Properties.ExactNameDeletedITemsShow = true;
            this.rcAlcoholClasses.Properties.FirstColumnWidth = 20;
            this.rcAlcoholClasses.Properties.HotTrackItems = false;
            this.rcAlcoholClasses.Properties.ImmediatePopup = true;
            this.rcAlcoholClasses.Properties.NullText = resources.GetString("rcAlcoholClasses.Properties.NullText");
            this.rcAlcoholClasses.Properties.ShowAddButton = false;
            this.rcAlcoholClasses.Properties.ShowEditButton = false;
            this.rcAlcoholClasses.Properties.ShowFooter = false;
            this.rcAlcoholClasses.Properties.ShowHeader = false;
            this.rcAlcoholClasses.Properties.ShowPopupShadow = false;
            this.rcAlcoholClasses.Properties.SortData = true;
            this.rcAlcoholClasses.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcAlcoholClasses.Properties.ValidateOnEnterKey = true;
            this.rcAlcoholClasses.StyleController = this.layoutControl;
            // 
            // producersEditor
            // 
            resources.ApplyResources(this.producersEditor, "producersEditor");
            this.producersEditor.Name = "producersEditor";
            // 
            // lstAccountingCategories
            // 
            resources.ApplyResources(this.lstAccountingCategories, "lstAccountingCategories");
            this.lstAccountingCategories.Name = "lstAccountingCategories";
            this.lstAccountingCategories.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lstAccountingCategories.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lstAccountingCategories.Properties.Buttons")))),});
            this.lstAccountingCategories.Properties.Sorted = true;
            this.lstAccountingCategories.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstAccountingCategories.StyleController = this.layoutControl;
            // 
            // popupContainerEditGroup
            // 
            resources.ApplyResources(this.popupContainerEditGroup, "popupContainerEditGroup");
            this.popupContainerEditGroup.Name = "popupContainerEditGroup";
            this.popupContainerEditGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEditGroup.Properties.Buttons")))),});
            this.popupContainerEditGroup.Properties.PopupControl = this.popupContainerControlGroups;
            this.popupContainerEditGroup.StyleController = this.layoutControl;
            this.popupContainerEditGroup.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.popupContainerEditGroup_CustomDisplayText);
            // 
            // popupContainerControlGroups
            // 
            this.popupContainerControlGroups.Controls.Add(this.nomenclatureGroupsChooser);
            resources.ApplyResources(this.popupContainerControlGroups, "popupContainerControlGroups");
            this.popupContainerControlGroups.Name = "popupContainerControlGroups";
            // 
            // nomenclatureGroupsChooser
            // 
            resources.ApplyResources(this.nomenclatureGroupsChooser, "nomenclatureGroupsChooser");
            this.nomenclatureGroupsChooser.FocusedItem = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.nomenclatureGroupsChooser.MultiSelect = false;
            this.nomenclatureGroupsChooser.Name = "nomenclatureGroupsChooser";
            this.nomenclatureGroupsChooser.SelectOnClick = true;
            this.nomenclatureGroupsChooser.SelectionChanged += new Brarovo.UI.Common.NomenclatureGroupsChooser.OnSelectionChanged(this.nomenclatureGroupsChooser_SelectionChanged);
            // 
            // comboBoxEditPlaceType
            // 
            resources.ApplyResources(this.comboBoxEditPlaceType, "comboBoxEditPlaceType");
            this.comboBoxEditPlaceType.Name = "comboBoxEditPlaceType";
            this.comboBoxEditPlaceType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditPlaceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPlaceType.Properties.Buttons")))),});
            this.comboBoxEditPlaceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPlaceType.StyleController = this.layoutControl;
            this.comboBoxEditPlaceType.EditValueChanged += new System.EventHandler(this.comboBoxEditPlaceType_EditValueChanged);
            // 
            // textEditEstimatedPurchasePrice
            // 
            resources.ApplyResources(this.textEditEstimatedPurchasePrice, "textEditEstimatedPurchasePrice");
            this.textEditEstimatedPurchasePrice.Name = "textEditEstimatedPurchasePrice";
            this.textEditEstimatedPurchasePrice.StyleController = this.layoutControl;
            // 
            // comboBoxEditUnits
            // 
            resources.ApplyResources(this.comboBoxEditUnits, "comboBoxEditUnits");
            this.comboBoxEditUnits.Name = "comboBoxEditUnits";
            this.comboBoxEditUnits.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditUnits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditUnits.Properties.Buttons")))),});
            this.comboBoxEditUnits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditUnits.StyleController = this.layoutControl;
            // 
            // comboBoxEditProductCategory
            // 
            resources.ApplyResources(this.comboBoxEditProductCategory, "comboBoxEditProductCategory");
            this.comboBoxEditProductCategory.Name = "comboBoxEditProductCategory";
            this.comboBoxEditProductCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditProductCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditProductCategory.Properties.Buttons")))),});
            this.comboBoxEditProductCategory.Properties.Sorted = true;
            this.comboBoxEditProductCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditProductCategory.StyleController = this.layoutControl;
            // 
            // rcOuterEconomicActivityNomenclatureCode
            // 
            this.rcOuterEconomicActivityNomenclatureCode.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcOuterEconomicActivityNomenclatureCode, "rcOuterEconomicActivityNomenclatureCode");
            this.rcOuterEconomicActivityNomenclatureCode.Name = "rcOuterEconomicActivityNomenclatureCode";
            this.rcOuterEconomicActivityNomenclatureCode.Properties.AddIfNotExists = false;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons1"))), resources.GetString("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons2"), ((int)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons3"))), ((bool)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons4"))), ((bool)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons5"))), ((bool)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), styleFormatAppearance1, resources.GetString("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons9"), resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons11"))), ((bool)(resources.GetObject("rcOuterEconomicActivityNomenclatureCode.Properties.Buttons12")))),});
            this.rcOuterEconomicActivityNomenclatureCode.Properties.CurrentObject = null;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.DataModel = null;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.DropDownRows = 13;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.ExactNameDeletedITemsShow = true;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.FirstColumnWidth = 20;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.HotTrackItems = false;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.NullText = resources.GetString("rcOuterEconomicActivityNomenclatureCode.Properties.NullText");
            this.rcOuterEconomicActivityNomenclatureCode.Properties.PopupSizeable = false;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.ShowAddButton = true;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.ShowEditButton = true;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.ShowFooter = false;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.ShowHeader = false;
            this.rcOuterEconomicActivityNomenclatureCode.Properties.SortData = true;
            this.rcOuterEconomicActivityNomenclatureCode.StyleController = this.layoutControl;
            // 
            // textEditUzFiscalCode
            // 
            resources.ApplyResources(this.textEditUzFiscalCode, "textEditUzFiscalCode");
            this.textEditUzFiscalCode.Name = "textEditUzFiscalCode";
            this.textEditUzFiscalCode.Properties.MaxLength = 100;
            this.textEditUzFiscalCode.StyleController = this.layoutControl;
            // 
            // layoutControlGroup
            // 
            resources.ApplyResources(this.layoutControlGroup, "layoutControlGroup");
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCookingTimePeak,
            this.layoutControlItemCookingTimeNormal,
            this.simpleLabelItemCookingTimeCommon,
            this.layoutControlItemUseDefaultCookingTime,
            this.layoutControlItemPlaceCooking,
            this.layoutControlItemApproximatePrice,
            this.layoutControlItemMeasure,
            this.layoutControlItemAlcoholClassTitle,
            this.layoutControlItemProducerTitle,
            this.layoutControlItemAccountingCategories,
            this.layoutControlItemCategory,
            this.layoutControlItemCostPriceList,
            this.layoutControlItemGroup,
            this.emptySpaceItem,
            this.layoutControlItemBoxColor,
            this.layoutControlItemListPointofSale,
            this.layoutControlItemClose,
            this.layoutControlItemSave,
            this.emptySpaceItemSaveClose,
            this.layoutControlItemNDS,
            this.layoutControlItem1,
            this.layoutControlItemAllergenGroups,
            this.layoutControlItemCourse,
            this.layoutControlItemOuterEconomicActivityNomenclatureCode,
            this.layoutControlItemUzFiscalCode});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.Size = new System.Drawing.Size(487, 639);
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItemCookingTimePeak
            // 
            this.layoutControlItemCookingTimePeak.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCookingTimePeak.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemCookingTimePeak.Control = this.txtCookingTimePeak;
            resources.ApplyResources(this.layoutControlItemCookingTimePeak, "layoutControlItemCookingTimePeak");
            this.layoutControlItemCookingTimePeak.Location = new System.Drawing.Point(139, 306);
            this.layoutControlItemCookingTimePeak.Name = "layoutControlItemCookingTimePeak";
            this.layoutControlItemCookingTimePeak.Size = new System.Drawing.Size(139, 24);
            this.layoutControlItemCookingTimePeak.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCookingTimePeak.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemCookingTimePeak.TextToControlDistance = 5;
            // 
            // layoutControlItemCookingTimeNormal
            // 
            this.layoutControlItemCookingTimeNormal.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCookingTimeNormal.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemCookingTimeNormal.Control = this.txtCookingTimeNormal;
            resources.ApplyResources(this.layoutControlItemCookingTimeNormal, "layoutControlItemCookingTimeNormal");
            this.layoutControlItemCookingTimeNormal.Location = new System.Drawing.Point(0, 306);
            this.layoutControlItemCookingTimeNormal.Name = "layoutControlItemCookingTimeNormal";
            this.layoutControlItemCookingTimeNormal.Size = new System.Drawing.Size(139, 24);
            this.layoutControlItemCookingTimeNormal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCookingTimeNormal.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemCookingTimeNormal.TextToControlDistance = 5;
            // 
            // simpleLabelItemCookingTimeCommon
            // 
            this.simpleLabelItemCookingTimeCommon.AllowHotTrack = false;
            resources.ApplyResources(this.simpleLabelItemCookingTimeCommon, "simpleLabelItemCookingTimeCommon");
            this.simpleLabelItemCookingTimeCommon.Location = new System.Drawing.Point(0, 289);
            this.simpleLabelItemCookingTimeCommon.Name = "simpleLabelItemCookingTimeCommon";
            this.simpleLabelItemCookingTimeCommon.Size = new System.Drawing.Size(467, 17);
            this.simpleLabelItemCookingTimeCommon.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemUseDefaultCookingTime
            // 
            this.layoutControlItemUseDefaultCookingTime.Control = this.checkUseDefaultCookingTime;
            resources.ApplyResources(this.layoutControlItemUseDefaultCookingTime, "layoutControlItemUseDefaultCookingTime");
            this.layoutControlItemUseDefaultCookingTime.Location = new System.Drawing.Point(0, 266);
            this.layoutControlItemUseDefaultCookingTime.Name = "layoutControlItemUseDefaultCookingTime";
            this.layoutControlItemUseDefaultCookingTime.Size = new System.Drawing.Size(467, 23);
            this.layoutControlItemUseDefaultCookingTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUseDefaultCookingTime.TextVisible = false;
            // 
            // layoutControlItemPlaceCooking
            // 
            this.layoutControlItemPlaceCooking.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemPlaceCooking.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemPlaceCooking.Control = this.comboBoxEditPlaceType;
            resources.ApplyResources(this.layoutControlItemPlaceCooking, "layoutControlItemPlaceCooking");
            this.layoutControlItemPlaceCooking.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItemPlaceCooking.Name = "layoutControlItemPlaceCooking";
            this.layoutControlItemPlaceCooking.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemPlaceCooking.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemApproximatePrice
            // 
            this.layoutControlItemApproximatePrice.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemApproximatePrice.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemApproximatePrice.Control = this.textEditEstimatedPurchasePrice;
            resources.ApplyResources(this.layoutControlItemApproximatePrice, "layoutControlItemApproximatePrice");
            this.layoutControlItemApproximatePrice.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItemApproximatePrice.Name = "layoutControlItemApproximatePrice";
            this.layoutControlItemApproximatePrice.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemApproximatePrice.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemMeasure
            // 
            this.layoutControlItemMeasure.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemMeasure.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemMeasure.Control = this.comboBoxEditUnits;
            resources.ApplyResources(this.layoutControlItemMeasure, "layoutControlItemMeasure");
            this.layoutControlItemMeasure.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItemMeasure.Name = "layoutControlItemMeasure";
            this.layoutControlItemMeasure.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemMeasure.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemAlcoholClassTitle
            // 
            this.layoutControlItemAlcoholClassTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemAlcoholClassTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemAlcoholClassTitle.Control = this.rcAlcoholClasses;
            resources.ApplyResources(this.layoutControlItemAlcoholClassTitle, "layoutControlItemAlcoholClassTitle");
            this.layoutControlItemAlcoholClassTitle.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItemAlcoholClassTitle.Name = "layoutControlItemAlcoholClassTitle";
            this.layoutControlItemAlcoholClassTitle.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemAlcoholClassTitle.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemProducerTitle
            // 
            this.layoutControlItemProducerTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemProducerTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemProducerTitle.Control = this.producersEditor;
            resources.ApplyResources(this.layoutControlItemProducerTitle, "layoutControlItemProducerTitle");
            this.layoutControlItemProducerTitle.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemProducerTitle.Name = "layoutControlItemProducerTitle";
            this.layoutControlItemProducerTitle.Size = new System.Drawing.Size(404, 26);
            this.layoutControlItemProducerTitle.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemAccountingCategories
            // 
            this.layoutControlItemAccountingCategories.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemAccountingCategories.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemAccountingCategories.Control = this.lstAccountingCategories;
            resources.ApplyResources(this.layoutControlItemAccountingCategories, "layoutControlItemAccountingCategories");
            this.layoutControlItemAccountingCategories.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemAccountingCategories.Name = "layoutControlItemAccountingCategories";
            this.layoutControlItemAccountingCategories.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemAccountingCategories.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemCategory
            // 
            this.layoutControlItemCategory.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCategory.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemCategory.Control = this.comboBoxEditProductCategory;
            resources.ApplyResources(this.layoutControlItemCategory, "layoutControlItemCategory");
            this.layoutControlItemCategory.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemCategory.Name = "layoutControlItemCategory";
            this.layoutControlItemCategory.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemCategory.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemCostPriceList
            // 
            this.layoutControlItemCostPriceList.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCostPriceList.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemCostPriceList.Control = this.textEditSalePrice;
            resources.ApplyResources(this.layoutControlItemCostPriceList, "layoutControlItemCostPriceList");
            this.layoutControlItemCostPriceList.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemCostPriceList.Name = "layoutControlItemCostPriceList";
            this.layoutControlItemCostPriceList.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemCostPriceList.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemGroup
            // 
            this.layoutControlItemGroup.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemGroup.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemGroup.Control = this.popupContainerEditGroup;
            resources.ApplyResources(this.layoutControlItemGroup, "layoutControlItemGroup");
            this.layoutControlItemGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGroup.Name = "layoutControlItemGroup";
            this.layoutControlItemGroup.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemGroup.TextSize = new System.Drawing.Size(175, 13);
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem, "emptySpaceItem");
            this.emptySpaceItem.Location = new System.Drawing.Point(278, 306);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(189, 24);
            this.emptySpaceItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemBoxColor
            // 
            this.layoutControlItemBoxColor.Control = this.groupBoxColor;
            resources.ApplyResources(this.layoutControlItemBoxColor, "layoutControlItemBoxColor");
            this.layoutControlItemBoxColor.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItemBoxColor.MinSize = new System.Drawing.Size(104, 100);
            this.layoutControlItemBoxColor.Name = "layoutControlItemBoxColor";
            this.layoutControlItemBoxColor.Size = new System.Drawing.Size(467, 100);
            this.layoutControlItemBoxColor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBoxColor.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBoxColor.TextVisible = false;
            // 
            // layoutControlItemListPointofSale
            // 
            this.layoutControlItemListPointofSale.Control = this.treeListPointofSale;
            resources.ApplyResources(this.layoutControlItemListPointofSale, "layoutControlItemListPointofSale");
            this.layoutControlItemListPointofSale.Location = new System.Drawing.Point(0, 502);
            this.layoutControlItemListPointofSale.Name = "layoutControlItemListPointofSale";
            this.layoutControlItemListPointofSale.Size = new System.Drawing.Size(467, 91);
            this.layoutControlItemListPointofSale.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListPointofSale.TextVisible = false;
            // 
            // layoutControlItemClose
            // 
            this.layoutControlItemClose.Control = this.buttonClose;
            resources.ApplyResources(this.layoutControlItemClose, "layoutControlItemClose");
            this.layoutControlItemClose.Location = new System.Drawing.Point(329, 593);
            this.layoutControlItemClose.Name = "layoutControlItemClose";
            this.layoutControlItemClose.Size = new System.Drawing.Size(138, 26);
            this.layoutControlItemClose.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClose.TextToControlDistance = 0;
            this.layoutControlItemClose.TextVisible = false;
            // 
            // layoutControlItemSave
            // 
            this.layoutControlItemSave.Control = this.buttonSave;
            resources.ApplyResources(this.layoutControlItemSave, "layoutControlItemSave");
            this.layoutControlItemSave.Location = new System.Drawing.Point(200, 593);
            this.layoutControlItemSave.Name = "layoutControlItemSave";
            this.layoutControlItemSave.Size = new System.Drawing.Size(129, 26);
            this.layoutControlItemSave.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSave.TextToControlDistance = 0;
            this.layoutControlItemSave.TextVisible = false;
            // 
            // emptySpaceItemSaveClose
            // 
            this.emptySpaceItemSaveClose.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItemSaveClose, "emptySpaceItemSaveClose");
            this.emptySpaceItemSaveClose.Location = new System.Drawing.Point(0, 593);
            this.emptySpaceItemSaveClose.Name = "emptySpaceItemSaveClose";
            this.emptySpaceItemSaveClose.Size = new System.Drawing.Size(200, 26);
            this.emptySpaceItemSaveClose.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItemSaveClose.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemNDS
            // 
            this.layoutControlItemNDS.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemNDS.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemNDS.Control = this.comboBoxEditTax;
            resources.ApplyResources(this.layoutControlItemNDS, "layoutControlItemNDS");
            this.layoutControlItemNDS.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItemNDS.Name = "layoutControlItemNDS";
            this.layoutControlItemNDS.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemNDS.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.buttonEditProducers;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(404, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemAllergenGroups
            // 
            this.layoutControlItemAllergenGroups.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemAllergenGroups.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemAllergenGroups.Control = this.allergenGroupsEdit;
            resources.ApplyResources(this.layoutControlItemAllergenGroups, "layoutControlItemAllergenGroups");
            this.layoutControlItemAllergenGroups.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItemAllergenGroups.Name = "layoutControlItemAllergenGroups";
            this.layoutControlItemAllergenGroups.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemAllergenGroups.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemCourse
            // 
            this.layoutControlItemCourse.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCourse.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemCourse.Control = this.comboBoxEditCourse;
            this.layoutControlItemCourse.Location = new System.Drawing.Point(0, 378);
            this.layoutControlItemCourse.Name = "layoutControlItemCourse";
            this.layoutControlItemCourse.Size = new System.Drawing.Size(467, 24);
            resources.ApplyResources(this.layoutControlItemCourse, "layoutControlItemCourse");
            this.layoutControlItemCourse.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemOuterEconomicActivityNomenclatureCode
            // 
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.Control = this.rcOuterEconomicActivityNomenclatureCode;
            resources.ApplyResources(this.layoutControlItemOuterEconomicActivityNomenclatureCode, "layoutControlItemOuterEconomicActivityNomenclatureCode");
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.Name = "layoutControlItemOuterEconomicActivityNomenclatureCode";
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.TextSize = new System.Drawing.Size(175, 13);
            // 
            // layoutControlItemUzFiscalCode
            // 
            this.layoutControlItemUzFiscalCode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemUzFiscalCode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemUzFiscalCode.Control = this.textEditUzFiscalCode;
            this.layoutControlItemUzFiscalCode.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItemUzFiscalCode.Name = "layoutControlItemUzFiscalCode";
            this.layoutControlItemUzFiscalCode.Size = new System.Drawing.Size(467, 24);
            resources.ApplyResources(this.layoutControlItemUzFiscalCode, "layoutControlItemUzFiscalCode");
            this.layoutControlItemUzFiscalCode.TextSize = new System.Drawing.Size(175, 13);
            // 
            // GroupProductsEditorForm
            // 
            this.AcceptButton = this.buttonSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.popupContainerControlGroups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupProductsEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allergenGroupsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTax.Properties)).EndInit();
            this.groupBoxColor.ResumeLayout(false);
            this.groupBoxColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFront.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPointofSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseDefaultCookingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCookingTimePeak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCookingTimeNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAlcoholClasses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAccountingCategories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlGroups)).EndInit();
            this.popupContainerControlGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPlaceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEstimatedPurchasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProductCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcOuterEconomicActivityNomenclatureCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUzFiscalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCookingTimePeak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCookingTimeNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemCookingTimeCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseDefaultCookingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaceCooking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApproximatePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlcoholClassTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProducerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccountingCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCostPriceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBoxColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListPointofSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemSaveClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllergenGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOuterEconomicActivityNomenclatureCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUzFiscalCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEditSalePrice;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditProductCategory;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditUnits;
        private DevExpress.XtraEditors.TextEdit textEditEstimatedPurchasePrice;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPlaceType;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlGroups;
        private Common.NomenclatureGroupsChooser nomenclatureGroupsChooser;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditGroup;
        public bool ColorEditFrontIsChanged { get; private set; }
        public bool ColorEditBackIsChanged { get; private set; }
        private DevExpress.XtraTreeList.TreeList treeListPointofSale;
        private System.Windows.Forms.ImageList imageChceckMarks;
        private DevExpress.XtraEditors.ComboBoxEdit lstAccountingCategories;
        private ProducersEditor.ProducersEditor producersEditor;
        private Common.BrarovoCompletion rcAlcoholClasses;
        private System.Windows.Forms.GroupBox groupBoxColor;
        public DevExpress.XtraEditors.ColorEdit colorEditBack;
        public DevExpress.XtraEditors.ColorEdit colorEditFront;
        private DevExpress.XtraEditors.LabelControl labelColorBack;
        private DevExpress.XtraEditors.LabelControl labelColorFront;
        private DevExpress.XtraEditors.TextEdit txtCookingTimePeak;
        private DevExpress.XtraEditors.TextEdit txtCookingTimeNormal;
        public DevExpress.XtraEditors.CheckEdit checkUseDefaultCookingTime;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCookingTimePeak;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCookingTimeNormal;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemCookingTimeCommon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseDefaultCookingTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlaceCooking;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApproximatePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasure;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlcoholClassTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProducerTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAccountingCategories;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCostPriceList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBoxColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListPointofSale;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemSaveClose;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNDS;
        private DevExpress.XtraEditors.SimpleButton buttonEditProducers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private AllergenGroupsEdit allergenGroupsEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAllergenGroups;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCourse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOuterEconomicActivityNomenclatureCode;
        private Common.BrarovoCompletion rcOuterEconomicActivityNomenclatureCode;
        private DevExpress.XtraEditors.TextEdit textEditUzFiscalCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUzFiscalCode;
    }
}
