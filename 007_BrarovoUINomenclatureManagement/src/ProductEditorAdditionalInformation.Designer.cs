namespace Brarovo.UI.NomenclatureManagement
{
    using CompletionDataModel = Brarovo.UI.Common.Controls.Completion.ICompletionDataModel;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Accessibility;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Utils;
    using DevExpress.XtraTab;
    using Brarovo.UI.Common;
    using Brarovo.Framework.UI.Common;
    using Brarovo.Data;
    using Brarovo.Framework.Security;
    using Brarovo.UI.Common.Controls.Completion;
    using Brarovo.UI.Common.Controls.View;
    using Brarovo.UI.Common.Controls.View.DataModel;
    using Brarovo.UI.Common.GuiLocalization;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.Common.Helpers.Print;
    using Brarovo.UI.Common.IconProviders;
    using Brarovo.UI.Common.Permissions;
    using Brarovo.UI.Common.Views.Toolbar;
    using Brarovo.UI.NomenclatureManagement.Markup;

    partial class ProductEditorAdditionalInformation
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorAdditionalInformation));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupMenuInformation = new DevExpress.XtraEditors.GroupControl();
            this.labelForeignLanguageDescription = new DevExpress.XtraEditors.LabelControl();
            this.memoEditForeignLanguageDescription = new DevExpress.XtraEditors.MemoEdit();
            this.textEditForeignLanguageName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelForeignLanguageName = new DevExpress.XtraEditors.LabelControl();
            this.textEditFullName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelFullName = new DevExpress.XtraEditors.LabelControl();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditCourse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grcKitchen = new DevExpress.XtraEditors.GroupControl();
            this.textEditKitchenName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelKitchenName = new DevExpress.XtraEditors.LabelControl();
            this.groupControlPrice = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelMUnitName = new DevExpress.XtraEditors.LabelControl();
            this.textEditLCP = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelLCP = new DevExpress.XtraEditors.LabelControl();
            this.textEditSACP = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelSACP = new DevExpress.XtraEditors.LabelControl();
            this.labelMUnitPrefix = new DevExpress.XtraEditors.LabelControl();
            this.labelInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditEstimatedCostPrice = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelEstimatedPrice = new DevExpress.XtraEditors.LabelControl();
            this.groupControlProductCategory = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditProductCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.groupControlNds = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditTax = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlNDS = new DevExpress.XtraEditors.LabelControl();
            this.groupControlAI = new DevExpress.XtraEditors.GroupControl();
            this.checkEditAmountIndependentOfParentAmount = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPrintOnAdd = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFlyerProgram = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPrintOnCheque = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPrintOnPrecheque = new DevExpress.XtraEditors.CheckEdit();
            this.informationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupExpirationDate = new DevExpress.XtraEditors.GroupControl();
            this.labelControlExpirationTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExpirationDate = new DevExpress.XtraEditors.LabelControl();
            this.timeEditExpirationTimeInterval = new DevExpress.XtraEditors.TextEdit();
            this.timeEditExpirationDateInterval = new DevExpress.XtraEditors.TextEdit();
            this.labelControlExpiration = new DevExpress.XtraEditors.LabelControl();
            this.tabPageControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlCourse = new DevExpress.XtraEditors.GroupControl();
            this.groupControlItemCategory = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxItemCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlTransferType = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxTransferType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlAllergenGroups = new DevExpress.XtraEditors.GroupControl();
            this.allergenGroupsEdit = new AllergenGroupsEdit();
            this.groupControlBuyFromCashdesk = new DevExpress.XtraEditors.GroupControl();
            this.completionSupplier = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelControlInvoiceSupplier = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCanBuyFromCashdesk = new DevExpress.XtraEditors.CheckEdit();
            this.grcColor = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.brarovoFrontImageControl = new Brarovo.UI.Common.BrarovoImageControl();
            this.colorEditFront = new DevExpress.XtraEditors.ColorEdit();
            this.colorEditBack = new DevExpress.XtraEditors.ColorEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFrontTextColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFontBackgroundColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemFrontImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAllergenGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlTransferType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCourse = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageMarkup = new DevExpress.XtraTab.XtraTabPage();
            this.productMarkupSettingsControl = new Brarovo.UI.NomenclatureManagement.Markup.ProductMarkupSettingsControl();
            this.tabPageLossPercent = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.brarovoTextEditHotLoss = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.brarovoTextEditColdLoss = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemColdLoss = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHotLoss = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabStoreLevels = new DevExpress.XtraTab.XtraTabPage();
            this.storeLevelsSettingsControl = new Brarovo.UI.NomenclatureManagement.Markup.StoreLevelsSettingsControl();
            this.tabPageAlcoholClass = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanelAlcoholDeclaration = new System.Windows.Forms.TableLayoutPanel();
            this.labelSourceNature = new DevExpress.XtraEditors.LabelControl();
            this.rcAlcoholClass = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelAlcoholClass = new DevExpress.XtraEditors.LabelControl();
            this.completionSourceNature = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelControlContainer = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditContainers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelProducer = new DevExpress.XtraEditors.LabelControl();
            this.producersEditor = new Brarovo.UI.NomenclatureManagement.ProducersEditor.ProducersEditor();
            this.checkEditPercentageOfAlcohol = new DevExpress.XtraEditors.CheckEdit();
            this.brarovoTextEditPercentageOfAlcohol = new DevExpress.XtraEditors.SpinEdit();
            this.tabPageTags = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.productTagsSelectionControl = new Brarovo.UI.NomenclatureManagement.ProductTagsSelectionControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupMenuInformation)).BeginInit();
            this.groupMenuInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditForeignLanguageDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditForeignLanguageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcKitchen)).BeginInit();
            this.grcKitchen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKitchenName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPrice)).BeginInit();
            this.groupControlPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSACP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEstimatedCostPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProductCategory)).BeginInit();
            this.groupControlProductCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProductCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNds)).BeginInit();
            this.groupControlNds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAI)).BeginInit();
            this.groupControlAI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAmountIndependentOfParentAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintOnAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFlyerProgram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintOnCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintOnPrecheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.informationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExpirationDate)).BeginInit();
            this.groupExpirationDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpirationTimeInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpirationDateInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageControl)).BeginInit();
            this.tabPageControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCourse)).BeginInit();
            this.groupControlCourse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlItemCategory)).BeginInit();
            this.groupControlItemCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxItemCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTransferType)).BeginInit();
            this.groupControlTransferType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTransferType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAllergenGroups)).BeginInit();
            this.groupControlAllergenGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allergenGroupsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBuyFromCashdesk)).BeginInit();
            this.groupControlBuyFromCashdesk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCanBuyFromCashdesk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcColor)).BeginInit();
            this.grcColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFront.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrontTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFontBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrontImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllergenGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTransferType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourse)).BeginInit();
            this.tabPageMarkup.SuspendLayout();
            this.tabPageLossPercent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditHotLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditColdLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColdLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHotLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.tabStoreLevels.SuspendLayout();
            this.tabPageAlcoholClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.tableLayoutPanelAlcoholDeclaration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcAlcoholClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSourceNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditContainers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPercentageOfAlcohol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditPercentageOfAlcohol.Properties)).BeginInit();
            this.tabPageTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // groupMenuInformation
            // 
            resources.ApplyResources(this.groupMenuInformation, "groupMenuInformation");
            this.groupMenuInformation.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupMenuInformation.Appearance.BackColor")));
            this.groupMenuInformation.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupMenuInformation.Appearance.BackColor2")));
            this.groupMenuInformation.Appearance.Options.UseBackColor = true;
            this.groupMenuInformation.AppearanceCaption.Options.UseTextOptions = true;
            this.groupMenuInformation.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupMenuInformation.Controls.Add(this.labelForeignLanguageDescription);
            this.groupMenuInformation.Controls.Add(this.memoEditForeignLanguageDescription);
            this.groupMenuInformation.Controls.Add(this.textEditForeignLanguageName);
            this.groupMenuInformation.Controls.Add(this.labelForeignLanguageName);
            this.groupMenuInformation.Controls.Add(this.textEditFullName);
            this.groupMenuInformation.Controls.Add(this.memoEditDescription);
            this.groupMenuInformation.Controls.Add(this.labelFullName);
            this.groupMenuInformation.Controls.Add(this.labelDescription);
            this.groupMenuInformation.Name = "groupMenuInformation";
            this.groupMenuInformation.TabStop = true;
            // 
            // labelForeignLanguageDescription
            // 
            resources.ApplyResources(this.labelForeignLanguageDescription, "labelForeignLanguageDescription");
            this.labelForeignLanguageDescription.Name = "labelForeignLanguageDescription";
            // 
            // memoEditForeignLanguageDescription
            // 
            resources.ApplyResources(this.memoEditForeignLanguageDescription, "memoEditForeignLanguageDescription");
            this.memoEditForeignLanguageDescription.Name = "memoEditForeignLanguageDescription";
            this.memoEditForeignLanguageDescription.Properties.MaxLength = 5000;
            // 
            // textEditForeignLanguageName
            // 
            resources.ApplyResources(this.textEditForeignLanguageName, "textEditForeignLanguageName");
            this.textEditForeignLanguageName.DisableValidationOnLostFocus = false;
            this.textEditForeignLanguageName.Name = "textEditForeignLanguageName";
            this.textEditForeignLanguageName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditForeignLanguageName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditForeignLanguageName.Properties.Appearance.BackColor")));
            this.textEditForeignLanguageName.Properties.Appearance.Options.UseBackColor = true;
            // 
            // labelForeignLanguageName
            // 
            resources.ApplyResources(this.labelForeignLanguageName, "labelForeignLanguageName");
            this.labelForeignLanguageName.Name = "labelForeignLanguageName";
            // 
            // textEditFullName
            // 
            resources.ApplyResources(this.textEditFullName, "textEditFullName");
            this.textEditFullName.DisableValidationOnLostFocus = false;
            this.textEditFullName.Name = "textEditFullName";
            this.textEditFullName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditFullName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditFullName.Properties.Appearance.BackColor")));
            this.textEditFullName.Properties.Appearance.Options.UseBackColor = true;
            // 
            // memoEditDescription
            // 
            resources.ApplyResources(this.memoEditDescription, "memoEditDescription");
            this.memoEditDescription.Name = "memoEditDescription";
            this.memoEditDescription.Properties.MaxLength = 5000;
            // 
            // labelFullName
            // 
            resources.ApplyResources(this.labelFullName, "labelFullName");
            this.labelFullName.Name = "labelFullName";
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // comboBoxEditCourse
            // 
            resources.ApplyResources(this.comboBoxEditCourse, "comboBoxEditCourse");
            this.comboBoxEditCourse.Name = "comboBoxEditCourse";
            this.comboBoxEditCourse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditCourse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCourse.Properties.Buttons")))),});
            this.comboBoxEditCourse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditCourse.Properties.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // grcKitchen
            // 
            this.grcKitchen.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("grcKitchen.Appearance.BackColor")));
            this.grcKitchen.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("grcKitchen.Appearance.BackColor2")));
            this.grcKitchen.Appearance.Options.UseBackColor = true;
            this.grcKitchen.AppearanceCaption.Options.UseTextOptions = true;
            this.grcKitchen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grcKitchen.Controls.Add(this.textEditKitchenName);
            this.grcKitchen.Controls.Add(this.labelKitchenName);
            resources.ApplyResources(this.grcKitchen, "grcKitchen");
            this.grcKitchen.Name = "grcKitchen";
            // 
            // textEditKitchenName
            // 
            resources.ApplyResources(this.textEditKitchenName, "textEditKitchenName");
            this.textEditKitchenName.DisableValidationOnLostFocus = false;
            this.textEditKitchenName.Name = "textEditKitchenName";
            this.textEditKitchenName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditKitchenName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditKitchenName.Properties.Appearance.BackColor")));
            this.textEditKitchenName.Properties.Appearance.Options.UseBackColor = true;
            // 
            // labelKitchenName
            // 
            resources.ApplyResources(this.labelKitchenName, "labelKitchenName");
            this.labelKitchenName.Name = "labelKitchenName";
            // 
            // groupControlPrice
            // 
            resources.ApplyResources(this.groupControlPrice, "groupControlPrice");
            this.groupControlPrice.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlPrice.Appearance.BackColor")));
            this.groupControlPrice.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControlPrice.Appearance.BackColor2")));
            this.groupControlPrice.Appearance.Options.UseBackColor = true;
            this.groupControlPrice.Controls.Add(this.labelControl13);
            this.groupControlPrice.Controls.Add(this.labelMUnitName);
            this.groupControlPrice.Controls.Add(this.textEditLCP);
            this.groupControlPrice.Controls.Add(this.labelLCP);
            this.groupControlPrice.Controls.Add(this.textEditSACP);
            this.groupControlPrice.Controls.Add(this.labelSACP);
            this.groupControlPrice.Controls.Add(this.labelMUnitPrefix);
            this.groupControlPrice.Controls.Add(this.labelInfo1);
            this.groupControlPrice.Controls.Add(this.textEditEstimatedCostPrice);
            this.groupControlPrice.Controls.Add(this.labelEstimatedPrice);
            this.groupControlPrice.Name = "groupControlPrice";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl13.Appearance.ForeColor")));
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Name = "labelControl13";
            // 
            // labelMUnitName
            // 
            this.labelMUnitName.Appearance.Options.UseTextOptions = true;
            this.labelMUnitName.Appearance.TextOptions.Trimming = Trimming.EllipsisWord;
            this.labelMUnitName.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            resources.ApplyResources(this.labelMUnitName, "labelMUnitName");
            this.labelMUnitName.Name = "labelMUnitName";
            // 
            // textEditLCP
            // 
            this.textEditLCP.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditLCP, "textEditLCP");
            this.textEditLCP.Name = "textEditLCP";
            this.textEditLCP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditLCP.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLCP.Properties.Appearance.BackColor")));
            this.textEditLCP.Properties.Appearance.Options.UseBackColor = true;
            this.textEditLCP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditLCP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditLCP.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLCP.Properties.AppearanceReadOnly.BackColor")));
            this.textEditLCP.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("textEditLCP.Properties.AppearanceReadOnly.BackColor2")));
            this.textEditLCP.Properties.AppearanceReadOnly.BorderColor = ((System.Drawing.Color)(resources.GetObject("textEditLCP.Properties.AppearanceReadOnly.BorderColor")));
            this.textEditLCP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditLCP.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.textEditLCP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditLCP.Properties.Mask.EditMask = resources.GetString("textEditLCP.Properties.Mask.EditMask");
            this.textEditLCP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditLCP.Properties.Mask.MaskType")));
            this.textEditLCP.Properties.MaxLength = 10;
            this.textEditLCP.Properties.ReadOnly = true;
            this.textEditLCP.TabStop = false;
            // 
            // labelLCP
            // 
            resources.ApplyResources(this.labelLCP, "labelLCP");
            this.labelLCP.Name = "labelLCP";
            // 
            // textEditSACP
            // 
            this.textEditSACP.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditSACP, "textEditSACP");
            this.textEditSACP.Name = "textEditSACP";
            this.textEditSACP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditSACP.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditSACP.Properties.Appearance.BackColor")));
            this.textEditSACP.Properties.Appearance.Options.UseBackColor = true;
            this.textEditSACP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSACP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditSACP.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditSACP.Properties.AppearanceReadOnly.BackColor")));
            this.textEditSACP.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("textEditSACP.Properties.AppearanceReadOnly.BackColor2")));
            this.textEditSACP.Properties.AppearanceReadOnly.BorderColor = ((System.Drawing.Color)(resources.GetObject("textEditSACP.Properties.AppearanceReadOnly.BorderColor")));
            this.textEditSACP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditSACP.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.textEditSACP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditSACP.Properties.Mask.EditMask = resources.GetString("textEditSACP.Properties.Mask.EditMask");
            this.textEditSACP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSACP.Properties.Mask.MaskType")));
            this.textEditSACP.Properties.MaxLength = 10;
            this.textEditSACP.Properties.ReadOnly = true;
            this.textEditSACP.TabStop = false;
            // 
            // labelSACP
            // 
            resources.ApplyResources(this.labelSACP, "labelSACP");
            this.labelSACP.Name = "labelSACP";
            // 
            // labelMUnitPrefix
            // 
            resources.ApplyResources(this.labelMUnitPrefix, "labelMUnitPrefix");
            this.labelMUnitPrefix.Name = "labelMUnitPrefix";
            // 
            // labelInfo1
            // 
            resources.ApplyResources(this.labelInfo1, "labelInfo1");
            this.labelInfo1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelInfo1.Appearance.ForeColor")));
            this.labelInfo1.Appearance.Options.UseForeColor = true;
            this.labelInfo1.Name = "labelInfo1";
            // 
            // textEditEstimatedCostPrice
            // 
            this.textEditEstimatedCostPrice.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditEstimatedCostPrice, "textEditEstimatedCostPrice");
            this.textEditEstimatedCostPrice.Name = "textEditEstimatedCostPrice";
            this.textEditEstimatedCostPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditEstimatedCostPrice.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEstimatedCostPrice.Properties.Appearance.BackColor")));
            this.textEditEstimatedCostPrice.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEstimatedCostPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditEstimatedCostPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditEstimatedCostPrice.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditEstimatedCostPrice.Properties.DisplayFormat.FormatString = "n2";
            this.textEditEstimatedCostPrice.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.textEditEstimatedCostPrice.Properties.Mask.EditMask = resources.GetString("textEditEstimatedCostPrice.Properties.Mask.EditMask");
            this.textEditEstimatedCostPrice.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditEstimatedCostPrice.Properties.Mask.MaskType")));
            this.textEditEstimatedCostPrice.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditEstimatedCostPrice.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditEstimatedCostPrice.Properties.MaxDecimalValue = new decimal(new int[] {
            -1486618625,
            232830643,
            0,
            589824});
            this.textEditEstimatedCostPrice.Properties.MaxLength = 10;
            this.textEditEstimatedCostPrice.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditEstimatedCostPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_KeyPress);
            // 
            // labelEstimatedPrice
            // 
            resources.ApplyResources(this.labelEstimatedPrice, "labelEstimatedPrice");
            this.labelEstimatedPrice.Name = "labelEstimatedPrice";
            // 
            // groupControlProductCategory
            // 
            resources.ApplyResources(this.groupControlProductCategory, "groupControlProductCategory");
            this.groupControlProductCategory.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlProductCategory.Appearance.BackColor")));
            this.groupControlProductCategory.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControlProductCategory.Appearance.BackColor2")));
            this.groupControlProductCategory.Appearance.Options.UseBackColor = true;
            this.groupControlProductCategory.Controls.Add(this.comboBoxEditProductCategory);
            this.groupControlProductCategory.Controls.Add(this.labelCategory);
            this.groupControlProductCategory.Name = "groupControlProductCategory";
            // 
            // comboBoxEditProductCategory
            // 
            resources.ApplyResources(this.comboBoxEditProductCategory, "comboBoxEditProductCategory");
            this.comboBoxEditProductCategory.Name = "comboBoxEditProductCategory";
            this.comboBoxEditProductCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditProductCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditProductCategory.Properties.Buttons")))),});
            this.comboBoxEditProductCategory.Properties.Sorted = true;
            this.comboBoxEditProductCategory.TextChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // labelCategory
            // 
            resources.ApplyResources(this.labelCategory, "labelCategory");
            this.labelCategory.Name = "labelCategory";
            // 
            // groupControlNds
            // 
            resources.ApplyResources(this.groupControlNds, "groupControlNds");
            this.groupControlNds.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlNds.Appearance.BackColor")));
            this.groupControlNds.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControlNds.Appearance.BackColor2")));
            this.groupControlNds.Appearance.Options.UseBackColor = true;
            this.groupControlNds.Controls.Add(this.comboBoxEditTax);
            this.groupControlNds.Controls.Add(this.labelControlNDS);
            this.groupControlNds.Name = "groupControlNds";
            // 
            // comboBoxEditTax
            // 
            resources.ApplyResources(this.comboBoxEditTax, "comboBoxEditTax");
            this.comboBoxEditTax.Name = "comboBoxEditTax";
            this.comboBoxEditTax.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTax.Properties.Buttons")))),});
            this.comboBoxEditTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditTax.Properties.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // labelControlNDS
            // 
            resources.ApplyResources(this.labelControlNDS, "labelControlNDS");
            this.labelControlNDS.Name = "labelControlNDS";
            // 
            // groupControlAI
            // 
            resources.ApplyResources(this.groupControlAI, "groupControlAI");
            this.groupControlAI.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlAI.Appearance.BackColor")));
            this.groupControlAI.Appearance.Options.UseBackColor = true;
            this.groupControlAI.Controls.Add(this.checkEditAmountIndependentOfParentAmount);
            this.groupControlAI.Controls.Add(this.checkEditPrintOnAdd);
            this.groupControlAI.Controls.Add(this.checkEditFlyerProgram);
            this.groupControlAI.Controls.Add(this.checkEditPrintOnCheque);
            this.groupControlAI.Controls.Add(this.checkEditPrintOnPrecheque);
            this.groupControlAI.Name = "groupControlAI";
            // 
            // checkEditAmountIndependentOfParentAmount
            // 
            this.checkEditAmountIndependentOfParentAmount.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditAmountIndependentOfParentAmount, "checkEditAmountIndependentOfParentAmount");
            this.checkEditAmountIndependentOfParentAmount.Name = "checkEditAmountIndependentOfParentAmount";
            this.checkEditAmountIndependentOfParentAmount.Properties.Caption = resources.GetString("checkEditAmountIndependentOfParentAmount.Properties.Caption");
            this.checkEditAmountIndependentOfParentAmount.CheckedChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // checkEditPrintOnAdd
            // 
            this.checkEditPrintOnAdd.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditPrintOnAdd, "checkEditPrintOnAdd");
            this.checkEditPrintOnAdd.Name = "checkEditPrintOnAdd";
            this.checkEditPrintOnAdd.Properties.Caption = resources.GetString("checkEditPrintOnAdd.Properties.Caption");
            this.checkEditPrintOnAdd.CheckedChanged += new System.EventHandler(this.checkEditPrintOnAdd_CheckedChanged);
            // 
            // checkEditFlyerProgram
            // 
            resources.ApplyResources(this.checkEditFlyerProgram, "checkEditFlyerProgram");
            this.checkEditFlyerProgram.Name = "checkEditFlyerProgram";
            this.checkEditFlyerProgram.Properties.Caption = resources.GetString("checkEditFlyerProgram.Properties.Caption");
            this.checkEditFlyerProgram.Properties.ReadOnly = true;
            // 
            // checkEditPrintOnCheque
            // 
            this.checkEditPrintOnCheque.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditPrintOnCheque, "checkEditPrintOnCheque");
            this.checkEditPrintOnCheque.Name = "checkEditPrintOnCheque";
            this.checkEditPrintOnCheque.Properties.Caption = resources.GetString("checkEditPrintOnCheque.Properties.Caption");
            this.checkEditPrintOnCheque.CheckedChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // checkEditPrintOnPrecheque
            // 
            this.checkEditPrintOnPrecheque.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditPrintOnPrecheque, "checkEditPrintOnPrecheque");
            this.checkEditPrintOnPrecheque.Name = "checkEditPrintOnPrecheque";
            this.checkEditPrintOnPrecheque.Properties.Caption = resources.GetString("checkEditPrintOnPrecheque.Properties.Caption");
            this.checkEditPrintOnPrecheque.CheckedChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // informationProvider
            // 
            this.informationProvider.ContainerControl = this;
            // 
            // groupExpirationDate
            // 
            resources.ApplyResources(this.groupExpirationDate, "groupExpirationDate");
            this.groupExpirationDate.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupExpirationDate.Appearance.BackColor")));
            this.groupExpirationDate.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupExpirationDate.Appearance.BackColor2")));
            this.groupExpirationDate.Appearance.Options.UseBackColor = true;
            this.groupExpirationDate.Controls.Add(this.labelControlExpirationTime);
            this.groupExpirationDate.Controls.Add(this.labelControlExpirationDate);
            this.groupExpirationDate.Controls.Add(this.timeEditExpirationTimeInterval);
            this.groupExpirationDate.Controls.Add(this.timeEditExpirationDateInterval);
            this.groupExpirationDate.Controls.Add(this.labelControlExpiration);
            this.groupExpirationDate.Name = "groupExpirationDate";
            // 
            // labelControlExpirationTime
            // 
            resources.ApplyResources(this.labelControlExpirationTime, "labelControlExpirationTime");
            this.labelControlExpirationTime.Name = "labelControlExpirationTime";
            // 
            // labelControlExpirationDate
            // 
            resources.ApplyResources(this.labelControlExpirationDate, "labelControlExpirationDate");
            this.labelControlExpirationDate.Name = "labelControlExpirationDate";
            // 
            // timeEditExpirationTimeInterval
            // 
            resources.ApplyResources(this.timeEditExpirationTimeInterval, "timeEditExpirationTimeInterval");
            this.timeEditExpirationTimeInterval.Name = "timeEditExpirationTimeInterval";
            this.timeEditExpirationTimeInterval.Properties.Mask.EditMask = resources.GetString("timeEditExpirationTimeInterval.Properties.Mask.EditMask");
            this.timeEditExpirationTimeInterval.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("timeEditExpirationTimeInterval.Properties.Mask.MaskType")));
            this.timeEditExpirationTimeInterval.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeEditExpirationTimeInterval.Properties.Mask.UseMaskAsDisplayFormat")));
            this.timeEditExpirationTimeInterval.Properties.NullValuePrompt = resources.GetString("timeEditExpirationTimeInterval.Properties.NullValuePrompt");
            this.timeEditExpirationTimeInterval.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("timeEditExpirationTimeInterval.Properties.NullValuePromptShowForEmptyValue")));
            this.timeEditExpirationTimeInterval.Properties.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // timeEditExpirationDateInterval
            // 
            resources.ApplyResources(this.timeEditExpirationDateInterval, "timeEditExpirationDateInterval");
            this.timeEditExpirationDateInterval.Name = "timeEditExpirationDateInterval";
            this.timeEditExpirationDateInterval.Properties.Mask.EditMask = resources.GetString("timeEditExpirationDateInterval.Properties.Mask.EditMask");
            this.timeEditExpirationDateInterval.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("timeEditExpirationDateInterval.Properties.Mask.MaskType")));
            this.timeEditExpirationDateInterval.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeEditExpirationDateInterval.Properties.Mask.UseMaskAsDisplayFormat")));
            this.timeEditExpirationDateInterval.Properties.NullValuePrompt = resources.GetString("timeEditExpirationDateInterval.Properties.NullValuePrompt");
            this.timeEditExpirationDateInterval.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("timeEditExpirationDateInterval.Properties.NullValuePromptShowForEmptyValue")));
            this.timeEditExpirationDateInterval.Properties.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // labelControlExpiration
            // 
            resources.ApplyResources(this.labelControlExpiration, "labelControlExpiration");
            this.labelControlExpiration.Name = "labelControlExpiration";
            // 
            // tabPageControl
            // 
            resources.ApplyResources(this.tabPageControl, "tabPageControl");
            this.tabPageControl.Name = "tabPageControl";
            this.tabPageControl.SelectedTabPage = this.tabPageGeneral;
            this.tabPageControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneral,
            this.tabPageMarkup,
            this.tabPageLossPercent,
            this.tabStoreLevels,
            this.tabPageAlcoholClass,
            this.tabPageTags});
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.layoutControl1);
            this.tabPageGeneral.Name = "tabPageGeneral";
            resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlCourse);
            this.layoutControl1.Controls.Add(this.groupControlItemCategory);
            this.layoutControl1.Controls.Add(this.groupControlTransferType);
            this.layoutControl1.Controls.Add(this.groupControlAllergenGroups);
            this.layoutControl1.Controls.Add(this.groupControlBuyFromCashdesk);
            this.layoutControl1.Controls.Add(this.groupMenuInformation);
            this.layoutControl1.Controls.Add(this.grcKitchen);
            this.layoutControl1.Controls.Add(this.groupControlAI);
            this.layoutControl1.Controls.Add(this.groupExpirationDate);
            this.layoutControl1.Controls.Add(this.groupControlProductCategory);
            this.layoutControl1.Controls.Add(this.groupControlNds);
            this.layoutControl1.Controls.Add(this.groupControlPrice);
            this.layoutControl1.Controls.Add(this.grcColor);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(197, 165, 351, 620);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // groupControlCourse
            // 
            this.groupControlCourse.Controls.Add(this.comboBoxEditCourse);
            resources.ApplyResources(this.groupControlCourse, "groupControlCourse");
            this.groupControlCourse.Name = "groupControlCourse";
            // 
            // groupControlItemCategory
            // 
            this.groupControlItemCategory.Controls.Add(this.comboBoxItemCategory);
            resources.ApplyResources(this.groupControlItemCategory, "groupControlItemCategory");
            this.groupControlItemCategory.Name = "groupControlItemCategory";
            // 
            // comboBoxItemCategory
            // 
            resources.ApplyResources(this.comboBoxItemCategory, "comboBoxItemCategory");
            this.comboBoxItemCategory.Name = "comboBoxItemCategory";
            this.comboBoxItemCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxItemCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxItemCategory.Properties.Buttons")))),});
            this.comboBoxItemCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxItemCategory.Properties.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // groupControlTransferType
            // 
            this.groupControlTransferType.Controls.Add(this.comboBoxTransferType);
            resources.ApplyResources(this.groupControlTransferType, "groupControlTransferType");
            this.groupControlTransferType.Name = "groupControlTransferType";
            // 
            // comboBoxTransferType
            // 
            resources.ApplyResources(this.comboBoxTransferType, "comboBoxTransferType");
            this.comboBoxTransferType.Name = "comboBoxTransferType";
            this.comboBoxTransferType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxTransferType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxTransferType.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxTransferType.Properties.Buttons1"))))});
            this.comboBoxTransferType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxTransferType.Properties.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
            this.comboBoxTransferType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBox_ButtonClick);
            // 
            // groupControlAllergenGroups
            // 
            this.groupControlAllergenGroups.Controls.Add(this.allergenGroupsEdit);
            resources.ApplyResources(this.groupControlAllergenGroups, "groupControlAllergenGroups");
            this.groupControlAllergenGroups.Name = "groupControlAllergenGroups";
            // 
            // allergenGroupsEdit
            // 
            this.allergenGroupsEdit.Indeterminate = false;
            resources.ApplyResources(this.allergenGroupsEdit, "allergenGroupsEdit");
            this.allergenGroupsEdit.Name = "allergenGroupsEdit";
            this.allergenGroupsEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("allergenGroupsEdit.Properties.Buttons")))),});
            this.allergenGroupsEdit.EditValueChanged += new System.EventHandler(this.allergenGroupsEdit_EditValueChanged);
            // 
            // groupControlBuyFromCashdesk
            // 
            resources.ApplyResources(this.groupControlBuyFromCashdesk, "groupControlBuyFromCashdesk");
            this.groupControlBuyFromCashdesk.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlBuyFromCashdesk.Appearance.BackColor")));
            this.groupControlBuyFromCashdesk.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControlBuyFromCashdesk.Appearance.BackColor2")));
            this.groupControlBuyFromCashdesk.Appearance.Options.UseBackColor = true;
            this.groupControlBuyFromCashdesk.Controls.Add(this.completionSupplier);
            this.groupControlBuyFromCashdesk.Controls.Add(this.labelControlInvoiceSupplier);
            this.groupControlBuyFromCashdesk.Controls.Add(this.checkEditCanBuyFromCashdesk);
            this.groupControlBuyFromCashdesk.Name = "groupControlBuyFromCashdesk";
            // 
            // completionSupplier
            // 
            this.completionSupplier.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionSupplier, "completionSupplier");
            this.completionSupplier.Name = "completionSupplier";
            this.completionSupplier.Properties.AddIfNotExists = false;
            this.completionSupplier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplier.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplier.Properties.Buttons1"))), resources.GetString("completionSupplier.Properties.Buttons2"), ((int)(resources.GetObject("completionSupplier.Properties.Buttons3"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons4"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons5"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionSupplier.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionSupplier.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionSupplier.Properties.Buttons9"), ((object)(resources.GetObject("completionSupplier.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionSupplier.Properties.Buttons11"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons12")))),});
            this.completionSupplier.Properties.CurrentObject = null;
            this.completionSupplier.Properties.DataModel = null;
            this.completionSupplier.Properties.DropDownRows = 13;
            this.completionSupplier.Properties.ExactNameDeletedITemsShow = true;
            this.completionSupplier.Properties.FirstColumnWidth = 20;
            this.completionSupplier.Properties.HotTrackItems = false;
            this.completionSupplier.Properties.ImmediatePopup = true;
            this.completionSupplier.Properties.NullText = resources.GetString("completionSupplier.Properties.NullText");
            this.completionSupplier.Properties.ShowAddButton = true;
            this.completionSupplier.Properties.ShowEditButton = true;
            this.completionSupplier.Properties.ShowFooter = false;
            this.completionSupplier.Properties.ShowHeader = false;
            this.completionSupplier.Properties.ShowPopupShadow = false;
            this.completionSupplier.Properties.SortData = true;
            this.completionSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionSupplier.Properties.ValidateOnEnterKey = true;
            this.completionSupplier.EditValueChanged += new System.EventHandler(this.completionSupplier_EditValueChanged);
            // 
            // labelControlInvoiceSupplier
            // 
            resources.ApplyResources(this.labelControlInvoiceSupplier, "labelControlInvoiceSupplier");
            this.labelControlInvoiceSupplier.Name = "labelControlInvoiceSupplier";
            // 
            // checkEditCanBuyFromCashdesk
            // 
            this.checkEditCanBuyFromCashdesk.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditCanBuyFromCashdesk, "checkEditCanBuyFromCashdesk");
            this.checkEditCanBuyFromCashdesk.Name = "checkEditCanBuyFromCashdesk";
            this.checkEditCanBuyFromCashdesk.Properties.Caption = resources.GetString("checkEditCanBuyFromCashdesk.Properties.Caption");
            this.checkEditCanBuyFromCashdesk.CheckedChanged += new System.EventHandler(this.checkEditCanBuyFromCashdesk_CheckedChanged);
            // 
            // grcColor
            // 
            this.grcColor.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("grcColor.Appearance.BackColor")));
            this.grcColor.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("grcColor.Appearance.BackColor2")));
            this.grcColor.Appearance.Options.UseBackColor = true;
            this.grcColor.AppearanceCaption.Options.UseTextOptions = true;
            this.grcColor.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grcColor.Controls.Add(this.layoutControl3);
            resources.ApplyResources(this.grcColor, "grcColor");
            this.grcColor.Name = "grcColor";
            // 
            // layoutControl3
            // 
            this.layoutControl3.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl3.Controls.Add(this.brarovoFrontImageControl);
            this.layoutControl3.Controls.Add(this.colorEditFront);
            this.layoutControl3.Controls.Add(this.colorEditBack);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(519, 490, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // brarovoFrontImageControl
            // 
            this.brarovoFrontImageControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoFrontImageControl.Appearance.BackColor")));
            this.brarovoFrontImageControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.brarovoFrontImageControl, "brarovoFrontImageControl");
            this.brarovoFrontImageControl.Name = "brarovoFrontImageControl";
            this.brarovoFrontImageControl.ShowDimensions = false;
            this.brarovoFrontImageControl.Changed += new System.EventHandler(this.brarovoImageControl_Changed);
            // 
            // colorEditFront
            // 
            resources.ApplyResources(this.colorEditFront, "colorEditFront");
            this.colorEditFront.Name = "colorEditFront";
            this.colorEditFront.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditFront.Properties.Buttons"))))});
            this.colorEditFront.StyleController = this.layoutControl3;
            this.colorEditFront.EditValueChanged += new System.EventHandler(this.colorEditFront_EditValueChanged);
            // 
            // colorEditBack
            // 
            resources.ApplyResources(this.colorEditBack, "colorEditBack");
            this.colorEditBack.Name = "colorEditBack";
            this.colorEditBack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditBack.Properties.Buttons"))))});
            this.colorEditBack.StyleController = this.layoutControl3;
            this.colorEditBack.EditValueChanged += new System.EventHandler(this.colorEditBack_EditValueChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup3.AppearanceGroup.BackColor")));
            this.layoutControlGroup3.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFrontTextColor,
            this.layoutControlItemFontBackgroundColor,
            this.emptySpaceItem1,
            this.layoutControlItemFrontImage,
            this.emptySpaceItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(524, 150);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItemFrontTextColor
            // 
            this.layoutControlItemFrontTextColor.Control = this.colorEditFront;
            resources.ApplyResources(this.layoutControlItemFrontTextColor, "layoutControlItemFrontTextColor");
            this.layoutControlItemFrontTextColor.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFrontTextColor.MaxSize = new System.Drawing.Size(220, 24);
            this.layoutControlItemFrontTextColor.MinSize = new System.Drawing.Size(220, 24);
            this.layoutControlItemFrontTextColor.Name = "layoutControlItemFrontTextColor";
            this.layoutControlItemFrontTextColor.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItemFrontTextColor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFrontTextColor.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItemFontBackgroundColor
            // 
            this.layoutControlItemFontBackgroundColor.Control = this.colorEditBack;
            resources.ApplyResources(this.layoutControlItemFontBackgroundColor, "layoutControlItemFontBackgroundColor");
            this.layoutControlItemFontBackgroundColor.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemFontBackgroundColor.MaxSize = new System.Drawing.Size(220, 24);
            this.layoutControlItemFontBackgroundColor.MinSize = new System.Drawing.Size(220, 24);
            this.layoutControlItemFontBackgroundColor.Name = "layoutControlItemFontBackgroundColor";
            this.layoutControlItemFontBackgroundColor.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItemFontBackgroundColor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFontBackgroundColor.TextSize = new System.Drawing.Size(68, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(220, 102);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemFrontImage
            // 
            this.layoutControlItemFrontImage.Control = this.brarovoFrontImageControl;
            resources.ApplyResources(this.layoutControlItemFrontImage, "layoutControlItemFrontImage");
            this.layoutControlItemFrontImage.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItemFrontImage.MaxSize = new System.Drawing.Size(260, 149);
            this.layoutControlItemFrontImage.MinSize = new System.Drawing.Size(260, 149);
            this.layoutControlItemFrontImage.Name = "layoutControlItemFrontImage";
            this.layoutControlItemFrontImage.Size = new System.Drawing.Size(260, 150);
            this.layoutControlItemFrontImage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFrontImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFrontImage.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem4, "emptySpaceItem4");
            this.emptySpaceItem4.Location = new System.Drawing.Point(480, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(44, 150);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem6,
            this.layoutControlItemAllergenGroups,
            this.layoutControlItemCategory,
            this.layoutControlTransferType,
            this.layoutControlItemCourse});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -314);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(834, 943);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupMenuInformation;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(532, 340);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(532, 651);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControlPrice;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(532, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(282, 207);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(282, 207);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(282, 207);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControlProductCategory;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(532, 207);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(282, 76);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(282, 76);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(282, 76);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.groupControlNds;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(532, 283);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(282, 78);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(282, 78);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(282, 78);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.groupExpirationDate;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(532, 361);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(282, 60);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(282, 60);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(282, 60);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.groupControlAI;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(532, 671);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(282, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(282, 156);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(282, 156);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.grcKitchen;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 827);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 100);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(532, 85);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(532, 96);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.grcColor;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 651);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 176);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(104, 176);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(532, 176);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupControlBuyFromCashdesk;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(532, 827);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(282, 96);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(282, 96);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemAllergenGroups
            // 
            this.layoutControlItemAllergenGroups.Control = this.groupControlAllergenGroups;
            resources.ApplyResources(this.layoutControlItemAllergenGroups, "layoutControlItemAllergenGroups");
            this.layoutControlItemAllergenGroups.Location = new System.Drawing.Point(532, 421);
            this.layoutControlItemAllergenGroups.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItemAllergenGroups.MinSize = new System.Drawing.Size(104, 60);
            this.layoutControlItemAllergenGroups.Name = "layoutControlItemAllergenGroups";
            this.layoutControlItemAllergenGroups.Size = new System.Drawing.Size(282, 60);
            this.layoutControlItemAllergenGroups.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAllergenGroups.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAllergenGroups.TextVisible = false;
            // 
            // layoutControlItemCategory
            // 
            this.layoutControlItemCategory.Control = this.groupControlItemCategory;
            this.layoutControlItemCategory.Location = new System.Drawing.Point(532, 541);
            this.layoutControlItemCategory.MaxSize = new System.Drawing.Size(282, 65);
            this.layoutControlItemCategory.MinSize = new System.Drawing.Size(282, 65);
            this.layoutControlItemCategory.Name = "layoutControlItemCategory";
            this.layoutControlItemCategory.Size = new System.Drawing.Size(282, 65);
            this.layoutControlItemCategory.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCategory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCategory.TextVisible = false;
            // 
            // layoutControlTransferType
            // 
            this.layoutControlTransferType.Control = this.groupControlTransferType;
            resources.ApplyResources(this.layoutControlTransferType, "layoutControlTransferType");
            this.layoutControlTransferType.Location = new System.Drawing.Point(532, 606);
            this.layoutControlTransferType.MaxSize = new System.Drawing.Size(282, 65);
            this.layoutControlTransferType.MinSize = new System.Drawing.Size(282, 65);
            this.layoutControlTransferType.Name = "layoutControlTransferType";
            this.layoutControlTransferType.Size = new System.Drawing.Size(282, 65);
            this.layoutControlTransferType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlTransferType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlTransferType.TextVisible = false;
            // 
            // layoutControlItemCourse
            // 
            this.layoutControlItemCourse.Control = this.groupControlCourse;
            this.layoutControlItemCourse.Location = new System.Drawing.Point(532, 481);
            this.layoutControlItemCourse.Name = "layoutControlItemCourse";
            this.layoutControlItemCourse.Size = new System.Drawing.Size(282, 60);
            this.layoutControlItemCourse.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCourse.TextVisible = false;
            // 
            // tabPageMarkup
            // 
            this.tabPageMarkup.Controls.Add(this.productMarkupSettingsControl);
            this.tabPageMarkup.Name = "tabPageMarkup";
            resources.ApplyResources(this.tabPageMarkup, "tabPageMarkup");
            // 
            // productMarkupSettingsControl
            // 
            this.productMarkupSettingsControl.DefaultMarkup = new decimal(new int[] {
            0,
            0,
            0,
            0});
            resources.ApplyResources(this.productMarkupSettingsControl, "productMarkupSettingsControl");
            this.productMarkupSettingsControl.IsFixedPrice = false;
            this.productMarkupSettingsControl.Name = "productMarkupSettingsControl";
            this.productMarkupSettingsControl.Changed += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // tabPageLossPercent
            // 
            this.tabPageLossPercent.Controls.Add(this.layoutControl2);
            this.tabPageLossPercent.Name = "tabPageLossPercent";
            resources.ApplyResources(this.tabPageLossPercent, "tabPageLossPercent");
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.brarovoTextEditHotLoss);
            this.layoutControl2.Controls.Add(this.brarovoTextEditColdLoss);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // brarovoTextEditHotLoss
            // 
            this.brarovoTextEditHotLoss.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.brarovoTextEditHotLoss, "brarovoTextEditHotLoss");
            this.brarovoTextEditHotLoss.Name = "brarovoTextEditHotLoss";
            this.brarovoTextEditHotLoss.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.brarovoTextEditHotLoss.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextEditHotLoss.Properties.Appearance.BackColor")));
            this.brarovoTextEditHotLoss.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoTextEditHotLoss.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Percent;
            this.brarovoTextEditHotLoss.Properties.DisplayFormat.FormatString = "n2";
            this.brarovoTextEditHotLoss.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.brarovoTextEditHotLoss.Properties.EditFormat.FormatString = "n2";
            this.brarovoTextEditHotLoss.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.brarovoTextEditHotLoss.Properties.Mask.EditMask = resources.GetString("brarovoTextEditHotLoss.Properties.Mask.EditMask");
            this.brarovoTextEditHotLoss.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("brarovoTextEditHotLoss.Properties.Mask.MaskType")));
            this.brarovoTextEditHotLoss.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("brarovoTextEditHotLoss.Properties.Mask.UseMaskAsDisplayFormat")));
            this.brarovoTextEditHotLoss.Properties.MaxDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.brarovoTextEditHotLoss.StyleController = this.layoutControl2;
            // 
            // brarovoTextEditColdLoss
            // 
            this.brarovoTextEditColdLoss.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.brarovoTextEditColdLoss, "brarovoTextEditColdLoss");
            this.brarovoTextEditColdLoss.Name = "brarovoTextEditColdLoss";
            this.brarovoTextEditColdLoss.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.brarovoTextEditColdLoss.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextEditColdLoss.Properties.Appearance.BackColor")));
            this.brarovoTextEditColdLoss.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoTextEditColdLoss.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Percent;
            this.brarovoTextEditColdLoss.Properties.DisplayFormat.FormatString = "n2";
            this.brarovoTextEditColdLoss.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.brarovoTextEditColdLoss.Properties.EditFormat.FormatString = "n2";
            this.brarovoTextEditColdLoss.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.brarovoTextEditColdLoss.Properties.Mask.EditMask = resources.GetString("brarovoTextEditColdLoss.Properties.Mask.EditMask");
            this.brarovoTextEditColdLoss.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("brarovoTextEditColdLoss.Properties.Mask.MaskType")));
            this.brarovoTextEditColdLoss.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("brarovoTextEditColdLoss.Properties.Mask.UseMaskAsDisplayFormat")));
            this.brarovoTextEditColdLoss.Properties.MaxDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.brarovoTextEditColdLoss.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemColdLoss,
            this.layoutControlItemHotLoss,
            this.emptySpaceItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(834, 646);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemColdLoss
            // 
            this.layoutControlItemColdLoss.Control = this.brarovoTextEditColdLoss;
            resources.ApplyResources(this.layoutControlItemColdLoss, "layoutControlItemColdLoss");
            this.layoutControlItemColdLoss.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemColdLoss.MaxSize = new System.Drawing.Size(300, 31);
            this.layoutControlItemColdLoss.MinSize = new System.Drawing.Size(260, 31);
            this.layoutControlItemColdLoss.Name = "layoutControlItemColdLoss";
            this.layoutControlItemColdLoss.Size = new System.Drawing.Size(292, 31);
            this.layoutControlItemColdLoss.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemColdLoss.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItemHotLoss
            // 
            this.layoutControlItemHotLoss.Control = this.brarovoTextEditHotLoss;
            resources.ApplyResources(this.layoutControlItemHotLoss, "layoutControlItemHotLoss");
            this.layoutControlItemHotLoss.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItemHotLoss.MaxSize = new System.Drawing.Size(300, 31);
            this.layoutControlItemHotLoss.MinSize = new System.Drawing.Size(260, 31);
            this.layoutControlItemHotLoss.Name = "layoutControlItemHotLoss";
            this.layoutControlItemHotLoss.Size = new System.Drawing.Size(292, 31);
            this.layoutControlItemHotLoss.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemHotLoss.TextSize = new System.Drawing.Size(193, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 62);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(814, 564);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(292, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(522, 62);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabStoreLevels
            // 
            this.tabStoreLevels.Controls.Add(this.storeLevelsSettingsControl);
            this.tabStoreLevels.Name = "tabStoreLevels";
            resources.ApplyResources(this.tabStoreLevels, "tabStoreLevels");
            // 
            // storeLevelsSettingsControl
            // 
            resources.ApplyResources(this.storeLevelsSettingsControl, "storeLevelsSettingsControl");
            this.storeLevelsSettingsControl.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.storeLevelsSettingsControl.DefaultMaximumLevel = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.storeLevelsSettingsControl.DefaultMinimumLevel = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.storeLevelsSettingsControl.Name = "storeLevelsSettingsControl";
            this.storeLevelsSettingsControl.Changed += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // tabPageAlcoholClass
            // 
            this.tabPageAlcoholClass.Controls.Add(this.groupControl);
            this.tabPageAlcoholClass.Name = "tabPageAlcoholClass";
            resources.ApplyResources(this.tabPageAlcoholClass, "tabPageAlcoholClass");
            // 
            // groupControl
            // 
            this.groupControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl.Appearance.BackColor")));
            this.groupControl.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControl.Appearance.BackColor2")));
            this.groupControl.Appearance.Options.UseBackColor = true;
            this.groupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl.Controls.Add(this.tableLayoutPanelAlcoholDeclaration);
            resources.ApplyResources(this.groupControl, "groupControl");
            this.groupControl.Name = "groupControl";
            this.groupControl.ShowCaption = false;
            // 
            // tableLayoutPanelAlcoholDeclaration
            // 
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.labelSourceNature, 0, 0);
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.rcAlcoholClass, 0, 5);
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.labelAlcoholClass, 0, 4);
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.completionSourceNature, 0, 1);
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.labelControlContainer, 0, 6);
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.comboBoxEditContainers, 0, 7);
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.labelProducer, 0, 2);
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.producersEditor, 0, 3);
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.checkEditPercentageOfAlcohol, 0, 12);
            this.tableLayoutPanelAlcoholDeclaration.Controls.Add(this.brarovoTextEditPercentageOfAlcohol, 1, 12);
            resources.ApplyResources(this.tableLayoutPanelAlcoholDeclaration, "tableLayoutPanelAlcoholDeclaration");
            this.tableLayoutPanelAlcoholDeclaration.Name = "tableLayoutPanelAlcoholDeclaration";
            // 
            // labelSourceNature
            // 
            resources.ApplyResources(this.labelSourceNature, "labelSourceNature");
            this.labelSourceNature.Name = "labelSourceNature";
            // 
            // rcAlcoholClass
            // 
            resources.ApplyResources(this.rcAlcoholClass, "rcAlcoholClass");
            this.tableLayoutPanelAlcoholDeclaration.SetColumnSpan(this.rcAlcoholClass, 2);
            this.rcAlcoholClass.EnterMoveNextControl = true;
            this.rcAlcoholClass.Name = "rcAlcoholClass";
            this.rcAlcoholClass.Properties.AddIfNotExists = false;
            this.rcAlcoholClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcAlcoholClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAlcoholClass.Properties.Buttons"))))});
            this.rcAlcoholClass.Properties.CurrentObject = null;
            this.rcAlcoholClass.Properties.DataModel = null;
            this.rcAlcoholClass.Properties.DropDownRows = 13;
            this.rcAlcoholClass.Properties.ExactNameDeletedITemsShow = true;
            this.rcAlcoholClass.Properties.FirstColumnWidth = 20;
            this.rcAlcoholClass.Properties.HotTrackItems = false;
            this.rcAlcoholClass.Properties.ImmediatePopup = true;
            this.rcAlcoholClass.Properties.NullText = resources.GetString("rcAlcoholClass.Properties.NullText");
            this.rcAlcoholClass.Properties.ShowAddButton = false;
            this.rcAlcoholClass.Properties.ShowEditButton = false;
            this.rcAlcoholClass.Properties.ShowFooter = false;
            this.rcAlcoholClass.Properties.ShowHeader = false;
            this.rcAlcoholClass.Properties.ShowPopupShadow = false;
            this.rcAlcoholClass.Properties.SortData = true;
            this.rcAlcoholClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcAlcoholClass.Properties.ValidateOnEnterKey = true;
            this.rcAlcoholClass.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // labelAlcoholClass
            // 
            resources.ApplyResources(this.labelAlcoholClass, "labelAlcoholClass");
            this.labelAlcoholClass.Name = "labelAlcoholClass";
            // 
            // completionSourceNature
            // 
            resources.ApplyResources(this.completionSourceNature, "completionSourceNature");
            this.tableLayoutPanelAlcoholDeclaration.SetColumnSpan(this.completionSourceNature, 2);
            this.completionSourceNature.EnterMoveNextControl = true;
            this.completionSourceNature.Name = "completionSourceNature";
            this.completionSourceNature.Properties.AddIfNotExists = false;
            this.completionSourceNature.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionSourceNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSourceNature.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSourceNature.Properties.Buttons1"))), resources.GetString("completionSourceNature.Properties.Buttons2"), ((int)(resources.GetObject("completionSourceNature.Properties.Buttons3"))), ((bool)(resources.GetObject("completionSourceNature.Properties.Buttons4"))), ((bool)(resources.GetObject("completionSourceNature.Properties.Buttons5"))), ((bool)(resources.GetObject("completionSourceNature.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionSourceNature.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionSourceNature.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionSourceNature.Properties.Buttons9"), ((object)(resources.GetObject("completionSourceNature.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionSourceNature.Properties.Buttons11"))), ((bool)(resources.GetObject("completionSourceNature.Properties.Buttons12")))),});
            this.completionSourceNature.Properties.CurrentObject = null;
            this.completionSourceNature.Properties.DataModel = null;
            this.completionSourceNature.Properties.DropDownRows = 13;
            this.completionSourceNature.Properties.ExactNameDeletedITemsShow = true;
            this.completionSourceNature.Properties.FirstColumnWidth = 20;
            this.completionSourceNature.Properties.HotTrackItems = false;
            this.completionSourceNature.Properties.ImmediatePopup = true;
            this.completionSourceNature.Properties.NullText = resources.GetString("completionSourceNature.Properties.NullText");
            this.completionSourceNature.Properties.ShowAddButton = true;
            this.completionSourceNature.Properties.ShowEditButton = true;
            this.completionSourceNature.Properties.ShowFooter = false;
            this.completionSourceNature.Properties.ShowHeader = false;
            this.completionSourceNature.Properties.ShowPopupShadow = false;
            this.completionSourceNature.Properties.SortData = true;
            this.completionSourceNature.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionSourceNature.Properties.ValidateOnEnterKey = true;
            this.completionSourceNature.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // labelControlContainer
            // 
            resources.ApplyResources(this.labelControlContainer, "labelControlContainer");
            this.labelControlContainer.Name = "labelControlContainer";
            // 
            // comboBoxEditContainers
            // 
            this.tableLayoutPanelAlcoholDeclaration.SetColumnSpan(this.comboBoxEditContainers, 2);
            resources.ApplyResources(this.comboBoxEditContainers, "comboBoxEditContainers");
            this.comboBoxEditContainers.Name = "comboBoxEditContainers";
            this.comboBoxEditContainers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditContainers.Properties.Buttons")))),});
            this.comboBoxEditContainers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditContainers.TextChanged += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // labelProducer
            // 
            resources.ApplyResources(this.labelProducer, "labelProducer");
            this.labelProducer.Name = "labelProducer";
            // 
            // producersEditor
            // 
            this.tableLayoutPanelAlcoholDeclaration.SetColumnSpan(this.producersEditor, 2);
            resources.ApplyResources(this.producersEditor, "producersEditor");
            this.producersEditor.Name = "producersEditor";
            // 
            // checkEditPercentageOfAlcohol
            // 
            this.checkEditPercentageOfAlcohol.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditPercentageOfAlcohol, "checkEditPercentageOfAlcohol");
            this.checkEditPercentageOfAlcohol.Name = "checkEditPercentageOfAlcohol";
            this.checkEditPercentageOfAlcohol.Properties.Caption = resources.GetString("checkEditPercentageOfAlcohol.Properties.Caption");
            this.checkEditPercentageOfAlcohol.CheckedChanged += new System.EventHandler(this.checkEditPercentageOfAlcohol_CheckedChanged);
            // 
            // brarovoTextEditPercentageOfAlcohol
            // 
            resources.ApplyResources(this.brarovoTextEditPercentageOfAlcohol, "brarovoTextEditPercentageOfAlcohol");
            this.brarovoTextEditPercentageOfAlcohol.Name = "brarovoTextEditPercentageOfAlcohol";
            this.brarovoTextEditPercentageOfAlcohol.Properties.Appearance.Options.UseTextOptions = true;
            this.brarovoTextEditPercentageOfAlcohol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.brarovoTextEditPercentageOfAlcohol.Properties.DisplayFormat.FormatString = "n2";
            this.brarovoTextEditPercentageOfAlcohol.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.brarovoTextEditPercentageOfAlcohol.Properties.EditFormat.FormatString = "n2";
            this.brarovoTextEditPercentageOfAlcohol.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.brarovoTextEditPercentageOfAlcohol.Properties.Mask.EditMask = resources.GetString("brarovoTextEditPercentageOfAlcohol.Properties.Mask.EditMask");
            this.brarovoTextEditPercentageOfAlcohol.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("brarovoTextEditPercentageOfAlcohol.Properties.Mask.UseMaskAsDisplayFormat")));
            this.brarovoTextEditPercentageOfAlcohol.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // tabPageTags
            // 
            this.tabPageTags.Controls.Add(this.layoutControl4);
            this.tabPageTags.Name = "tabPageTags";
            resources.ApplyResources(this.tabPageTags, "tabPageTags");
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.productTagsSelectionControl);
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // productTagsSelectionControl
            // 
            resources.ApplyResources(this.productTagsSelectionControl, "productTagsSelectionControl");
            this.productTagsSelectionControl.Name = "productTagsSelectionControl";
            this.productTagsSelectionControl.Changed += new System.EventHandler(this.ComponentChangedHandler);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.emptySpaceItem5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(834, 646);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.productTagsSelectionControl;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(554, 404);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(554, 646);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(554, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(280, 646);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem2";
            this.layoutControlItem10.Size = new System.Drawing.Size(272, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(68, 13);
            // 
            // ProductEditorAdditionalInformation
            // 
            this.Controls.Add(this.tabPageControl);
            this.Name = "ProductEditorAdditionalInformation";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.groupMenuInformation)).EndInit();
            this.groupMenuInformation.ResumeLayout(false);
            this.groupMenuInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditForeignLanguageDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditForeignLanguageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcKitchen)).EndInit();
            this.grcKitchen.ResumeLayout(false);
            this.grcKitchen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKitchenName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPrice)).EndInit();
            this.groupControlPrice.ResumeLayout(false);
            this.groupControlPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSACP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEstimatedCostPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProductCategory)).EndInit();
            this.groupControlProductCategory.ResumeLayout(false);
            this.groupControlProductCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProductCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNds)).EndInit();
            this.groupControlNds.ResumeLayout(false);
            this.groupControlNds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAI)).EndInit();
            this.groupControlAI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAmountIndependentOfParentAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintOnAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFlyerProgram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintOnCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintOnPrecheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.informationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExpirationDate)).EndInit();
            this.groupExpirationDate.ResumeLayout(false);
            this.groupExpirationDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpirationTimeInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpirationDateInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageControl)).EndInit();
            this.tabPageControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCourse)).EndInit();
            this.groupControlCourse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlItemCategory)).EndInit();
            this.groupControlItemCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxItemCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTransferType)).EndInit();
            this.groupControlTransferType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTransferType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAllergenGroups)).EndInit();
            this.groupControlAllergenGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allergenGroupsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBuyFromCashdesk)).EndInit();
            this.groupControlBuyFromCashdesk.ResumeLayout(false);
            this.groupControlBuyFromCashdesk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCanBuyFromCashdesk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcColor)).EndInit();
            this.grcColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFront.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrontTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFontBackgroundColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrontImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllergenGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTransferType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourse)).EndInit();
            this.tabPageMarkup.ResumeLayout(false);
            this.tabPageLossPercent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditHotLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditColdLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColdLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHotLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.tabStoreLevels.ResumeLayout(false);
            this.tabPageAlcoholClass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.tableLayoutPanelAlcoholDeclaration.ResumeLayout(false);
            this.tableLayoutPanelAlcoholDeclaration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcAlcoholClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSourceNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditContainers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPercentageOfAlcohol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditPercentageOfAlcohol.Properties)).EndInit();
            this.tabPageTags.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

        private readonly SimpleBinder<ProductDataModel> binder = new SimpleBinder<ProductDataModel>();

        private bool frontImageChanged = false;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.GroupControl groupMenuInformation;
        private DevExpress.XtraEditors.LabelControl labelForeignLanguageDescription;
        private DevExpress.XtraEditors.MemoEdit memoEditForeignLanguageDescription;
        private BrarovoTextEdit textEditForeignLanguageName;
        private DevExpress.XtraEditors.LabelControl labelForeignLanguageName;
        private BrarovoTextEdit textEditFullName;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private DevExpress.XtraEditors.LabelControl labelFullName;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.GroupControl groupControlPrice;
        private DevExpress.XtraEditors.LabelControl labelEstimatedPrice;
        private DevExpress.XtraEditors.LabelControl labelInfo1;
        private DevExpress.XtraEditors.LabelControl labelMUnitPrefix;
        private DevExpress.XtraEditors.GroupControl groupControlProductCategory;
        private DevExpress.XtraEditors.LabelControl labelCategory;
        private DevExpress.XtraEditors.GroupControl groupControlNds;
        private DevExpress.XtraEditors.LabelControl labelControlNDS;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditProductCategory;
        private DevExpress.XtraEditors.GroupControl groupControlAI;
        private BrarovoTextEdit textEditEstimatedCostPrice;
        private BrarovoTextEdit textEditSACP;
        private DevExpress.XtraEditors.LabelControl labelSACP;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider informationProvider;
        private BrarovoTextEdit textEditLCP;
        private DevExpress.XtraEditors.LabelControl labelLCP;
        private DevExpress.XtraEditors.LabelControl labelMUnitName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit checkEditPrintOnCheque;
        private DevExpress.XtraEditors.CheckEdit checkEditPrintOnPrecheque;
        internal DevExpress.XtraEditors.GroupControl groupExpirationDate;
        private DevExpress.XtraEditors.LabelControl labelControlExpiration;
        private DevExpress.XtraEditors.TextEdit timeEditExpirationDateInterval;
        private DevExpress.XtraEditors.CheckEdit checkEditFlyerProgram;
        internal DevExpress.XtraTab.XtraTabControl tabPageControl;
        private DevExpress.XtraTab.XtraTabPage tabPageMarkup;
        internal DevExpress.XtraTab.XtraTabPage tabPageGeneral;
        private ProductMarkupSettingsControl productMarkupSettingsControl;
        private Markup.StoreLevelsSettingsControl storeLevelsSettingsControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit checkEditPrintOnAdd;
        internal DevExpress.XtraTab.XtraTabPage tabStoreLevels;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private BrarovoTextEdit brarovoTextEditHotLoss;
        private BrarovoTextEdit brarovoTextEditColdLoss;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemColdLoss;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHotLoss;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        internal DevExpress.XtraTab.XtraTabPage tabPageLossPercent;
        private DevExpress.XtraEditors.CheckEdit checkEditAmountIndependentOfParentAmount;
        private DevExpress.XtraEditors.GroupControl grcKitchen;
        private BrarovoTextEdit textEditKitchenName;
        private DevExpress.XtraEditors.LabelControl labelKitchenName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.GroupControl grcColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        public DevExpress.XtraEditors.ColorEdit colorEditFront;
        public DevExpress.XtraEditors.ColorEdit colorEditBack;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFrontTextColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFontBackgroundColor;
        private DevExpress.XtraTab.XtraTabPage tabPageAlcoholClass;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private BrarovoCompletion rcAlcoholClass;
        private DevExpress.XtraEditors.LabelControl labelAlcoholClass;
        private BrarovoCompletion completionSourceNature;
        private DevExpress.XtraEditors.LabelControl labelSourceNature;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTax;
        internal DevExpress.XtraEditors.GroupControl groupControlBuyFromCashdesk;
        private DevExpress.XtraEditors.LabelControl labelControlInvoiceSupplier;
        private DevExpress.XtraEditors.CheckEdit checkEditCanBuyFromCashdesk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        protected BrarovoCompletion completionSupplier;
        private TableLayoutPanel tableLayoutPanelAlcoholDeclaration;
        private DevExpress.XtraEditors.LabelControl labelControlContainer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditContainers;
        private DevExpress.XtraEditors.TextEdit timeEditExpirationTimeInterval;
        private DevExpress.XtraEditors.LabelControl labelControlExpirationTime;
        private DevExpress.XtraEditors.LabelControl labelControlExpirationDate;
        private DevExpress.XtraEditors.LabelControl labelProducer;
        private ProducersEditor.ProducersEditor producersEditor;
        private DevExpress.XtraEditors.GroupControl groupControlAllergenGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAllergenGroups;
        private AllergenGroupsEdit allergenGroupsEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit checkEditPercentageOfAlcohol;
        private DevExpress.XtraEditors.SpinEdit brarovoTextEditPercentageOfAlcohol;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private BrarovoImageControl brarovoFrontImageControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFrontImage;
        private DevExpress.XtraEditors.GroupControl groupControlItemCategory;
        private DevExpress.XtraEditors.GroupControl groupControlTransferType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxItemCategory;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTransferType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTransferType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCourse;
        private DevExpress.XtraEditors.GroupControl groupControlCourse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourse;
        private DevExpress.XtraTab.XtraTabPage tabPageTags;
        private ProductTagsSelectionControl productTagsSelectionControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    }
}
