using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.Utils.Gesture;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraGrid;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
namespace Brarovo.UI.NomenclatureManagement
{
    partial class ProductEditorMain
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorMain));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.columPointOfSale = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageChceckMarks = new System.Windows.Forms.ImageList(this.components);
            this.infoProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.checkCookWithMainDish = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.brarovoTextEditUzFiscalCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.lblCookingTimeCommon = new DevExpress.XtraEditors.LabelControl();
            this.txtCookingTimePeak = new DevExpress.XtraEditors.TimeEdit();
            this.txtCookingTimeNormal = new DevExpress.XtraEditors.TimeEdit();
            this.textEditName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.comboBoxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxBuhCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.popupContainerEditGroup = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlGroups = new DevExpress.XtraEditors.PopupContainerControl();
            this.nomenclatureGroupsChooser = new Brarovo.UI.Common.NomenclatureGroupsChooser();
            this.checkUseDefaultCookingTime = new DevExpress.XtraEditors.CheckEdit();
            this.checkGenerateNomenclatureCode = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxCookingPlace = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditNomenclatureCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.checkGenerateFastCode = new DevExpress.XtraEditors.CheckEdit();
            this.textEditFastCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.completionModifierSchema = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkIsNotInStoreMovement = new DevExpress.XtraEditors.CheckEdit();
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode = new Brarovo.UI.Common.BrarovoCompletion();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFastCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcheckCookWithMainDish = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemModifierScheme = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCheckIsNotInStoreMovement = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOuterEconomicActivityNomenclatureCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUzFiscalCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.groupControlMainMenu = new DevExpress.XtraEditors.GroupControl();
            this.checkCanSetOpenPrice = new DevExpress.XtraEditors.CheckEdit();
            this.labelPriceFromOrder = new DevExpress.XtraEditors.LabelControl();
            this.textEditPriceFromOrder = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelMainUnit = new DevExpress.XtraEditors.LabelControl();
            this.treeListPointofSale = new DevExpress.XtraTreeList.TreeList();
            this.columCookingPlace = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEditPrice = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.modifiersEditorControl = new Brarovo.UI.NomenclatureManagement.ModifiersEditorControl();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCookWithMainDish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditUzFiscalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCookingTimePeak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCookingTimeNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBuhCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlGroups)).BeginInit();
            this.popupContainerControlGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseDefaultCookingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGenerateNomenclatureCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCookingPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNomenclatureCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGenerateFastCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFastCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionModifierSchema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsNotInStoreMovement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFastCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcheckCookWithMainDish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModifierScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckIsNotInStoreMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOuterEconomicActivityNomenclatureCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUzFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMainMenu)).BeginInit();
            this.groupControlMainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanSetOpenPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPriceFromOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPointofSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // columPointOfSale
            // 
            resources.ApplyResources(this.columPointOfSale, "columPointOfSale");
            this.columPointOfSale.FieldName = "Name";
            this.columPointOfSale.Name = "columPointOfSale";
            this.columPointOfSale.OptionsColumn.AllowEdit = false;
            this.columPointOfSale.OptionsColumn.AllowMove = false;
            this.columPointOfSale.OptionsColumn.AllowSort = false;
            // 
            // imageChceckMarks
            // 
            this.imageChceckMarks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageChceckMarks.ImageStream")));
            this.imageChceckMarks.TransparentColor = System.Drawing.Color.Magenta;
            this.imageChceckMarks.Images.SetKeyName(0, "");
            this.imageChceckMarks.Images.SetKeyName(1, "");
            this.imageChceckMarks.Images.SetKeyName(2, "");
            // 
            // infoProvider
            // 
            this.infoProvider.ContainerControl = this;
            // 
            // checkCookWithMainDish
            // 
            resources.ApplyResources(this.checkCookWithMainDish, "checkCookWithMainDish");
            this.infoProvider.SetError(this.checkCookWithMainDish, "HelperMessageStub");
            this.infoProvider.SetErrorType(this.checkCookWithMainDish, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
            this.checkCookWithMainDish.Name = "checkCookWithMainDish";
            this.checkCookWithMainDish.Properties.Caption = resources.GetString("checkCookWithMainDish.Properties.Caption");
            this.checkCookWithMainDish.StyleController = this.layoutControl1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.brarovoTextEditUzFiscalCode);
            this.layoutControl1.Controls.Add(this.lblCookingTimeCommon);
            this.layoutControl1.Controls.Add(this.txtCookingTimePeak);
            this.layoutControl1.Controls.Add(this.txtCookingTimeNormal);
            this.layoutControl1.Controls.Add(this.textEditName);
            this.layoutControl1.Controls.Add(this.comboBoxType);
            this.layoutControl1.Controls.Add(this.comboBoxBuhCategory);
            this.layoutControl1.Controls.Add(this.popupContainerEditGroup);
            this.layoutControl1.Controls.Add(this.checkUseDefaultCookingTime);
            this.layoutControl1.Controls.Add(this.checkGenerateNomenclatureCode);
            this.layoutControl1.Controls.Add(this.comboBoxCookingPlace);
            this.layoutControl1.Controls.Add(this.textEditNomenclatureCode);
            this.layoutControl1.Controls.Add(this.checkCookWithMainDish);
            this.layoutControl1.Controls.Add(this.checkGenerateFastCode);
            this.layoutControl1.Controls.Add(this.textEditFastCode);
            this.layoutControl1.Controls.Add(this.completionModifierSchema);
            this.layoutControl1.Controls.Add(this.checkIsNotInStoreMovement);
            this.layoutControl1.Controls.Add(this.brarovoCompletionOuterEconomicActivityNomenclatureCode);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(66, 107, 310, 730);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // brarovoTextEditUzFiscalCode
            // 
            resources.ApplyResources(this.brarovoTextEditUzFiscalCode, "brarovoTextEditUzFiscalCode");
            this.brarovoTextEditUzFiscalCode.DisableValidationOnLostFocus = false;
            this.brarovoTextEditUzFiscalCode.Name = "brarovoTextEditUzFiscalCode";
            this.brarovoTextEditUzFiscalCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoTextEditUzFiscalCode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextEditUzFiscalCode.Properties.Appearance.BackColor")));
            this.brarovoTextEditUzFiscalCode.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoTextEditUzFiscalCode.StyleController = this.layoutControl1;
            // 
            // lblCookingTimeCommon
            // 
            resources.ApplyResources(this.lblCookingTimeCommon, "lblCookingTimeCommon");
            this.lblCookingTimeCommon.Name = "lblCookingTimeCommon";
            this.lblCookingTimeCommon.StyleController = this.layoutControl1;
            // 
            // txtCookingTimePeak
            // 
            resources.ApplyResources(this.txtCookingTimePeak, "txtCookingTimePeak");
            this.txtCookingTimePeak.Name = "txtCookingTimePeak";
            this.txtCookingTimePeak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCookingTimePeak.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtCookingTimePeak.Properties.Mask.EditMask = resources.GetString("txtCookingTimePeak.Properties.Mask.EditMask");
            this.txtCookingTimePeak.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCookingTimePeak.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtCookingTimePeak.StyleController = this.layoutControl1;
            // 
            // txtCookingTimeNormal
            // 
            resources.ApplyResources(this.txtCookingTimeNormal, "txtCookingTimeNormal");
            this.txtCookingTimeNormal.Name = "txtCookingTimeNormal";
            this.txtCookingTimeNormal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCookingTimeNormal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtCookingTimeNormal.Properties.Mask.EditMask = resources.GetString("txtCookingTimeNormal.Properties.Mask.EditMask");
            this.txtCookingTimeNormal.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCookingTimeNormal.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtCookingTimeNormal.StyleController = this.layoutControl1;
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.DisableValidationOnLostFocus = false;
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditName.Properties.Appearance.BackColor")));
            this.textEditName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditName.StyleController = this.layoutControl1;
            // 
            // comboBoxType
            // 
            resources.ApplyResources(this.comboBoxType, "comboBoxType");
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxType.Properties.Buttons"))))});
            this.comboBoxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxType.StyleController = this.layoutControl1;
            // 
            // comboBoxBuhCategory
            // 
            resources.ApplyResources(this.comboBoxBuhCategory, "comboBoxBuhCategory");
            this.comboBoxBuhCategory.Name = "comboBoxBuhCategory";
            this.comboBoxBuhCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxBuhCategory.Properties.Buttons"))))});
            this.comboBoxBuhCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxBuhCategory.StyleController = this.layoutControl1;
            this.comboBoxBuhCategory.EditValueChanged += new System.EventHandler(this.comboBoxBuhCategory_EditValueChanged);
            // 
            // popupContainerEditGroup
            // 
            resources.ApplyResources(this.popupContainerEditGroup, "popupContainerEditGroup");
            this.popupContainerEditGroup.Name = "popupContainerEditGroup";
            this.popupContainerEditGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEditGroup.Properties.Buttons"))))});
            this.popupContainerEditGroup.Properties.PopupControl = this.popupContainerControlGroups;
            this.popupContainerEditGroup.StyleController = this.layoutControl1;
            this.popupContainerEditGroup.Popup += new System.EventHandler(this.popupContainerEditGroup_Popup);
            this.popupContainerEditGroup.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.popupContainerEditGroup_CloseUp);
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
            // checkUseDefaultCookingTime
            // 
            resources.ApplyResources(this.checkUseDefaultCookingTime, "checkUseDefaultCookingTime");
            this.checkUseDefaultCookingTime.Name = "checkUseDefaultCookingTime";
            this.checkUseDefaultCookingTime.Properties.Caption = resources.GetString("checkUseDefaultCookingTime.Properties.Caption");
            this.checkUseDefaultCookingTime.StyleController = this.layoutControl1;
            // 
            // checkGenerateNomenclatureCode
            // 
            resources.ApplyResources(this.checkGenerateNomenclatureCode, "checkGenerateNomenclatureCode");
            this.checkGenerateNomenclatureCode.Name = "checkGenerateNomenclatureCode";
            this.checkGenerateNomenclatureCode.Properties.Caption = resources.GetString("checkGenerateNomenclatureCode.Properties.Caption");
            this.checkGenerateNomenclatureCode.StyleController = this.layoutControl1;
            this.checkGenerateNomenclatureCode.CheckedChanged += new System.EventHandler(this.checkGenerateNomenclatureCode_CheckedChanged);
            // 
            // comboBoxCookingPlace
            // 
            resources.ApplyResources(this.comboBoxCookingPlace, "comboBoxCookingPlace");
            this.comboBoxCookingPlace.Name = "comboBoxCookingPlace";
            this.comboBoxCookingPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxCookingPlace.Properties.Buttons"))))});
            this.comboBoxCookingPlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCookingPlace.StyleController = this.layoutControl1;
            this.comboBoxCookingPlace.SelectedValueChanged += new System.EventHandler(this.comboBoxCookingPlace_SelectedValueChanged);
            // 
            // textEditNomenclatureCode
            // 
            resources.ApplyResources(this.textEditNomenclatureCode, "textEditNomenclatureCode");
            this.textEditNomenclatureCode.DisableValidationOnLostFocus = false;
            this.textEditNomenclatureCode.Name = "textEditNomenclatureCode";
            this.textEditNomenclatureCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditNomenclatureCode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditNomenclatureCode.Properties.Appearance.BackColor")));
            this.textEditNomenclatureCode.Properties.Appearance.Options.UseBackColor = true;
            this.textEditNomenclatureCode.Properties.MaxLength = 20;
            this.textEditNomenclatureCode.StyleController = this.layoutControl1;
            // 
            // checkGenerateFastCode
            // 
            resources.ApplyResources(this.checkGenerateFastCode, "checkGenerateFastCode");
            this.checkGenerateFastCode.Name = "checkGenerateFastCode";
            this.checkGenerateFastCode.Properties.Caption = resources.GetString("checkGenerateFastCode.Properties.Caption");
            this.checkGenerateFastCode.StyleController = this.layoutControl1;
            this.checkGenerateFastCode.CheckedChanged += new System.EventHandler(this.checkGenerateFastCode_CheckedChanged);
            // 
            // textEditFastCode
            // 
            resources.ApplyResources(this.textEditFastCode, "textEditFastCode");
            this.textEditFastCode.DisableValidationOnLostFocus = false;
            this.textEditFastCode.Name = "textEditFastCode";
            this.textEditFastCode.Properties.AllowNegativNumber = false;
            this.textEditFastCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditFastCode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditFastCode.Properties.Appearance.BackColor")));
            this.textEditFastCode.Properties.Appearance.Options.UseBackColor = true;
            this.textEditFastCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditFastCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditFastCode.Properties.Mask.EditMask = resources.GetString("textEditFastCode.Properties.Mask.EditMask");
            this.textEditFastCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFastCode.Properties.Mask.MaskType")));
            this.textEditFastCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditFastCode.Properties.Mask.ShowPlaceHolders")));
            this.textEditFastCode.Properties.MaxLength = 8;
            this.textEditFastCode.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditFastCode.StyleController = this.layoutControl1;
            // 
            // completionModifierSchema
            // 
            this.completionModifierSchema.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionModifierSchema, "completionModifierSchema");
            this.completionModifierSchema.Name = "completionModifierSchema";
            this.completionModifierSchema.Properties.AddIfNotExists = false;
            this.completionModifierSchema.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionModifierSchema.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionModifierSchema.Properties.Buttons1"))), resources.GetString("completionModifierSchema.Properties.Buttons2"), ((int)(resources.GetObject("completionModifierSchema.Properties.Buttons3"))), ((bool)(resources.GetObject("completionModifierSchema.Properties.Buttons4"))), ((bool)(resources.GetObject("completionModifierSchema.Properties.Buttons5"))), ((bool)(resources.GetObject("completionModifierSchema.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionModifierSchema.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionModifierSchema.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionModifierSchema.Properties.Buttons9"), resources.GetObject("completionModifierSchema.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionModifierSchema.Properties.Buttons11"))), ((bool)(resources.GetObject("completionModifierSchema.Properties.Buttons12")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionModifierSchema.Properties.Buttons13"))))});
            this.completionModifierSchema.Properties.CurrentObject = null;
            this.completionModifierSchema.Properties.DataModel = null;
            this.completionModifierSchema.Properties.DropDownRows = 13;
            this.completionModifierSchema.Properties.ExactNameDeletedITemsShow = true;
            this.completionModifierSchema.Properties.FirstColumnWidth = 20;
            this.completionModifierSchema.Properties.HotTrackItems = false;
            this.completionModifierSchema.Properties.NullText = resources.GetString("completionModifierSchema.Properties.NullText");
            this.completionModifierSchema.Properties.ShowAddButton = true;
            this.completionModifierSchema.Properties.ShowClearButton = true;
            this.completionModifierSchema.Properties.ShowEditButton = true;
            this.completionModifierSchema.Properties.ShowHeader = false;
            this.completionModifierSchema.Properties.SortData = true;
            this.completionModifierSchema.StyleController = this.layoutControl1;
            this.completionModifierSchema.EntityEdited += new System.EventHandler<Brarovo.UI.Common.BrarovoCompletion.EntityCreatedOrUpdatedEventArgs>(this.completionModifierSchema_EntityEdited);
            this.completionModifierSchema.EditValueChanged += new System.EventHandler(this.completionModifierScheme_EditValueChanged);
            this.completionModifierSchema.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.completionModifierScheme_EditValueChanging);
            // 
            // checkIsNotInStoreMovement
            // 
            resources.ApplyResources(this.checkIsNotInStoreMovement, "checkIsNotInStoreMovement");
            this.checkIsNotInStoreMovement.Name = "checkIsNotInStoreMovement";
            this.checkIsNotInStoreMovement.Properties.Caption = resources.GetString("checkIsNotInStoreMovement.Properties.Caption");
            this.checkIsNotInStoreMovement.StyleController = this.layoutControl1;
            // 
            // brarovoCompletionOuterEconomicActivityNomenclatureCode
            // 
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoCompletionOuterEconomicActivityNomenclatureCode, "brarovoCompletionOuterEconomicActivityNomenclatureCode");
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Name = "brarovoCompletionOuterEconomicActivityNomenclatureCode";
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.AddIfNotExists = false;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons1"))), resources.GetString("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons9"), resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.Buttons12"))))});
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.CurrentObject = null;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.DataModel = null;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.DropDownRows = 13;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.HotTrackItems = false;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.NullText = resources.GetString("brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.NullText");
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.PopupSizeable = false;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.ShowAddButton = false;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.ShowClearButton = true;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.ShowEditButton = false;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.ShowFooter = false;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.SortData = true;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.StyleController = this.layoutControl1;
            this.brarovoCompletionOuterEconomicActivityNomenclatureCode.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.brarovoCompletionOuterEconomicActivityNomenclatureCode_CustomDisplayText);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup1.AppearanceGroup.BackColor")));
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -25);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(454, 383);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItemFastCode,
            this.layoutControlItem12,
            this.layoutControlGroup5,
            this.layoutControlItem11,
            this.layoutControlItemcheckCookWithMainDish,
            this.layoutControlItemModifierScheme,
            this.layoutControlItemCheckIsNotInStoreMovement,
            this.layoutControlItemOuterEconomicActivityNomenclatureCode,
            this.layoutControlItemUzFiscalCode});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.AlignControlsWithHiddenText = true;
            this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(454, 383);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditName;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.comboBoxType;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comboBoxBuhCategory;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.popupContainerEditGroup;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkGenerateNomenclatureCode;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(452, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(167, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditNomenclatureCode;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkGenerateFastCode;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(452, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(167, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItemFastCode
            // 
            this.layoutControlItemFastCode.Control = this.textEditFastCode;
            this.layoutControlItemFastCode.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItemFastCode.Name = "layoutControlItemFastCode";
            this.layoutControlItemFastCode.Size = new System.Drawing.Size(452, 24);
            resources.ApplyResources(this.layoutControlItemFastCode, "layoutControlItemFastCode");
            this.layoutControlItemFastCode.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkUseDefaultCookingTime;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(452, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(167, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 261);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(452, 26);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblCookingTimeCommon;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 7, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(173, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtCookingTimeNormal;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(173, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(35, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtCookingTimePeak;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Location = new System.Drawing.Point(311, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(139, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(35, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.comboBoxCookingPlace;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 287);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemcheckCookWithMainDish
            // 
            this.layoutControlItemcheckCookWithMainDish.Control = this.checkCookWithMainDish;
            resources.ApplyResources(this.layoutControlItemcheckCookWithMainDish, "layoutControlItemcheckCookWithMainDish");
            this.layoutControlItemcheckCookWithMainDish.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItemcheckCookWithMainDish.Name = "layoutControlItemcheckCookWithMainDish";
            this.layoutControlItemcheckCookWithMainDish.Size = new System.Drawing.Size(452, 23);
            this.layoutControlItemcheckCookWithMainDish.TextSize = new System.Drawing.Size(167, 0);
            this.layoutControlItemcheckCookWithMainDish.TextVisible = false;
            // 
            // layoutControlItemModifierScheme
            // 
            this.layoutControlItemModifierScheme.Control = this.completionModifierSchema;
            resources.ApplyResources(this.layoutControlItemModifierScheme, "layoutControlItemModifierScheme");
            this.layoutControlItemModifierScheme.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItemModifierScheme.Name = "layoutControlItemModifierScheme";
            this.layoutControlItemModifierScheme.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItemModifierScheme.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemCheckIsNotInStoreMovement
            // 
            this.layoutControlItemCheckIsNotInStoreMovement.Control = this.checkIsNotInStoreMovement;
            this.layoutControlItemCheckIsNotInStoreMovement.Location = new System.Drawing.Point(0, 358);
            this.layoutControlItemCheckIsNotInStoreMovement.Name = "layoutControlItemCheckIsNotInStoreMovement";
            this.layoutControlItemCheckIsNotInStoreMovement.Size = new System.Drawing.Size(452, 23);
            this.layoutControlItemCheckIsNotInStoreMovement.TextSize = new System.Drawing.Size(167, 0);
            this.layoutControlItemCheckIsNotInStoreMovement.TextVisible = false;
            this.layoutControlItemCheckIsNotInStoreMovement.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemOuterEconomicActivityNomenclatureCode
            // 
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.Control = this.brarovoCompletionOuterEconomicActivityNomenclatureCode;
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.Name = "layoutControlItemOuterEconomicActivityNomenclatureCode";
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.Size = new System.Drawing.Size(452, 24);
            resources.ApplyResources(this.layoutControlItemOuterEconomicActivityNomenclatureCode, "layoutControlItemOuterEconomicActivityNomenclatureCode");
            this.layoutControlItemOuterEconomicActivityNomenclatureCode.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemUzFiscalCode
            // 
            this.layoutControlItemUzFiscalCode.Control = this.brarovoTextEditUzFiscalCode;
            this.layoutControlItemUzFiscalCode.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItemUzFiscalCode.Name = "layoutControlItemUzFiscalCode";
            this.layoutControlItemUzFiscalCode.Size = new System.Drawing.Size(452, 24);
            resources.ApplyResources(this.layoutControlItemUzFiscalCode, "layoutControlItemUzFiscalCode");
            this.layoutControlItemUzFiscalCode.TextSize = new System.Drawing.Size(167, 13);
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelTop.Appearance.BackColor")));
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.Controls.Add(this.groupControlMainMenu);
            this.panelTop.Controls.Add(this.layoutControl1);
            this.panelTop.Controls.Add(this.popupContainerControlGroups);
            this.panelTop.Controls.Add(this.labelName);
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Name = "panelTop";
            // 
            // groupControlMainMenu
            // 
            this.groupControlMainMenu.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlMainMenu.Appearance.BackColor")));
            this.groupControlMainMenu.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControlMainMenu.Appearance.BackColor2")));
            this.groupControlMainMenu.Appearance.Options.UseBackColor = true;
            this.groupControlMainMenu.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlMainMenu.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlMainMenu.Controls.Add(this.checkCanSetOpenPrice);
            this.groupControlMainMenu.Controls.Add(this.labelPriceFromOrder);
            this.groupControlMainMenu.Controls.Add(this.textEditPriceFromOrder);
            this.groupControlMainMenu.Controls.Add(this.labelMainUnit);
            this.groupControlMainMenu.Controls.Add(this.treeListPointofSale);
            this.groupControlMainMenu.Controls.Add(this.labelPrice);
            this.groupControlMainMenu.Controls.Add(this.textEditPrice);
            resources.ApplyResources(this.groupControlMainMenu, "groupControlMainMenu");
            this.groupControlMainMenu.Name = "groupControlMainMenu";
            // 
            // checkCanSetOpenPrice
            // 
            resources.ApplyResources(this.checkCanSetOpenPrice, "checkCanSetOpenPrice");
            this.checkCanSetOpenPrice.Name = "checkCanSetOpenPrice";
            this.checkCanSetOpenPrice.Properties.Caption = resources.GetString("checkCanSetOpenPrice.Properties.Caption");
            this.checkCanSetOpenPrice.CheckedChanged += new System.EventHandler(this.checkCanSetOpenPrice_CheckedChanged);
            // 
            // labelPriceFromOrder
            // 
            resources.ApplyResources(this.labelPriceFromOrder, "labelPriceFromOrder");
            this.labelPriceFromOrder.Name = "labelPriceFromOrder";
            // 
            // textEditPriceFromOrder
            // 
            this.textEditPriceFromOrder.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditPriceFromOrder, "textEditPriceFromOrder");
            this.textEditPriceFromOrder.Name = "textEditPriceFromOrder";
            this.textEditPriceFromOrder.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditPriceFromOrder.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPriceFromOrder.Properties.Appearance.BackColor")));
            this.textEditPriceFromOrder.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPriceFromOrder.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPriceFromOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPriceFromOrder.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditPriceFromOrder.Properties.DisplayFormat.FormatString = "n2";
            this.textEditPriceFromOrder.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPriceFromOrder.Properties.EditFormat.FormatString = "n2";
            this.textEditPriceFromOrder.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPriceFromOrder.Properties.ErrorCaption = resources.GetString("textEditPriceFromOrder.Properties.ErrorCaption");
            this.textEditPriceFromOrder.Properties.ErrorMessage = resources.GetString("textEditPriceFromOrder.Properties.ErrorMessage");
            this.textEditPriceFromOrder.Properties.Mask.EditMask = resources.GetString("textEditPriceFromOrder.Properties.Mask.EditMask");
            this.textEditPriceFromOrder.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPriceFromOrder.Properties.Mask.MaskType")));
            this.textEditPriceFromOrder.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPriceFromOrder.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditPriceFromOrder.Properties.MaxDecimalValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.textEditPriceFromOrder.Properties.MaxLength = 13;
            this.textEditPriceFromOrder.Properties.ReadOnly = true;
            // 
            // labelMainUnit
            // 
            resources.ApplyResources(this.labelMainUnit, "labelMainUnit");
            this.labelMainUnit.Name = "labelMainUnit";
            // 
            // treeListPointofSale
            // 
            resources.ApplyResources(this.treeListPointofSale, "treeListPointofSale");
            this.treeListPointofSale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeListPointofSale.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.columPointOfSale,
            this.columCookingPlace});
            styleFormatCondition1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Column = this.columPointOfSale;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Все места продаж";
            this.treeListPointofSale.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition1});
            this.treeListPointofSale.ImageIndexFieldName = "InMenu";
            this.treeListPointofSale.KeyFieldName = "Id";
            this.treeListPointofSale.Name = "treeListPointofSale";
            this.treeListPointofSale.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListPointofSale.OptionsMenu.EnableColumnMenu = false;
            this.treeListPointofSale.OptionsMenu.EnableFooterMenu = false;
            this.treeListPointofSale.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListPointofSale.OptionsView.ShowIndicator = false;
            this.treeListPointofSale.OptionsView.ShowRoot = false;
            this.treeListPointofSale.ParentFieldName = "ParentId";
            this.treeListPointofSale.SelectImageList = this.imageChceckMarks;
            this.treeListPointofSale.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListPointofSale_CustomDrawNodeCell);
            this.treeListPointofSale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListPointofSale_MouseDown);
            // 
            // columCookingPlace
            // 
            resources.ApplyResources(this.columCookingPlace, "columCookingPlace");
            this.columCookingPlace.FieldName = "CookingPlace";
            this.columCookingPlace.Name = "columCookingPlace";
            this.columCookingPlace.OptionsColumn.AllowEdit = false;
            this.columCookingPlace.OptionsColumn.AllowMove = false;
            this.columCookingPlace.OptionsColumn.AllowSort = false;
            // 
            // labelPrice
            // 
            resources.ApplyResources(this.labelPrice, "labelPrice");
            this.labelPrice.Name = "labelPrice";
            // 
            // textEditPrice
            // 
            this.textEditPrice.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditPrice, "textEditPrice");
            this.textEditPrice.Name = "textEditPrice";
            this.textEditPrice.Properties.AllowNegativNumber = false;
            this.textEditPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditPrice.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPrice.Properties.Appearance.BackColor")));
            this.textEditPrice.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPrice.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditPrice.Properties.DisplayFormat.FormatString = "n2";
            this.textEditPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrice.Properties.EditFormat.FormatString = "n2";
            this.textEditPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrice.Properties.Mask.EditMask = resources.GetString("textEditPrice.Properties.Mask.EditMask");
            this.textEditPrice.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPrice.Properties.Mask.MaskType")));
            this.textEditPrice.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPrice.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditPrice.Properties.MaxDecimalValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.textEditPrice.Properties.MaxLength = 13;
            this.textEditPrice.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditPrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditPrice_EditValueChanging);
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelBottom.Appearance.BackColor")));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Controls.Add(this.modifiersEditorControl);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // modifiersEditorControl
            // 
            resources.ApplyResources(this.modifiersEditorControl, "modifiersEditorControl");
            this.modifiersEditorControl.IsEditableMaxMinColumnsInSplittableModifier = false;
            this.modifiersEditorControl.Name = "modifiersEditorControl";
            // 
            // ProductEditorMain
            // 
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            resources.ApplyResources(this, "$this");
            this.Name = "ProductEditorMain";
            this.Load += new System.EventHandler(this.ProductEditorMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCookWithMainDish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditUzFiscalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCookingTimePeak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCookingTimeNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBuhCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlGroups)).EndInit();
            this.popupContainerControlGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkUseDefaultCookingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGenerateNomenclatureCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCookingPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNomenclatureCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGenerateFastCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFastCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionModifierSchema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsNotInStoreMovement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFastCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcheckCookWithMainDish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModifierScheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckIsNotInStoreMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOuterEconomicActivityNomenclatureCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUzFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMainMenu)).EndInit();
            this.groupControlMainMenu.ResumeLayout(false);
            this.groupControlMainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanSetOpenPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPriceFromOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPointofSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TreeListColumn columPointOfSale;
        private TreeListColumn columCookingPlace;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider infoProvider;
        internal BrarovoTextEdit textEditName;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        public BrarovoTextEdit textEditNomenclatureCode;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        public CheckEdit checkGenerateFastCode;
        public BrarovoTextEdit textEditFastCode;
        private LayoutControlItem layoutControlItemFastCode;
        private LayoutControlItem layoutControlItem11;
        private ComboBoxEdit comboBoxCookingPlace;
        public CheckEdit checkCookWithMainDish;
        private LayoutControlItem layoutControlItemcheckCookWithMainDish;
        public CheckEdit checkUseDefaultCookingTime;
        public CheckEdit checkGenerateNomenclatureCode;
        private PopupContainerControl popupContainerControlGroups;
        private PopupContainerEdit popupContainerEditGroup;
        private LayoutControlItem layoutControlItem12;
        private CheckEdit checkIsNotInStoreMovement;
        private LayoutControlItem layoutControlItemCheckIsNotInStoreMovement;
        private TimeEdit txtCookingTimePeak;
        private TimeEdit txtCookingTimeNormal;
        private LabelControl lblCookingTimeCommon;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private ComboBoxEdit comboBoxType;
        private ComboBoxEdit comboBoxBuhCategory;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private NomenclatureGroupsChooser nomenclatureGroupsChooser;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private GroupControl groupControlMainMenu;
        private CheckEdit checkCanSetOpenPrice;
        private LabelControl labelPriceFromOrder;
        private BrarovoTextEdit textEditPriceFromOrder;
        private LabelControl labelMainUnit;
        private TreeList treeListPointofSale;
        private LabelControl labelPrice;
        private BrarovoTextEdit textEditPrice;
        private LabelControl labelName;
        private PanelControl panelTop;
        private PanelControl panelBottom;
        private ModifiersEditorControl modifiersEditorControl;
        public BrarovoTextEdit brarovoTextEditUzFiscalCode;
        private LayoutControlItem layoutControlItemUzFiscalCode;
        private BrarovoCompletion completionModifierSchema;
        private LayoutControlItem layoutControlItemModifierScheme;
        private ImageList imageChceckMarks;
        private Brarovo.UI.Common.BrarovoCompletion brarovoCompletionOuterEconomicActivityNomenclatureCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOuterEconomicActivityNomenclatureCode;
    }
}
