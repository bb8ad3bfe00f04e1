namespace Brarovo.Configuration {
    partial class GeneralSettingsTab {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSettingsTab));
            this.checkEditDisplayRelativeNumberOfModifiers.Properties.Caption = resources.GetString("checkEditDisplayRelativeNumberOfModifiers.Properties.Caption");
            this.checkEditDisplayRelativeNumberOfModifiers.StyleController = this.layoutControlAdd;
            this.checkEditDisplayRelativeNumberOfModifiers.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // cbMaxProductOpenPrice
            // 
            resources.ApplyResources(this.cbMaxProductOpenPrice, "cbMaxProductOpenPrice");
            this.cbMaxProductOpenPrice.Name = "cbMaxProductOpenPrice";
            this.cbMaxProductOpenPrice.Properties.Caption = resources.GetString("cbMaxProductOpenPrice.Properties.Caption");
            this.cbMaxProductOpenPrice.StyleController = this.layoutControlAdd;
            this.cbMaxProductOpenPrice.CheckedChanged += new System.EventHandler(this.checkedMaxProductOpenPrice_CheckedChanged);
            // 
            // textMaxProductOpenPrice
            // 
            this.textMaxProductOpenPrice.DisableValidationOnLostFocus = false;
            this.textMaxProductOpenPrice.Enabled = false;
            resources.ApplyResources(this.textMaxProductOpenPrice, "textMaxProductOpenPrice");
            this.textMaxProductOpenPrice.Name = "textMaxProductOpenPrice";
            this.textMaxProductOpenPrice.Properties.AllowNegativNumber = false;
            this.textMaxProductOpenPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textMaxProductOpenPrice.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textMaxProductOpenPrice.Properties.Appearance.BackColor")));
            this.textMaxProductOpenPrice.Properties.Appearance.Options.UseBackColor = true;
            this.textMaxProductOpenPrice.Properties.Appearance.Options.UseFont = true;
            this.textMaxProductOpenPrice.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textMaxProductOpenPrice.Properties.DisplayFormat.FormatString = "n2";
            this.textMaxProductOpenPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMaxProductOpenPrice.Properties.EditFormat.FormatString = "n2";
            this.textMaxProductOpenPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMaxProductOpenPrice.Properties.Mask.EditMask = resources.GetString("textMaxProductOpenPrice.Properties.Mask.EditMask");
            this.textMaxProductOpenPrice.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textMaxProductOpenPrice.Properties.Mask.MaskType")));
            this.textMaxProductOpenPrice.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textMaxProductOpenPrice.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textMaxProductOpenPrice.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textMaxProductOpenPrice.StyleController = this.layoutControlAdd;
            this.textMaxProductOpenPrice.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // textMinProductOpenPrice
            // 
            this.textMinProductOpenPrice.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textMinProductOpenPrice, "textMinProductOpenPrice");
            this.textMinProductOpenPrice.Name = "textMinProductOpenPrice";
            this.textMinProductOpenPrice.Properties.AllowNegativNumber = false;
            this.textMinProductOpenPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textMinProductOpenPrice.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textMinProductOpenPrice.Properties.Appearance.BackColor")));
            this.textMinProductOpenPrice.Properties.Appearance.Options.UseBackColor = true;
            this.textMinProductOpenPrice.Properties.Appearance.Options.UseFont = true;
            this.textMinProductOpenPrice.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textMinProductOpenPrice.Properties.DisplayFormat.FormatString = "n2";
            this.textMinProductOpenPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMinProductOpenPrice.Properties.EditFormat.FormatString = "n2";
            this.textMinProductOpenPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMinProductOpenPrice.Properties.Mask.EditMask = resources.GetString("textMinProductOpenPrice.Properties.Mask.EditMask");
            this.textMinProductOpenPrice.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textMinProductOpenPrice.Properties.Mask.MaskType")));
            this.textMinProductOpenPrice.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textMinProductOpenPrice.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textMinProductOpenPrice.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textMinProductOpenPrice.StyleController = this.layoutControlAdd;
            this.textMinProductOpenPrice.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // layoutControlGroupAdd
            // 
            this.layoutControlGroupAdd.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroupAdd.AppearanceGroup.BackColor")));
            this.layoutControlGroupAdd.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroupAdd, "layoutControlGroupAdd");
            this.layoutControlGroupAdd.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupAdd.GroupBordersVisible = false;
            this.layoutControlGroupAdd.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup4,
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlItem48,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.layoutControlGroup9,
            this.layoutItemCustomerSettings,
            this.layoutItemCoursesNames,
            this.emptySpaceItem1,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58});
            this.layoutControlGroupAdd.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAdd.Name = "Root";
            this.layoutControlGroupAdd.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroupAdd.Size = new System.Drawing.Size(871, 1006);
            this.layoutControlGroupAdd.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.emptySpaceItem2,
            this.simpleSeparator1,
            this.layoutControlGroup8,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem61,
            this.layoutControlItem51,
            this.layoutControlItem63,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems,
            this.layoutControlItemDisplayRelativeNumberOfModifiers,
            this.layoutControlItem10,
            this.layoutControlItemPreventOrderEditAfterBill,
            this.layoutControlItemAllowChangePaymentTypeForPartialRefund});
            this.layoutControlGroup5.Location = new System.Drawing.Point(382, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(487, 557);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.checkStopListIsStrict;
            resources.ApplyResources(this.layoutControlItem37, "layoutControlItem37");
            this.layoutControlItem37.Location = new System.Drawing.Point(2, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem37.Size = new System.Drawing.Size(483, 21);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.checkRequirePrepayConfirmation;
            resources.ApplyResources(this.layoutControlItem38, "layoutControlItem38");
            this.layoutControlItem38.Location = new System.Drawing.Point(2, 67);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem38.Size = new System.Drawing.Size(483, 21);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.checkEditCloseWindowAfterPrepay;
            resources.ApplyResources(this.layoutControlItem39, "layoutControlItem39");
            this.layoutControlItem39.Location = new System.Drawing.Point(2, 88);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem39.Size = new System.Drawing.Size(483, 21);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.checkEditResetOrdersCounterAfterCafeSessionClose;
            resources.ApplyResources(this.layoutControlItem40, "layoutControlItem40");
            this.layoutControlItem40.Location = new System.Drawing.Point(2, 109);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem40.Size = new System.Drawing.Size(483, 21);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.checkShouldPrintServiceChequeOnOrderStorno;
            resources.ApplyResources(this.layoutControlItem41, "layoutControlItem41");
            this.layoutControlItem41.Location = new System.Drawing.Point(2, 130);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem41.Size = new System.Drawing.Size(483, 21);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(2, 370);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.emptySpaceItem2.Size = new System.Drawing.Size(483, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.simpleSeparator1.Size = new System.Drawing.Size(2, 533);
            // 
            // layoutControlGroup8
            // 
            resources.ApplyResources(this.layoutControlGroup8, "layoutControlGroup8");
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem43,
            this.simpleSeparator2});
            this.layoutControlGroup8.Location = new System.Drawing.Point(2, 242);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(483, 128);
            this.layoutControlGroup8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.checkMaxChequeSum;
            resources.ApplyResources(this.layoutControlItem44, "layoutControlItem44");
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem44.Size = new System.Drawing.Size(481, 21);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.textMaxChequeSum;
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem45.Size = new System.Drawing.Size(481, 22);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.checkEncashmentWarningSum;
            resources.ApplyResources(this.layoutControlItem46, "layoutControlItem46");
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem46.Size = new System.Drawing.Size(481, 21);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.textEncashmentWarningSum;
            resources.ApplyResources(this.layoutControlItem47, "layoutControlItem47");
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem47.Size = new System.Drawing.Size(481, 22);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.textMinChequeSum;
            resources.ApplyResources(this.layoutControlItem43, "layoutControlItem43");
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 2);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem43.Size = new System.Drawing.Size(481, 38);
            this.layoutControlItem43.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(87, 13);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator2, "simpleSeparator2");
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.simpleSeparator2.Size = new System.Drawing.Size(481, 2);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.cbOrderTypeFillRequirements;
            resources.ApplyResources(this.layoutControlItem52, "layoutControlItem52");
            this.layoutControlItem52.Location = new System.Drawing.Point(2, 220);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem52.Size = new System.Drawing.Size(483, 22);
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(157, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.checkNeverConfirmPermission;
            resources.ApplyResources(this.layoutControlItem53, "layoutControlItem53");
            this.layoutControlItem53.Location = new System.Drawing.Point(2, 449);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem53.Size = new System.Drawing.Size(483, 21);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.checkUseStopListForGroup;
            resources.ApplyResources(this.layoutControlItem54, "layoutControlItem54");
            this.layoutControlItem54.Location = new System.Drawing.Point(2, 470);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem54.Size = new System.Drawing.Size(483, 21);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.checkEnableThroughInput;
            resources.ApplyResources(this.layoutControlItem61, "layoutControlItem61");
            this.layoutControlItem61.Location = new System.Drawing.Point(2, 512);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem61.Size = new System.Drawing.Size(483, 21);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.checkUseCashDrawersMapping;
            resources.ApplyResources(this.layoutControlItem51, "layoutControlItem51");
            this.layoutControlItem51.Location = new System.Drawing.Point(2, 491);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem51.Size = new System.Drawing.Size(483, 21);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.cbFractionalProductAmountMode;
            resources.ApplyResources(this.layoutControlItem63, "layoutControlItem63");
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 533);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem63.Size = new System.Drawing.Size(485, 22);
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(187, 13);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkShouldPrintServiceChequeOnPayInPayOut;
            this.layoutControlItem6.Location = new System.Drawing.Point(2, 151);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEditOrderIfFullPrepay;
            this.layoutControlItem5.Location = new System.Drawing.Point(2, 380);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkHideZeroMutexModifiers;
            this.layoutControlItem4.Location = new System.Drawing.Point(2, 426);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.checkDoNotAuthorizeBillCancellation;
            this.layoutControlItem8.Location = new System.Drawing.Point(2, 44);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems
            // 
            this.layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems.Control = this.checkShouldPrintServiceChequeOnOrderChangeTableOrItems;
            this.layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems.Location = new System.Drawing.Point(2, 174);
            this.layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems.Name = "layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems";
            this.layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems.TextVisible = false;
            // 
            // layoutControlItemDisplayRelativeNumberOfModifiers
            // 
            this.layoutControlItemDisplayRelativeNumberOfModifiers.Control = this.checkEditDisplayRelativeNumberOfModifiers;
            this.layoutControlItemDisplayRelativeNumberOfModifiers.Location = new System.Drawing.Point(2, 403);
            this.layoutControlItemDisplayRelativeNumberOfModifiers.Name = "layoutControlItemDisplayRelativeNumberOfModifiers";
            this.layoutControlItemDisplayRelativeNumberOfModifiers.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItemDisplayRelativeNumberOfModifiers.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDisplayRelativeNumberOfModifiers.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkEditUseForeignNameForMenuAndBills;
            this.layoutControlItem10.Location = new System.Drawing.Point(2, 197);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItemPreventOrderEditAfterBill
            // 
            this.layoutControlItemPreventOrderEditAfterBill.Control = this.checkPreventOrderEditAfterBill;
            this.layoutControlItemPreventOrderEditAfterBill.Location = new System.Drawing.Point(2, 21);
            this.layoutControlItemPreventOrderEditAfterBill.Name = "layoutControlItemPreventOrderEditAfterBill";
            this.layoutControlItemPreventOrderEditAfterBill.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItemPreventOrderEditAfterBill.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPreventOrderEditAfterBill.TextVisible = false;
            // 
            // layoutControlItemAllowChangePaymentTypeForPartialRefund
            // 
            this.layoutControlItemAllowChangePaymentTypeForPartialRefund.Control = this.checkAllowChangePaymentTypeForPartialRefund;
            this.layoutControlItemAllowChangePaymentTypeForPartialRefund.Location = new System.Drawing.Point(2, 21);
            this.layoutControlItemAllowChangePaymentTypeForPartialRefund.Name = "layoutControlItemAllowChangePaymentTypeForPartialRefund";
            this.layoutControlItemAllowChangePaymentTypeForPartialRefund.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItemAllowChangePaymentTypeForPartialRefund.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAllowChangePaymentTypeForPartialRefund.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutAutoServicePrintDelay,
            this.layoutControlItem32,
            this.layoutControlItemPrepayItemCategory,
            this.layoutControlItemPaymentItemCategory,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.simpleSeparator3,
            this.layoutControlItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(382, 270);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.timeReservePreparedTimeMinutes;
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem27.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutAutoServicePrintDelay
            // 
            this.layoutAutoServicePrintDelay.Control = this.timeAutoServicePrintDelay;
            resources.ApplyResources(this.layoutAutoServicePrintDelay, "layoutAutoServicePrintDelay");
            this.layoutAutoServicePrintDelay.Location = new System.Drawing.Point(0, 44);
            this.layoutAutoServicePrintDelay.Name = "layoutAutoServicePrintDelay";
            this.layoutAutoServicePrintDelay.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutAutoServicePrintDelay.Size = new System.Drawing.Size(380, 22);
            this.layoutAutoServicePrintDelay.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.textPrepayTaxCategory;
            resources.ApplyResources(this.layoutControlItem32, "layoutControlItem32");
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem32.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItemPrepayItemCategory
            // 
            this.layoutControlItemPrepayItemCategory.Control = this.cbPrepayItemCategory;
            this.layoutControlItemPrepayItemCategory.Location = new System.Drawing.Point(0, 222);
            this.layoutControlItemPrepayItemCategory.Name = "layoutControlItemPrepayItemCategory";
            this.layoutControlItemPrepayItemCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemPrepayItemCategory.Size = new System.Drawing.Size(380, 22);
            resources.ApplyResources(this.layoutControlItemPrepayItemCategory, "layoutControlItemPrepayItemCategory");
            this.layoutControlItemPrepayItemCategory.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItemPaymentItemCategory
            // 
            this.layoutControlItemPaymentItemCategory.Control = this.cbPaymentItemCategory;
            this.layoutControlItemPaymentItemCategory.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItemPaymentItemCategory.Name = "layoutControlItemPaymentItemCategory";
            this.layoutControlItemPaymentItemCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemPaymentItemCategory.Size = new System.Drawing.Size(380, 22);
            resources.ApplyResources(this.layoutControlItemPaymentItemCategory, "layoutControlItemPaymentItemCategory");
            this.layoutControlItemPaymentItemCategory.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.timeDefaultReserveStart;
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem28.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.spinPrefixBarcodeWeightGoods;
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem29.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.spinPrefixBarcodePieceGoods;
            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem30.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.spinPrefixBarcodeServiceCheques;
            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem31.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.spinEditMinilmalPinLength;
            resources.ApplyResources(this.layoutControlItem35, "layoutControlItem35");
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem35.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.edtInitialGuestCount;
            resources.ApplyResources(this.layoutControlItem36, "layoutControlItem36");
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem36.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(323, 13);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator3, "simpleSeparator3");
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 266);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.simpleSeparator3.Size = new System.Drawing.Size(380, 2);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.timeEditKitchenPrintDelay;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(380, 24);
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlGroup6
            // 
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem55});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 270);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(382, 70);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.cbActionAfterPrint;
            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem33.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.cbActionAfterPrecheque;
            resources.ApplyResources(this.layoutControlItem34, "layoutControlItem34");
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem34.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.cbActionAfterPayment;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(380, 24);
            resources.ApplyResources(this.layoutControlItem55, "layoutControlItem55");
            this.layoutControlItem55.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlGroup7
            // 
            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.simpleSeparator6});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 342);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(382, 41);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.textEditCountryCode;
            resources.ApplyResources(this.layoutControlItem49, "layoutControlItem49");
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem49.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.labelControl9;
            resources.ApplyResources(this.layoutControlItem50, "layoutControlItem50");
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem50.Size = new System.Drawing.Size(380, 15);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator6, "simpleSeparator6");
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(380, 2);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.textLoginScreenText;
            resources.ApplyResources(this.layoutControlItem48, "layoutControlItem48");
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 984);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem48.Size = new System.Drawing.Size(869, 22);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(323, 13);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator4, "simpleSeparator4");
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 557);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.simpleSeparator4.Size = new System.Drawing.Size(869, 2);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator5, "simpleSeparator5");
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 340);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.simpleSeparator5.Size = new System.Drawing.Size(382, 2);
            // 
            // layoutControlGroup9
            // 
            resources.ApplyResources(this.layoutControlGroup9, "layoutControlGroup9");
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItemPrintVatInvoice,
            this.layoutControlItem59});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 383);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(382, 174);
            this.layoutControlGroup9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.cbDisplayWaiterRevenueByDishes;
            resources.ApplyResources(this.layoutControlItem42, "layoutControlItem42");
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem42.Size = new System.Drawing.Size(380, 22);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(242, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkClosePersonalSessionWithOrdersAllowed;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(380, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbInputRequisites;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(380, 24);
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItemPrintVatInvoice
            // 
            this.layoutControlItemPrintVatInvoice.Control = this.checkEditPrintVatInvoice;
            this.layoutControlItemPrintVatInvoice.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemPrintVatInvoice.Name = "layoutControlItemPrintVatInvoice";
            this.layoutControlItemPrintVatInvoice.Size = new System.Drawing.Size(380, 103);
            this.layoutControlItemPrintVatInvoice.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPrintVatInvoice.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.cbVatInvoiceNumberCounterResetPeriod;
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(380, 24);
            resources.ApplyResources(this.layoutControlItem59, "layoutControlItem59");
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem59.TextToControlDistance = 5;
            // 
            // layoutItemCustomerSettings
            // 
            this.layoutItemCustomerSettings.Control = this.customerSettingsCtrl;
            this.layoutItemCustomerSettings.Location = new System.Drawing.Point(0, 754);
            this.layoutItemCustomerSettings.Name = "layoutItemCustomerSettings";
            this.layoutItemCustomerSettings.Size = new System.Drawing.Size(869, 230);
            this.layoutItemCustomerSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCustomerSettings.TextVisible = false;
            // 
            // layoutItemCoursesNames
            // 
            this.layoutItemCoursesNames.Control = this.coursesNamesSettingsControl;
            this.layoutItemCoursesNames.Location = new System.Drawing.Point(0, 559);
            this.layoutItemCoursesNames.MaxSize = new System.Drawing.Size(382, 0);
            this.layoutItemCoursesNames.MinSize = new System.Drawing.Size(382, 178);
            this.layoutItemCoursesNames.Name = "layoutItemCoursesNames";
            this.layoutItemCoursesNames.Size = new System.Drawing.Size(382, 195);
            this.layoutItemCoursesNames.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemCoursesNames.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCoursesNames.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(382, 646);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(487, 108);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.cbMaxProductOpenPrice;
            this.layoutControlItem56.Location = new System.Drawing.Point(382, 599);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(487, 23);
        }
    }
}
