using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace Brarovo.UI
{
    partial class InvoiceFormControl
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (InvoiceFormControl));
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            brarovoCompletionSupplierProduct.ShowFooter = false;
            brarovoCompletionSupplierProduct.ShowHeader = false;
            brarovoCompletionSupplierProduct.ShowPopupShadow = false;
            brarovoCompletionSupplierProduct.SortData = false;
            brarovoCompletionSupplierProduct.TextEditStyle = TextEditStyles.Standard;
            brarovoCompletionSupplierProduct.ValidateOnEnterKey = true;
            brarovoCompletionSupplierProduct.EditValueChanged += new System.EventHandler(this.brarovoCompletionSupplierProduct_EditValueChanged);
            brarovoCompletionSupplierProduct.KeyDown += new KeyEventHandler(this.brarovoCompletionSupplierProduct_KeyDown);

            gridBandCode.AppearanceHeader.Options.UseTextOptions = true;
            gridBandCode.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandCode, "gridBandCode");
            gridBandCode.Columns.Add(this.columnCode);
            gridBandCode.OptionsBand.AllowMove = false;
            gridBandCode.OptionsBand.FixedWidth = true;
            gridBandCode.VisibleIndex = 3;
            // 
            // columnCode
            // 
            columnCode.AllowCopy = false;
            columnCode.AllowPaste = false;
            columnCode.BoundedDataId = "";
            resources.ApplyResources(columnCode, "columnCode");
            columnCode.ColumnEdit = this.completionCode;
            columnCode.FieldName = "ProductNum";
            columnCode.MinWidth = 30;
            columnCode.Name = "columnCode";
            columnCode.SelectAllOnEnter = true;
            columnCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionCode
            // 
            completionCode.AddIfNotExists = false;
            completionCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionCode, "completionCode");
            completionCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("completionCode.Buttons")))), new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("completionCode.Buttons1"))), resources.GetString("completionCode.Buttons2"), ((int) (resources.GetObject("completionCode.Buttons3"))), ((bool) (resources.GetObject("completionCode.Buttons4"))), ((bool) (resources.GetObject("completionCode.Buttons5"))), ((bool) (resources.GetObject("completionCode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation) (resources.GetObject("completionCode.Buttons7"))), ((System.Drawing.Image) (resources.GetObject("completionCode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionCode.Buttons9"), resources.GetObject("completionCode.Buttons10"), ((DevExpress.Utils.SuperToolTip) (resources.GetObject("completionCode.Buttons11"))), ((bool) (resources.GetObject("completionCode.Buttons12"))))});
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionCode)).CurrentObject = null;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionCode)).DataModel = null;
            completionCode.DropDownRows = 13;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionCode)).ExactNameDeletedITemsShow = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionCode)).FirstColumnWidth = 20;
            completionCode.HotTrackItems = false;
            completionCode.ImmediatePopup = true;
            completionCode.Name = "completionCode";
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionCode)).ShowAddButton = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionCode)).ShowEditButton = true;
            completionCode.ShowFooter = false;
            completionCode.ShowHeader = false;
            completionCode.ShowPopupShadow = false;
            completionCode.SortData = false;
            completionCode.TextEditStyle = TextEditStyles.Standard;
            completionCode.ValidateOnEnterKey = true;
            completionCode.EditValueChanged += new System.EventHandler(this.completionCode_EditValueChanged);
            // 
            // gridBandBarcode
            // 
            resources.ApplyResources(this.gridBandBarcode, "gridBandBarcode");
            gridBandBarcode.Columns.Add(this.columnBarcode);
            gridBandBarcode.OptionsBand.AllowMove = false;
            gridBandBarcode.OptionsBand.FixedWidth = true;
            gridBandBarcode.VisibleIndex = 4;
            // 
            // columnBarcode
            // 
            columnBarcode.BoundedDataId = "Barcode";
            resources.ApplyResources(columnBarcode, "columnBarcode");
            columnBarcode.ColumnEdit = this.brarovoCompletionBarcode;
            columnBarcode.FieldName = "Barcode";
            columnBarcode.Name = "columnBarcode";
            columnBarcode.OptionsColumn.AllowSort = DefaultBoolean.True;
            columnBarcode.SelectAllOnEnter = true;
            columnBarcode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // brarovoCompletionBarcode
            // 
            brarovoCompletionBarcode.AddIfNotExists = false;
            brarovoCompletionBarcode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.brarovoCompletionBarcode, "brarovoCompletionBarcode");
            brarovoCompletionBarcode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("brarovoCompletionBarcode.Buttons")))), new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("brarovoCompletionBarcode.Buttons1"))), resources.GetString("brarovoCompletionBarcode.Buttons2"), ((int) (resources.GetObject("brarovoCompletionBarcode.Buttons3"))), ((bool) (resources.GetObject("brarovoCompletionBarcode.Buttons4"))), ((bool) (resources.GetObject("brarovoCompletionBarcode.Buttons5"))), ((bool) (resources.GetObject("brarovoCompletionBarcode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation) (resources.GetObject("brarovoCompletionBarcode.Buttons7"))), ((System.Drawing.Image) (resources.GetObject("brarovoCompletionBarcode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("brarovoCompletionBarcode.Buttons9"), resources.GetObject("brarovoCompletionBarcode.Buttons10"), ((DevExpress.Utils.SuperToolTip) (resources.GetObject("brarovoCompletionBarcode.Buttons11"))), ((bool) (resources.GetObject("brarovoCompletionBarcode.Buttons12"))))});
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (brarovoCompletionBarcode)).CurrentObject = null;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (brarovoCompletionBarcode)).DataModel = null;
            brarovoCompletionBarcode.DropDownRows = 13;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (brarovoCompletionBarcode)).ExactNameDeletedITemsShow = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (brarovoCompletionBarcode)).FirstColumnWidth = 20;
            brarovoCompletionBarcode.HotTrackItems = false;
            brarovoCompletionBarcode.ImmediatePopup = true;
            brarovoCompletionBarcode.Name = "brarovoCompletionBarcode";
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (brarovoCompletionBarcode)).ShowAddButton = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (brarovoCompletionBarcode)).ShowEditButton = true;
            brarovoCompletionBarcode.ShowFooter = false;
            brarovoCompletionBarcode.ShowHeader = false;
            brarovoCompletionBarcode.ShowPopupShadow = false;
            brarovoCompletionBarcode.SortData = true;
            brarovoCompletionBarcode.TextEditStyle = TextEditStyles.Standard;
            brarovoCompletionBarcode.ValidateOnEnterKey = true;
            // 
            // gridBandProduct
            // 
            gridBandProduct.AppearanceHeader.Font = ((System.Drawing.Font) (resources.GetObject("gridBandProduct.AppearanceHeader.Font")));
            gridBandProduct.AppearanceHeader.Options.UseFont = true;
            gridBandProduct.AppearanceHeader.Options.UseTextOptions = true;
            gridBandProduct.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandProduct, "gridBandProduct");
            gridBandProduct.Columns.Add(this.columnProduct);
            gridBandProduct.OptionsBand.AllowMove = false;
            gridBandProduct.OptionsBand.FixedWidth = true;
            gridBandProduct.VisibleIndex = 5;
            // 
            // columnProduct
            // 
            columnProduct.AppearanceCell.Font = ((System.Drawing.Font) (resources.GetObject("columnProduct.AppearanceCell.Font")));
            columnProduct.AppearanceCell.Options.UseFont = true;
            columnProduct.BoundedDataId = "Product";
            resources.ApplyResources(columnProduct, "columnProduct");
            columnProduct.ColumnEdit = this.completionProduct;
            columnProduct.FieldName = "Product";
            columnProduct.MinWidth = 180;
            columnProduct.Name = "columnProduct";
            columnProduct.SelectAllOnEnter = true;
            columnProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionProduct
            // 
            completionProduct.AddIfNotExists = false;
            completionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionProduct, "completionProduct");
            completionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("completionProduct.Buttons")))), new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("completionProduct.Buttons1"))), resources.GetString("completionProduct.Buttons2"), ((int) (resources.GetObject("completionProduct.Buttons3"))), ((bool) (resources.GetObject("completionProduct.Buttons4"))), ((bool) (resources.GetObject("completionProduct.Buttons5"))), ((bool) (resources.GetObject("completionProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation) (resources.GetObject("completionProduct.Buttons7"))), ((System.Drawing.Image) (resources.GetObject("completionProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionProduct.Buttons9"), resources.GetObject("completionProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip) (resources.GetObject("completionProduct.Buttons11"))), ((bool) (resources.GetObject("completionProduct.Buttons12"))))});
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionProduct)).CurrentObject = null;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionProduct)).DataModel = null;
            completionProduct.DropDownRows = 13;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionProduct)).ExactNameDeletedITemsShow = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionProduct)).FirstColumnWidth = 20;
            completionProduct.HotTrackItems = false;
            completionProduct.ImmediatePopup = true;
            completionProduct.Name = "completionProduct";
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionProduct)).ShowAddButton = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionProduct)).ShowEditButton = true;
            completionProduct.ShowFooter = false;
            completionProduct.ShowHeader = false;
            completionProduct.ShowPopupShadow = false;
            completionProduct.SortData = false;
            completionProduct.TextEditStyle = TextEditStyles.Standard;
            completionProduct.ValidateOnEnterKey = true;
            completionProduct.ButtonClick += new ButtonPressedEventHandler(this.completionProduct_ButtonClick);
            completionProduct.EditValueChanged += new System.EventHandler(this.rcProduct_EditValueChanged);
            // 
            // gridBandProductSize
            // 
            resources.ApplyResources(this.gridBandProductSize, "gridBandProductSize");
            gridBandProductSize.Columns.Add(this.columnProductSize);
            gridBandProductSize.OptionsBand.AllowMove = false;
            gridBandProductSize.OptionsBand.FixedWidth = true;
            gridBandProductSize.VisibleIndex = -1;
            // 
            // columnProductSize
            // 
            columnProductSize.BoundedDataId = "ProductSize";
            resources.ApplyResources(columnProductSize, "columnProductSize");
            columnProductSize.ColumnEdit = this.repositoryItemProductSize;
            columnProductSize.FieldName = "ProductSize";
            columnProductSize.Name = "columnProductSize";
            columnProductSize.OptionsColumn.AllowSort = DefaultBoolean.True;
            columnProductSize.SelectAllOnEnter = true;
            columnProductSize.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemProductSize
            // 
            repositoryItemProductSize.AddIfNotExists = false;
            repositoryItemProductSize.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemProductSize, "repositoryItemProductSize");
            repositoryItemProductSize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("repositoryItemProductSize.Buttons")))), new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("repositoryItemProductSize.Buttons1"))), resources.GetString("repositoryItemProductSize.Buttons2"), ((int) (resources.GetObject("repositoryItemProductSize.Buttons3"))), ((bool) (resources.GetObject("repositoryItemProductSize.Buttons4"))), ((bool) (resources.GetObject("repositoryItemProductSize.Buttons5"))), ((bool) (resources.GetObject("repositoryItemProductSize.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation) (resources.GetObject("repositoryItemProductSize.Buttons7"))), ((System.Drawing.Image) (resources.GetObject("repositoryItemProductSize.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("repositoryItemProductSize.Buttons9"), resources.GetObject("repositoryItemProductSize.Buttons10"), ((DevExpress.Utils.SuperToolTip) (resources.GetObject("repositoryItemProductSize.Buttons11"))), ((bool) (resources.GetObject("repositoryItemProductSize.Buttons12"))))});
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (repositoryItemProductSize)).CurrentObject = null;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (repositoryItemProductSize)).DataModel = null;
            repositoryItemProductSize.DropDownRows = 13;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (repositoryItemProductSize)).ExactNameDeletedITemsShow = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (repositoryItemProductSize)).FirstColumnWidth = 20;
            repositoryItemProductSize.HotTrackItems = false;
            repositoryItemProductSize.ImmediatePopup = true;
            repositoryItemProductSize.Name = "repositoryItemProductSize";
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (repositoryItemProductSize)).ShowAddButton = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (repositoryItemProductSize)).ShowEditButton = true;
            repositoryItemProductSize.ShowFooter = false;
            repositoryItemProductSize.ShowHeader = false;
            repositoryItemProductSize.ShowPopupShadow = false;
            repositoryItemProductSize.SortData = true;
            repositoryItemProductSize.TextEditStyle = TextEditStyles.Standard;
            repositoryItemProductSize.ValidateOnEnterKey = true;
            // 
            // gridBandIncoming
            // 
            gridBandIncoming.AppearanceHeader.Font = ((System.Drawing.Font) (resources.GetObject("gridBandIncoming.AppearanceHeader.Font")));
            gridBandIncoming.AppearanceHeader.Options.UseFont = true;
            gridBandIncoming.AppearanceHeader.Options.UseTextOptions = true;
            gridBandIncoming.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandIncoming, "gridBandIncoming");
            gridBandIncoming.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[]{gridBandTare, gridBandActualUnitWeight, gridBandUnit, gridBandActualPackageAmount});
            gridBandIncoming.OptionsBand.AllowMove = false;
            gridBandIncoming.OptionsBand.FixedWidth = true;
            gridBandIncoming.VisibleIndex = 6;
            // 
            // gridBandTare
            // 
            resources.ApplyResources(this.gridBandTare, "gridBandTare");
            gridBandTare.Columns.Add(this.columnContainerType);
            gridBandTare.Columns.Add(this.columnPackageCount);
            gridBandTare.OptionsBand.AllowMove = false;
            gridBandTare.VisibleIndex = 0;
            // 
            // columnContainerType
            // 
            columnContainerType.BoundedDataId = "ContainerType";
            resources.ApplyResources(columnContainerType, "columnContainerType");
            columnContainerType.ColumnEdit = this.comboPackageType;
            columnContainerType.FieldName = "Container";
            columnContainerType.Name = "columnContainerType";
            columnContainerType.OptionsColumn.AllowSort = DefaultBoolean.False;
            columnContainerType.SelectAllOnEnter = true;
            columnContainerType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // comboPackageType
            // 
            resources.ApplyResources(this.comboPackageType, "comboPackageType");
            this.comboPackageType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("comboPackageType.Buttons"))))});
            comboPackageType.Name = "comboPackageType";
            comboPackageType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboPackageType.EditValueChanged += new System.EventHandler(this.comboPackageType_EditValueChanged);
            // 
            // columnPackageCount
            // 
            columnPackageCount.BoundedDataId = "ContainerAmount";
            resources.ApplyResources(columnPackageCount, "columnPackageCount");
            columnPackageCount.ColumnEdit = this.repositoryItemBrarovoTextEditPackageAmount;
            columnPackageCount.FieldName = "PackageAmount";
            columnPackageCount.Name = "columnPackageCount";
            columnPackageCount.OptionsColumn.AllowSort = DefaultBoolean.False;
            columnPackageCount.SelectAllOnEnter = true;
            columnPackageCount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditPackageAmount
            // 
            repositoryItemBrarovoTextEditPackageAmount.AllowNegativNumber = false;
            repositoryItemBrarovoTextEditPackageAmount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditPackageAmount, "repositoryItemBrarovoTextEditPackageAmount");
            repositoryItemBrarovoTextEditPackageAmount.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditPackageAmount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPackageAmount.Mask.EditMask");
            repositoryItemBrarovoTextEditPackageAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemBrarovoTextEditPackageAmount.Mask.MaskType")));
            repositoryItemBrarovoTextEditPackageAmount.Mask.UseMaskAsDisplayFormat = ((bool) (resources.GetObject("repositoryItemBrarovoTextEditPackageAmount.Mask.UseMaskAsDisplayFormat")));
            repositoryItemBrarovoTextEditPackageAmount.MinDecimalValue = new decimal(new int[] {0, 0, 0, 0});
            repositoryItemBrarovoTextEditPackageAmount.Name = "repositoryItemBrarovoTextEditPackageAmount";
            // 
            // gridBandActualUnitWeight
            // 
            resources.ApplyResources(this.gridBandActualUnitWeight, "gridBandActualUnitWeight");
            gridBandActualUnitWeight.OptionsBand.AllowMove = false;
            gridBandActualUnitWeight.VisibleIndex = 1;
            // 
            // gridBandUnit
            // 
            gridBandUnit.AppearanceHeader.Font = ((System.Drawing.Font) (resources.GetObject("gridBandUnit.AppearanceHeader.Font")));
            gridBandUnit.AppearanceHeader.Options.UseFont = true;
            gridBandUnit.AppearanceHeader.Options.UseTextOptions = true;
            gridBandUnit.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandUnit, "gridBandUnit");
            gridBandUnit.Columns.Add(this.columnIncomingProduct);
            gridBandUnit.OptionsBand.AllowMove = false;
            gridBandUnit.OptionsBand.FixedWidth = true;
            gridBandUnit.VisibleIndex = 2;
            // 
            // columnIncomingProduct
            // 
            columnIncomingProduct.AppearanceCell.Font = ((System.Drawing.Font) (resources.GetObject("columnIncomingProduct.AppearanceCell.Font")));
            columnIncomingProduct.BoundedDataId = "ProductCount";
            resources.ApplyResources(columnIncomingProduct, "columnIncomingProduct");
            columnIncomingProduct.ColumnEdit = this.repositoryItemBrarovoTextEditInCount;
            columnIncomingProduct.DisplayFormat.FormatString = "n3";
            columnIncomingProduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnIncomingProduct.FieldName = "InCount";
            columnIncomingProduct.MinWidth = 60;
            columnIncomingProduct.Name = "columnIncomingProduct";
            columnIncomingProduct.OptionsColumn.AllowEdit = false;
            columnIncomingProduct.OptionsColumn.ReadOnly = true;
            columnIncomingProduct.SelectAllOnEnter = true;
            columnIncomingProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditInCount
            // 
            repositoryItemBrarovoTextEditInCount.AllowNegativNumber = false;
            repositoryItemBrarovoTextEditInCount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditInCount, "repositoryItemBrarovoTextEditInCount");
            repositoryItemBrarovoTextEditInCount.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditInCount.EditFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditInCount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditInCount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditInCount.Mask.EditMask");
            repositoryItemBrarovoTextEditInCount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemBrarovoTextEditInCount.Mask.MaskType")));
            repositoryItemBrarovoTextEditInCount.Mask.UseMaskAsDisplayFormat = ((bool) (resources.GetObject("repositoryItemBrarovoTextEditInCount.Mask.UseMaskAsDisplayFormat")));
            repositoryItemBrarovoTextEditInCount.MinDecimalValue = new decimal(new int[] {0, 0, 0, 0});
            repositoryItemBrarovoTextEditInCount.Name = "repositoryItemBrarovoTextEditInCount";
            // 
            // gridBandActualPackageAmount
            // 
            gridBandActualPackageAmount.AppearanceHeader.Options.UseTextOptions = true;
            gridBandActualPackageAmount.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandActualPackageAmount, "gridBandActualPackageAmount");
            gridBandActualPackageAmount.Columns.Add(this.columnActualAmount);
            gridBandActualPackageAmount.VisibleIndex = 3;
            // 
            // columnActualAmount
            // 
            columnActualAmount.AllowCopy = false;
            columnActualAmount.AllowPaste = false;
            columnActualAmount.AppearanceCell.Options.UseTextOptions = true;
            columnActualAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            columnActualAmount.BoundedDataId = null;
            resources.ApplyResources(columnActualAmount, "columnActualAmount");
            columnActualAmount.ColumnEdit = this.repositoryItemBrarovoTextEditActualAmount;
            columnActualAmount.FieldName = "ActualAmount";
            columnActualAmount.Name = "columnActualAmount";
            columnActualAmount.OptionsColumn.AllowSort = DefaultBoolean.True;
            columnActualAmount.SelectAllOnEnter = true;
            columnActualAmount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditActualAmount
            // 
            repositoryItemBrarovoTextEditActualAmount.AllowNegativNumber = false;
            repositoryItemBrarovoTextEditActualAmount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditActualAmount, "repositoryItemBrarovoTextEditActualAmount");
            repositoryItemBrarovoTextEditActualAmount.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            repositoryItemBrarovoTextEditActualAmount.DisplayFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditActualAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditActualAmount.EditFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditActualAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditActualAmount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditActualAmount.Mask.EditMask");
            repositoryItemBrarovoTextEditActualAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemBrarovoTextEditActualAmount.Mask.MaskType")));
            repositoryItemBrarovoTextEditActualAmount.Mask.UseMaskAsDisplayFormat = ((bool) (resources.GetObject("repositoryItemBrarovoTextEditActualAmount.Mask.UseMaskAsDisplayFormat")));
            repositoryItemBrarovoTextEditActualAmount.MinDecimalValue = new decimal(new int[] {0, 0, 0, 0});
            repositoryItemBrarovoTextEditActualAmount.Name = "repositoryItemBrarovoTextEditActualAmount";
            // 
            // gridBandToStore
            // 
            gridBandToStore.AppearanceHeader.Options.UseTextOptions = true;
            gridBandToStore.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandToStore, "gridBandToStore");
            gridBandToStore.Columns.Add(this.columnStore);
            gridBandToStore.OptionsBand.AllowMove = false;
            gridBandToStore.OptionsBand.FixedWidth = true;
            gridBandToStore.VisibleIndex = 7;
            // 
            // columnStore
            // 
            columnStore.BoundedDataId = "Store";
            resources.ApplyResources(columnStore, "columnStore");
            columnStore.ColumnEdit = this.completionStore;
            columnStore.FieldName = "Store";
            columnStore.Name = "columnStore";
            columnStore.SelectAllOnEnter = true;
            columnStore.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            columnStore.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // completionStore
            // 
            completionStore.AddIfNotExists = false;
            completionStore.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionStore, "completionStore");
            completionStore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("completionStore.Buttons")))), new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("completionStore.Buttons1"))), resources.GetString("completionStore.Buttons2"), ((int) (resources.GetObject("completionStore.Buttons3"))), ((bool) (resources.GetObject("completionStore.Buttons4"))), ((bool) (resources.GetObject("completionStore.Buttons5"))), ((bool) (resources.GetObject("completionStore.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation) (resources.GetObject("completionStore.Buttons7"))), ((System.Drawing.Image) (resources.GetObject("completionStore.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("completionStore.Buttons9"), resources.GetObject("completionStore.Buttons10"), ((DevExpress.Utils.SuperToolTip) (resources.GetObject("completionStore.Buttons11"))), ((bool) (resources.GetObject("completionStore.Buttons12"))))});
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionStore)).CurrentObject = null;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionStore)).DataModel = null;
            completionStore.DropDownRows = 13;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionStore)).ExactNameDeletedITemsShow = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionStore)).FirstColumnWidth = 20;
            completionStore.HotTrackItems = false;
            completionStore.ImmediatePopup = true;
            completionStore.Name = "completionStore";
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionStore)).ShowAddButton = true;
            ((Brarovo.UI.Common.Controls.Completion.BrarovoCompletionRepositoryItem) (completionStore)).ShowEditButton = true;
            completionStore.ShowFooter = false;
            completionStore.ShowHeader = false;
            completionStore.ShowPopupShadow = false;
            completionStore.SortData = true;
            completionStore.TextEditStyle = TextEditStyles.Standard;
            completionStore.ValidateOnEnterKey = true;
            completionStore.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(completionStore_EditValueChanging);
            // 
            // gridBandRelease
            // 
            resources.ApplyResources(this.gridBandRelease, "gridBandRelease");
            gridBandRelease.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[]{gridBandPriceWithVat, gridBandPriceWithoutVat, gridBandSumWithVat, gridBand1, gridBandNDS, gridBandSumWithoutNDS, gridBandLocalTax1, gridBandLocalTax2, gridBandLocalTax3, gridBandLocalTax4, gridBandLocalTax5});
            gridBandRelease.OptionsBand.AllowMove = false;
            gridBandRelease.VisibleIndex = 8;
            // 
            // gridBandPriceWithVat
            // 
            gridBandPriceWithVat.AppearanceHeader.Options.UseTextOptions = true;
            gridBandPriceWithVat.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandPriceWithVat, "gridBandPriceWithVat");
            gridBandPriceWithVat.Columns.Add(this.columnPriceWithVat);
            gridBandPriceWithVat.OptionsBand.AllowMove = false;
            gridBandPriceWithVat.OptionsBand.FixedWidth = true;
            gridBandPriceWithVat.VisibleIndex = 0;
            // 
            // columnPriceWithVat
            // 
            columnPriceWithVat.BoundedDataId = "Price";
            resources.ApplyResources(columnPriceWithVat, "columnPriceWithVat");
            columnPriceWithVat.ColumnEdit = this.repositoryItemBrarovoTextEditPrice;
            columnPriceWithVat.DisplayFormat.FormatString = "n2";
            columnPriceWithVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnPriceWithVat.FieldName = "Price";
            columnPriceWithVat.Name = "columnPriceWithVat";
            columnPriceWithVat.SelectAllOnEnter = true;
            columnPriceWithVat.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditPrice
            // 
            repositoryItemBrarovoTextEditPrice.AllowNegativNumber = false;
            repositoryItemBrarovoTextEditPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditPrice, "repositoryItemBrarovoTextEditPrice");
            repositoryItemBrarovoTextEditPrice.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatString = "n2";
            repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditPrice.EditFormat.FormatString = "n2";
            repositoryItemBrarovoTextEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditPrice.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPrice.Mask.EditMask");
            repositoryItemBrarovoTextEditPrice.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemBrarovoTextEditPrice.Mask.MaskType")));
            repositoryItemBrarovoTextEditPrice.Mask.UseMaskAsDisplayFormat = ((bool) (resources.GetObject("repositoryItemBrarovoTextEditPrice.Mask.UseMaskAsDisplayFormat")));
            repositoryItemBrarovoTextEditPrice.Name = "repositoryItemBrarovoTextEditPrice";
            // 
            // gridBandPriceWithoutVat
            // 
            gridBandPriceWithoutVat.AppearanceHeader.Options.UseTextOptions = true;
            gridBandPriceWithoutVat.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandPriceWithoutVat, "gridBandPriceWithoutVat");
            gridBandPriceWithoutVat.Columns.Add(this.columnPriceWithoutVat);
            gridBandPriceWithoutVat.OptionsBand.AllowMove = false;
            gridBandPriceWithoutVat.OptionsBand.FixedWidth = true;
            gridBandPriceWithoutVat.VisibleIndex = -1;
            // 
            // columnPriceWithoutVat
            // 
            columnPriceWithoutVat.BoundedDataId = "PriceWithoutVat";
            resources.ApplyResources(columnPriceWithoutVat, "columnPriceWithoutVat");
            columnPriceWithoutVat.ColumnEdit = this.repositoryItemBrarovoTextEditInPrice;
            columnPriceWithoutVat.DisplayFormat.FormatString = "n2";
            columnPriceWithoutVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnPriceWithoutVat.FieldName = "PriceWithoutVat";
            columnPriceWithoutVat.Name = "columnPriceWithoutVat";
            columnPriceWithoutVat.SelectAllOnEnter = true;
            columnPriceWithoutVat.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditInPrice
            // 
            repositoryItemBrarovoTextEditInPrice.AllowNegativNumber = false;
            repositoryItemBrarovoTextEditInPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditInPrice, "repositoryItemBrarovoTextEditInPrice");
            repositoryItemBrarovoTextEditInPrice.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            repositoryItemBrarovoTextEditInPrice.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditInPrice.Mask.EditMask");
            repositoryItemBrarovoTextEditInPrice.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemBrarovoTextEditInPrice.Mask.MaskType")));
            repositoryItemBrarovoTextEditInPrice.Mask.UseMaskAsDisplayFormat = ((bool) (resources.GetObject("repositoryItemBrarovoTextEditInPrice.Mask.UseMaskAsDisplayFormat")));
            repositoryItemBrarovoTextEditInPrice.MaxDecimalValue = new decimal(new int[] {1000000000, 0, 0, 0});
            repositoryItemBrarovoTextEditInPrice.MinDecimalValue = new decimal(new int[] {0, 0, 0, 0});
            repositoryItemBrarovoTextEditInPrice.Name = "repositoryItemBrarovoTextEditInPrice";
            // 
            // gridBandSumWithVat
            // 
            gridBandSumWithVat.AppearanceHeader.Options.UseTextOptions = true;
            gridBandSumWithVat.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandSumWithVat, "gridBandSumWithVat");
            gridBandSumWithVat.OptionsBand.AllowMove = false;
            gridBandSumWithVat.OptionsBand.FixedWidth = true;
            gridBandSumWithVat.VisibleIndex = 1;
            // 
            // gridBand1
            // 
            resources.ApplyResources(this.gridBand1, "gridBand1");
            gridBand1.Columns.Add(this.colDiscount);
            gridBand1.OptionsBand.AllowMove = false;
            gridBand1.VisibleIndex = 2;
            // 
            // colDiscount
            // 
            colDiscount.BoundedDataId = "Discount";
            resources.ApplyResources(colDiscount, "colDiscount");
            colDiscount.ColumnEdit = this.repositoryItemTextEditDiscount;
            colDiscount.DisplayFormat.FormatString = "n2";
            colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDiscount.FieldName = "Discount";
            colDiscount.Name = "colDiscount";
            colDiscount.SelectAllOnEnter = true;
            colDiscount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType) (resources.GetObject("colDiscount.Summary"))), resources.GetString("colDiscount.Summary1"), resources.GetString("colDiscount.Summary2"))});
            // 
            // repositoryItemTextEditDiscount
            // 
            repositoryItemTextEditDiscount.AllowNegativNumber = false;
            repositoryItemTextEditDiscount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemTextEditDiscount, "repositoryItemTextEditDiscount");
            repositoryItemTextEditDiscount.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            repositoryItemTextEditDiscount.Mask.EditMask = resources.GetString("repositoryItemTextEditDiscount.Mask.EditMask");
            repositoryItemTextEditDiscount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemTextEditDiscount.Mask.MaskType")));
            repositoryItemTextEditDiscount.Mask.UseMaskAsDisplayFormat = ((bool) (resources.GetObject("repositoryItemTextEditDiscount.Mask.UseMaskAsDisplayFormat")));
            repositoryItemTextEditDiscount.MinDecimalValue = new decimal(new int[] {0, 0, 0, 0});
            repositoryItemTextEditDiscount.Name = "repositoryItemTextEditDiscount";
            // 
            // gridBandNDS
            // 
            resources.ApplyResources(this.gridBandNDS, "gridBandNDS");
            gridBandNDS.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[]{gridBandPercent, gridBandSumPercent});
            gridBandNDS.OptionsBand.AllowMove = false;
            gridBandNDS.VisibleIndex = 3;
            // 
            // gridBandPercent
            // 
            resources.ApplyResources(this.gridBandPercent, "gridBandPercent");
            gridBandPercent.Columns.Add(this.columnNDS);
            gridBandPercent.OptionsBand.AllowMove = false;
            gridBandPercent.VisibleIndex = 0;
            // 
            // columnNDS
            // 
            columnNDS.BoundedDataId = "Nds";
            resources.ApplyResources(columnNDS, "columnNDS");
            columnNDS.ColumnEdit = this.repositoryItemBrarovoTextEditNds;
            columnNDS.DisplayFormat.FormatString = "n2";
            columnNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnNDS.FieldName = "Nds";
            columnNDS.Name = "columnNDS";
            columnNDS.SelectAllOnEnter = true;
            columnNDS.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditNds
            // 
            repositoryItemBrarovoTextEditNds.AllowNegativNumber = false;
            repositoryItemBrarovoTextEditNds.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditNds, "repositoryItemBrarovoTextEditNds");
            repositoryItemBrarovoTextEditNds.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            repositoryItemBrarovoTextEditNds.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditNds.Mask.EditMask");
            repositoryItemBrarovoTextEditNds.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemBrarovoTextEditNds.Mask.MaskType")));
            repositoryItemBrarovoTextEditNds.Mask.UseMaskAsDisplayFormat = ((bool) (resources.GetObject("repositoryItemBrarovoTextEditNds.Mask.UseMaskAsDisplayFormat")));
            repositoryItemBrarovoTextEditNds.MaxDecimalValue = new decimal(new int[] {100, 0, 0, 0});
            repositoryItemBrarovoTextEditNds.MinDecimalValue = new decimal(new int[] {0, 0, 0, 0});
            repositoryItemBrarovoTextEditNds.Name = "repositoryItemBrarovoTextEditNds";
            // 
            // gridBandSumPercent
            // 
            gridBandSumPercent.AppearanceHeader.Options.UseTextOptions = true;
            gridBandSumPercent.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandSumPercent, "gridBandSumPercent");
            gridBandSumPercent.Columns.Add(this.columnNDSSumm);
            gridBandSumPercent.OptionsBand.AllowMove = false;
            gridBandSumPercent.VisibleIndex = 1;
            // 
            // columnNDSSumm
            // 
            columnNDSSumm.AllowCopy = false;
            columnNDSSumm.AllowPaste = false;
            columnNDSSumm.BoundedDataId = null;
            resources.ApplyResources(columnNDSSumm, "columnNDSSumm");
            columnNDSSumm.ColumnEdit = this.repositoryItemBrarovoTextEditNDSSum;
            columnNDSSumm.DisplayFormat.FormatString = "n2";
            columnNDSSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnNDSSumm.FieldName = "NDSSumm";
            columnNDSSumm.Name = "columnNDSSumm";
            columnNDSSumm.SelectAllOnEnter = true;
            columnNDSSumm.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            columnNDSSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType) (resources.GetObject("columnNDSSumm.Summary"))), resources.GetString("columnNDSSumm.Summary1"), resources.GetString("columnNDSSumm.Summary2"))});
            // 
            // repositoryItemBrarovoTextEditNDSSum
            // 
            repositoryItemBrarovoTextEditNDSSum.AllowNegativNumber = false;
            repositoryItemBrarovoTextEditNDSSum.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditNDSSum, "repositoryItemBrarovoTextEditNDSSum");
            repositoryItemBrarovoTextEditNDSSum.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            repositoryItemBrarovoTextEditNDSSum.Name = "repositoryItemBrarovoTextEditNDSSum";
            // 
            // gridBandSumWithoutNDS
            // 
            gridBandSumWithoutNDS.AppearanceHeader.Options.UseTextOptions = true;
            gridBandSumWithoutNDS.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.gridBandSumWithoutNDS, "gridBandSumWithoutNDS");
            gridBandSumWithoutNDS.OptionsBand.AllowMove = false;
            gridBandSumWithoutNDS.VisibleIndex = 4;
            // 
            // gridBandLocalTax1
            // 
            resources.ApplyResources(this.gridBandLocalTax1, "gridBandLocalTax1");
            gridBandLocalTax1.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[]{gridBandLocalTax1Percent, gridBandLocalTax1Sum, gridBandLocalTax1VatPercent, gridBandLocalTax1VatSum});
            gridBandLocalTax1.OptionsBand.AllowMove = false;
            gridBandLocalTax1.VisibleIndex = 5;
            // 
            // gridBandLocalTax1Percent
            // 
            resources.ApplyResources(this.gridBandLocalTax1Percent, "gridBandLocalTax1Percent");
            gridBandLocalTax1Percent.Columns.Add(this.columnLocalTax1Percent);
            gridBandLocalTax1Percent.OptionsBand.AllowMove = false;
            gridBandLocalTax1Percent.VisibleIndex = 0;
            // 
            // columnLocalTax1Percent
            // 
            columnLocalTax1Percent.BoundedDataId = null;
            resources.ApplyResources(columnLocalTax1Percent, "columnLocalTax1Percent");
            columnLocalTax1Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            columnLocalTax1Percent.DisplayFormat.FormatString = "n2";
            columnLocalTax1Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnLocalTax1Percent.FieldName = "LocalTax1.Percent";
            columnLocalTax1Percent.Name = "columnLocalTax1Percent";
            columnLocalTax1Percent.SelectAllOnEnter = true;
            // 
            // repositoryItemBrarovoTextEditLocalTaxPercent
            // 
            repositoryItemBrarovoTextEditLocalTaxPercent.AllowNegativNumber = false;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditLocalTaxPercent, "repositoryItemBrarovoTextEditLocalTaxPercent");
            repositoryItemBrarovoTextEditLocalTaxPercent.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            repositoryItemBrarovoTextEditLocalTaxPercent.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditLocalTaxPercent.Mask.EditMask");
            repositoryItemBrarovoTextEditLocalTaxPercent.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemBrarovoTextEditLocalTaxPercent.Mask.MaskType")));
            repositoryItemBrarovoTextEditLocalTaxPercent.Mask.UseMaskAsDisplayFormat = ((bool) (resources.GetObject("repositoryItemBrarovoTextEditLocalTaxPercent.Mask.UseMaskAsDisplayFormat")));
            repositoryItemBrarovoTextEditLocalTaxPercent.Name = "repositoryItemBrarovoTextEditLocalTaxPercent";
            // 
            // gridBandLocalTax1Sum
            // 
            resources.ApplyResources(this.gridBandLocalTax1Sum, "gridBandLocalTax1Sum");
            gridBandLocalTax1Sum.Columns.Add(this.columnLocalTax1Sum);
            gridBandLocalTax1Sum.OptionsBand.AllowMove = false;
            gridBandLocalTax1Sum.VisibleIndex = 1;
            // 
            // columnLocalTax1Sum
            // 
            columnLocalTax1Sum.BoundedDataId = null;
            resources.ApplyResources(columnLocalTax1Sum, "columnLocalTax1Sum");
            columnLocalTax1Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            columnLocalTax1Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnLocalTax1Sum.FieldName = "LocalTax1.Sum";
            columnLocalTax1Sum.Name = "columnLocalTax1Sum";
            columnLocalTax1Sum.SelectAllOnEnter = true;
            columnLocalTax1Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType) (resources.GetObject("columnLocalTax1Sum.Summary"))), resources.GetString("columnLocalTax1Sum.Summary1"), resources.GetString("columnLocalTax1Sum.Summary2"))});
            // 
            // repositoryItemBrarovoTextEditLocalTaxSum
            // 
            repositoryItemBrarovoTextEditLocalTaxSum.AllowNegativNumber = false;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditLocalTaxSum, "repositoryItemBrarovoTextEditLocalTaxSum");
            repositoryItemBrarovoTextEditLocalTaxSum.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            repositoryItemBrarovoTextEditLocalTaxSum.Name = "repositoryItemBrarovoTextEditLocalTaxSum";
            // 
            // gridBandLocalTax1VatPercent
            // 
            resources.ApplyResources(this.gridBandLocalTax1VatPercent, "gridBandLocalTax1VatPercent");
            gridBandLocalTax1VatPercent.Columns.Add(this.columnLocalTax1VatPercent);
            gridBandLocalTax1VatPercent.OptionsBand.AllowMove = false;
            gridBandLocalTax1VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax1VatPercent
            // 
            columnLocalTax1VatPercent.BoundedDataId = null;
            resources.ApplyResources(columnLocalTax1VatPercent, "columnLocalTax1VatPercent");
            columnLocalTax1VatPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            columnLocalTax1VatPercent.DisplayFormat.FormatString = "n2";
            columnLocalTax1VatPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnLocalTax1VatPercent.FieldName = "LocalTax1.VatPercent";
        }
    }
}
