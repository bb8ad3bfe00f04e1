using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

using Brarovo.Common;
using Brarovo.Framework.Plugin;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Plugin;

// using MessageBox = Brarovo.UI.Common.NovaMessageBox; -- names no type of the client, and nothing in this file uses it
// using ProductListGrid = Brarovo.UI.Common.src.Controls.SmartBandedGrid.SmartBandedGridControl; -- names no type of the client, and nothing in this file uses it
// using SuppliersSelection = Brarovo.UI.Common.SuppliersSelectionUtils; -- names no type of the client, and nothing in this file uses it

namespace Brarovo.UI
{
    public partial class InvoiceFormControl : StoreDocumentEditor
    {
        private void InitializeComponentPart4()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceFormControl));
            this.columnLocalTax1VatPercent.Name = "columnLocalTax1VatPercent";
            this.columnLocalTax1VatPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax1VatSum
            // 
            resources.ApplyResources(this.gridBandLocalTax1VatSum, "gridBandLocalTax1VatSum");
            this.gridBandLocalTax1VatSum.Columns.Add(this.columnLocalTax1VatSum);
            this.gridBandLocalTax1VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax1VatSum
            // 
            this.columnLocalTax1VatSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax1VatSum, "columnLocalTax1VatSum");
            this.columnLocalTax1VatSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax1VatSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax1VatSum.FieldName = "LocalTax1.VatSum";
            this.columnLocalTax1VatSum.Name = "columnLocalTax1VatSum";
            this.columnLocalTax1VatSum.SelectAllOnEnter = true;
            this.columnLocalTax1VatSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax1VatSum.Summary"))), resources.GetString("columnLocalTax1VatSum.Summary1"), resources.GetString("columnLocalTax1VatSum.Summary2"))});
            // 
            // gridBandLocalTax2
            // 
            resources.ApplyResources(this.gridBandLocalTax2, "gridBandLocalTax2");
            this.gridBandLocalTax2.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandLocalTax2Percent,
            this.gridBandLocalTax2Sum,
            this.gridBandLocalTax2VatPercent,
            this.gridBandLocalTax2VatSum});
            this.gridBandLocalTax2.OptionsBand.AllowMove = false;
            this.gridBandLocalTax2.VisibleIndex = 6;
            // 
            // gridBandLocalTax2Percent
            // 
            resources.ApplyResources(this.gridBandLocalTax2Percent, "gridBandLocalTax2Percent");
            this.gridBandLocalTax2Percent.Columns.Add(this.columnLocalTax2Percent);
            this.gridBandLocalTax2Percent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax2Percent.VisibleIndex = 0;
            // 
            // columnLocalTax2Percent
            // 
            this.columnLocalTax2Percent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax2Percent, "columnLocalTax2Percent");
            this.columnLocalTax2Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax2Percent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax2Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax2Percent.FieldName = "LocalTax2.Percent";
            this.columnLocalTax2Percent.Name = "columnLocalTax2Percent";
            this.columnLocalTax2Percent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax2Sum
            // 
            resources.ApplyResources(this.gridBandLocalTax2Sum, "gridBandLocalTax2Sum");
            this.gridBandLocalTax2Sum.Columns.Add(this.columnLocalTax2Sum);
            this.gridBandLocalTax2Sum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax2Sum.VisibleIndex = 1;
            // 
            // columnLocalTax2Sum
            // 
            this.columnLocalTax2Sum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax2Sum, "columnLocalTax2Sum");
            this.columnLocalTax2Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax2Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax2Sum.FieldName = "LocalTax2.Sum";
            this.columnLocalTax2Sum.Name = "columnLocalTax2Sum";
            this.columnLocalTax2Sum.SelectAllOnEnter = true;
            this.columnLocalTax2Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax2Sum.Summary"))), resources.GetString("columnLocalTax2Sum.Summary1"), resources.GetString("columnLocalTax2Sum.Summary2"))});
            // 
            // gridBandLocalTax2VatPercent
            // 
            resources.ApplyResources(this.gridBandLocalTax2VatPercent, "gridBandLocalTax2VatPercent");
            this.gridBandLocalTax2VatPercent.Columns.Add(this.columnLocalTax2VatPercent);
            this.gridBandLocalTax2VatPercent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax2VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax2VatPercent
            // 
            this.columnLocalTax2VatPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax2VatPercent, "columnLocalTax2VatPercent");
            this.columnLocalTax2VatPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax2VatPercent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax2VatPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax2VatPercent.FieldName = "LocalTax2.VatPercent";
            this.columnLocalTax2VatPercent.Name = "columnLocalTax2VatPercent";
            this.columnLocalTax2VatPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax2VatSum
            // 
            resources.ApplyResources(this.gridBandLocalTax2VatSum, "gridBandLocalTax2VatSum");
            this.gridBandLocalTax2VatSum.Columns.Add(this.columnLocalTax2VatSum);
            this.gridBandLocalTax2VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax2VatSum
            // 
            this.columnLocalTax2VatSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax2VatSum, "columnLocalTax2VatSum");
            this.columnLocalTax2VatSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax2VatSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax2VatSum.FieldName = "LocalTax2.VatSum";
            this.columnLocalTax2VatSum.Name = "columnLocalTax2VatSum";
            this.columnLocalTax2VatSum.SelectAllOnEnter = true;
            this.columnLocalTax2VatSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax2VatSum.Summary"))), resources.GetString("columnLocalTax2VatSum.Summary1"), resources.GetString("columnLocalTax2VatSum.Summary2"))});
            // 
            // gridBandLocalTax3
            // 
            resources.ApplyResources(this.gridBandLocalTax3, "gridBandLocalTax3");
            this.gridBandLocalTax3.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandLocalTax3Percent,
            this.gridBandLocalTax3Sum,
            this.gridBandLocalTax3VatPercent,
            this.gridBandLocalTax3VatSum});
            this.gridBandLocalTax3.OptionsBand.AllowMove = false;
            this.gridBandLocalTax3.VisibleIndex = 7;
            // 
            // gridBandLocalTax3Percent
            // 
            resources.ApplyResources(this.gridBandLocalTax3Percent, "gridBandLocalTax3Percent");
            this.gridBandLocalTax3Percent.Columns.Add(this.columnLocalTax3Percent);
            this.gridBandLocalTax3Percent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax3Percent.VisibleIndex = 0;
            // 
            // columnLocalTax3Percent
            // 
            this.columnLocalTax3Percent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax3Percent, "columnLocalTax3Percent");
            this.columnLocalTax3Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax3Percent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax3Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax3Percent.FieldName = "LocalTax3.Percent";
            this.columnLocalTax3Percent.Name = "columnLocalTax3Percent";
            this.columnLocalTax3Percent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax3Sum
            // 
            resources.ApplyResources(this.gridBandLocalTax3Sum, "gridBandLocalTax3Sum");
            this.gridBandLocalTax3Sum.Columns.Add(this.columnLocalTax3Sum);
            this.gridBandLocalTax3Sum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax3Sum.VisibleIndex = 1;
            // 
            // columnLocalTax3Sum
            // 
            this.columnLocalTax3Sum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax3Sum, "columnLocalTax3Sum");
            this.columnLocalTax3Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax3Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax3Sum.FieldName = "LocalTax3.Sum";
            this.columnLocalTax3Sum.Name = "columnLocalTax3Sum";
            this.columnLocalTax3Sum.SelectAllOnEnter = true;
            this.columnLocalTax3Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax3Sum.Summary"))), resources.GetString("columnLocalTax3Sum.Summary1"), resources.GetString("columnLocalTax3Sum.Summary2"))});
            // 
            // gridBandLocalTax3VatPercent
            // 
            resources.ApplyResources(this.gridBandLocalTax3VatPercent, "gridBandLocalTax3VatPercent");
            this.gridBandLocalTax3VatPercent.Columns.Add(this.columnLocalTax3VatPercent);
            this.gridBandLocalTax3VatPercent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax3VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax3VatPercent
            // 
            this.columnLocalTax3VatPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax3VatPercent, "columnLocalTax3VatPercent");
            this.columnLocalTax3VatPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax3VatPercent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax3VatPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax3VatPercent.FieldName = "LocalTax3.VatPercent";
            this.columnLocalTax3VatPercent.Name = "columnLocalTax3VatPercent";
            this.columnLocalTax3VatPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax3VatSum
            // 
            resources.ApplyResources(this.gridBandLocalTax3VatSum, "gridBandLocalTax3VatSum");
            this.gridBandLocalTax3VatSum.Columns.Add(this.columnLocalTax3VatSum);
            this.gridBandLocalTax3VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax3VatSum
            // 
            this.columnLocalTax3VatSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax3VatSum, "columnLocalTax3VatSum");
            this.columnLocalTax3VatSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax3VatSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax3VatSum.FieldName = "LocalTax3.VatSum";
            this.columnLocalTax3VatSum.Name = "columnLocalTax3VatSum";
            this.columnLocalTax3VatSum.SelectAllOnEnter = true;
            this.columnLocalTax3VatSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax3VatSum.Summary"))), resources.GetString("columnLocalTax3VatSum.Summary1"), resources.GetString("columnLocalTax3VatSum.Summary2"))});
            // 
            // gridBandLocalTax4
            // 
            resources.ApplyResources(this.gridBandLocalTax4, "gridBandLocalTax4");
            this.gridBandLocalTax4.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandLocalTax4Percent,
            this.gridBandLocalTax4Sum,
            this.gridBandLocalTax4VatPercent,
            this.gridBandLocalTax4VatSum});
            this.gridBandLocalTax4.OptionsBand.AllowMove = false;
            this.gridBandLocalTax4.VisibleIndex = 8;
            // 
            // gridBandLocalTax4Percent
            // 
            resources.ApplyResources(this.gridBandLocalTax4Percent, "gridBandLocalTax4Percent");
            this.gridBandLocalTax4Percent.Columns.Add(this.columnLocalTax4Percent);
            this.gridBandLocalTax4Percent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax4Percent.VisibleIndex = 0;
            // 
            // columnLocalTax4Percent
            // 
            this.columnLocalTax4Percent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax4Percent, "columnLocalTax4Percent");
            this.columnLocalTax4Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax4Percent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax4Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax4Percent.FieldName = "LocalTax4.Percent";
            this.columnLocalTax4Percent.Name = "columnLocalTax4Percent";
            this.columnLocalTax4Percent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax4Sum
            // 
            resources.ApplyResources(this.gridBandLocalTax4Sum, "gridBandLocalTax4Sum");
            this.gridBandLocalTax4Sum.Columns.Add(this.columnLocalTax4Sum);
            this.gridBandLocalTax4Sum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax4Sum.VisibleIndex = 1;
            // 
            // columnLocalTax4Sum
            // 
            this.columnLocalTax4Sum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax4Sum, "columnLocalTax4Sum");
            this.columnLocalTax4Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax4Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax4Sum.FieldName = "LocalTax4.Sum";
            this.columnLocalTax4Sum.Name = "columnLocalTax4Sum";
            this.columnLocalTax4Sum.SelectAllOnEnter = true;
            this.columnLocalTax4Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax4Sum.Summary"))), resources.GetString("columnLocalTax4Sum.Summary1"), resources.GetString("columnLocalTax4Sum.Summary2"))});
            // 
            // gridBandLocalTax4VatPercent
            // 
            resources.ApplyResources(this.gridBandLocalTax4VatPercent, "gridBandLocalTax4VatPercent");
            this.gridBandLocalTax4VatPercent.Columns.Add(this.columnLocalTax4VatPercent);
            this.gridBandLocalTax4VatPercent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax4VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax4VatPercent
            // 
            this.columnLocalTax4VatPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax4VatPercent, "columnLocalTax4VatPercent");
            this.columnLocalTax4VatPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax4VatPercent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax4VatPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax4VatPercent.FieldName = "LocalTax4.VatPercent";
            this.columnLocalTax4VatPercent.Name = "columnLocalTax4VatPercent";
            this.columnLocalTax4VatPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax4VatSum
            // 
            resources.ApplyResources(this.gridBandLocalTax4VatSum, "gridBandLocalTax4VatSum");
            this.gridBandLocalTax4VatSum.Columns.Add(this.columnLocalTax4VatSum);
            this.gridBandLocalTax4VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax4VatSum
            // 
            this.columnLocalTax4VatSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax4VatSum, "columnLocalTax4VatSum");
            this.columnLocalTax4VatSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax4VatSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax4VatSum.FieldName = "LocalTax4.VatSum";
            this.columnLocalTax4VatSum.Name = "columnLocalTax4VatSum";
            this.columnLocalTax4VatSum.SelectAllOnEnter = true;
            this.columnLocalTax4VatSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax4VatSum.Summary"))), resources.GetString("columnLocalTax4VatSum.Summary1"), resources.GetString("columnLocalTax4VatSum.Summary2"))});
            // 
            // gridBandLocalTax5
            // 
            resources.ApplyResources(this.gridBandLocalTax5, "gridBandLocalTax5");
            this.gridBandLocalTax5.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandLocalTax5Percent,
            this.gridBandLocalTax5Sum,
            this.gridBandLocalTax5VatPercent,
            this.gridBandLocalTax5VatSum});
            this.gridBandLocalTax5.OptionsBand.AllowMove = false;
            this.gridBandLocalTax5.VisibleIndex = 9;
            // 
            // gridBandLocalTax5Percent
            // 
            resources.ApplyResources(this.gridBandLocalTax5Percent, "gridBandLocalTax5Percent");
            this.gridBandLocalTax5Percent.Columns.Add(this.columnLocalTax5Percent);
            this.gridBandLocalTax5Percent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax5Percent.VisibleIndex = 0;
            // 
            // columnLocalTax5Percent
            // 
            this.columnLocalTax5Percent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax5Percent, "columnLocalTax5Percent");
            this.columnLocalTax5Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax5Percent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax5Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax5Percent.FieldName = "LocalTax5.Percent";
            this.columnLocalTax5Percent.Name = "columnLocalTax5Percent";
            this.columnLocalTax5Percent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax5Sum
            // 
            resources.ApplyResources(this.gridBandLocalTax5Sum, "gridBandLocalTax5Sum");
            this.gridBandLocalTax5Sum.Columns.Add(this.columnLocalTax5Sum);
            this.gridBandLocalTax5Sum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax5Sum.VisibleIndex = 1;
            // 
            // columnLocalTax5Sum
            // 
            this.columnLocalTax5Sum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax5Sum, "columnLocalTax5Sum");
            this.columnLocalTax5Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax5Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax5Sum.FieldName = "LocalTax5.Sum";
            this.columnLocalTax5Sum.Name = "columnLocalTax5Sum";
            this.columnLocalTax5Sum.SelectAllOnEnter = true;
            this.columnLocalTax5Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax5Sum.Summary"))), resources.GetString("columnLocalTax5Sum.Summary1"), resources.GetString("columnLocalTax5Sum.Summary2"))});
            // 
            // gridBandLocalTax5VatPercent
            // 
            resources.ApplyResources(this.gridBandLocalTax5VatPercent, "gridBandLocalTax5VatPercent");
            this.gridBandLocalTax5VatPercent.Columns.Add(this.columnLocalTax5VatPercent);
            this.gridBandLocalTax5VatPercent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax5VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax5VatPercent
            // 
            this.columnLocalTax5VatPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax5VatPercent, "columnLocalTax5VatPercent");
            this.columnLocalTax5VatPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax5VatPercent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax5VatPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax5VatPercent.FieldName = "LocalTax5.VatPercent";
            this.columnLocalTax5VatPercent.Name = "columnLocalTax5VatPercent";
            this.columnLocalTax5VatPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax5VatSum
            // 
            resources.ApplyResources(this.gridBandLocalTax5VatSum, "gridBandLocalTax5VatSum");
            this.gridBandLocalTax5VatSum.Columns.Add(this.columnLocalTax5VatSum);
            this.gridBandLocalTax5VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax5VatSum
            // 
            this.columnLocalTax5VatSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax5VatSum, "columnLocalTax5VatSum");
            this.columnLocalTax5VatSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax5VatSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax5VatSum.FieldName = "LocalTax5.VatSum";
            this.columnLocalTax5VatSum.Name = "columnLocalTax5VatSum";
            this.columnLocalTax5VatSum.SelectAllOnEnter = true;
            this.columnLocalTax5VatSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax5VatSum.Summary"))), resources.GetString("columnLocalTax5VatSum.Summary1"), resources.GetString("columnLocalTax5VatSum.Summary2"))});
            // 
            // gridBandAdditionalExpenses
            // 
            resources.ApplyResources(this.gridBandAdditionalExpenses, "gridBandAdditionalExpenses");
            this.gridBandAdditionalExpenses.Columns.Add(this.columnAdditionalExpenses);
            this.gridBandAdditionalExpenses.OptionsBand.AllowMove = false;
            this.gridBandAdditionalExpenses.VisibleIndex = 9;
            // 
            // columnAdditionalExpenses
            // 
            this.columnAdditionalExpenses.AllowCopy = false;
            this.columnAdditionalExpenses.AllowPaste = false;
            this.columnAdditionalExpenses.BoundedDataId = null;
            resources.ApplyResources(this.columnAdditionalExpenses, "columnAdditionalExpenses");
            this.columnAdditionalExpenses.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAdditionalExpenses.FieldName = "AdditionalExpenses";
            this.columnAdditionalExpenses.Name = "columnAdditionalExpenses";
            this.columnAdditionalExpenses.OptionsColumn.AllowEdit = false;
            this.columnAdditionalExpenses.SelectAllOnEnter = true;
            this.columnAdditionalExpenses.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnAdditionalExpenses.Summary"))), resources.GetString("columnAdditionalExpenses.Summary1"), resources.GetString("columnAdditionalExpenses.Summary2"))});
            // 
            // gridBandAmountFactor
            // 
            this.gridBandAmountFactor.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAmountFactor.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAmountFactor, "gridBandAmountFactor");
            this.gridBandAmountFactor.Columns.Add(this.columnAmountFactor);
            this.gridBandAmountFactor.OptionsBand.AllowMove = false;
            this.gridBandAmountFactor.OptionsBand.FixedWidth = true;
            this.gridBandAmountFactor.VisibleIndex = -1;
            // 
            // columnAmountFactor
            // 
            this.columnAmountFactor.BoundedDataId = null;
            resources.ApplyResources(this.columnAmountFactor, "columnAmountFactor");
            this.columnAmountFactor.DisplayFormat.FormatString = "n3";
            this.columnAmountFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmountFactor.FieldName = "AmountFactor";
            this.columnAmountFactor.Name = "columnAmountFactor";
            this.columnAmountFactor.OptionsColumn.AllowEdit = false;
            this.columnAmountFactor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAmountFactor.SelectAllOnEnter = true;
            this.columnAmountFactor.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandSelfPrice
            // 
            resources.ApplyResources(this.gridBandSelfPrice, "gridBandSelfPrice");
            this.gridBandSelfPrice.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandForUnit,
            this.gridBandSumm});
            this.gridBandSelfPrice.OptionsBand.AllowMove = false;
            this.gridBandSelfPrice.VisibleIndex = 10;
            // 
            // gridBandForUnit
            // 
            resources.ApplyResources(this.gridBandForUnit, "gridBandForUnit");
            this.gridBandForUnit.Columns.Add(this.columnCostPerUnit);
            this.gridBandForUnit.OptionsBand.AllowMove = false;
            this.gridBandForUnit.VisibleIndex = 0;
            // 
            // columnCostPerUnit
            // 
            this.columnCostPerUnit.AllowCopy = false;
            this.columnCostPerUnit.AllowPaste = false;
            this.columnCostPerUnit.AppearanceCell.Options.UseTextOptions = true;
            this.columnCostPerUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCostPerUnit.BoundedDataId = "";
            resources.ApplyResources(this.columnCostPerUnit, "columnCostPerUnit");
            this.columnCostPerUnit.DisplayFormat.FormatString = "n2";
            this.columnCostPerUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnCostPerUnit.FieldName = "CostPrice";
            this.columnCostPerUnit.Name = "columnCostPerUnit";
            this.columnCostPerUnit.OptionsColumn.AllowEdit = false;
            this.columnCostPerUnit.OptionsColumn.ReadOnly = true;
            this.columnCostPerUnit.SelectAllOnEnter = true;
            this.columnCostPerUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandSumm
            // 
            resources.ApplyResources(this.gridBandSumm, "gridBandSumm");
            this.gridBandSumm.Columns.Add(this.columnCostSummary);
            this.gridBandSumm.OptionsBand.AllowMove = false;
            this.gridBandSumm.VisibleIndex = 1;
            // 
            // columnCostSummary
            // 
            this.columnCostSummary.AllowCopy = false;
            this.columnCostSummary.AllowPaste = false;
            this.columnCostSummary.AppearanceCell.Options.UseTextOptions = true;
            this.columnCostSummary.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCostSummary.BoundedDataId = "";
            resources.ApplyResources(this.columnCostSummary, "columnCostSummary");
            this.columnCostSummary.DisplayFormat.FormatString = "n2";
            this.columnCostSummary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnCostSummary.FieldName = "CostPriceSummary";
            this.columnCostSummary.Name = "columnCostSummary";
            this.columnCostSummary.OptionsColumn.AllowEdit = false;
            this.columnCostSummary.OptionsColumn.ReadOnly = true;
            this.columnCostSummary.SelectAllOnEnter = true;
            this.columnCostSummary.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnCostSummary.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnCostSummary.Summary"))))});
            // 
            // gridBandRemainBefore
            // 
            this.gridBandRemainBefore.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandRemainBefore.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandRemainBefore, "gridBandRemainBefore");
            this.gridBandRemainBefore.Columns.Add(this.columnChangeBefore);
            this.gridBandRemainBefore.OptionsBand.AllowMove = false;
            this.gridBandRemainBefore.OptionsBand.FixedWidth = true;
            this.gridBandRemainBefore.VisibleIndex = 11;
            // 
            // columnChangeBefore
            // 
            this.columnChangeBefore.AllowCopy = false;
            this.columnChangeBefore.AllowPaste = false;
            this.columnChangeBefore.BoundedDataId = null;
            resources.ApplyResources(this.columnChangeBefore, "columnChangeBefore");
            this.columnChangeBefore.DisplayFormat.FormatString = "f3";
            this.columnChangeBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnChangeBefore.FieldName = "ChangeBefore";
            this.columnChangeBefore.Name = "columnChangeBefore";
            this.columnChangeBefore.OptionsColumn.AllowEdit = false;
            this.columnChangeBefore.OptionsColumn.AllowFocus = false;
            this.columnChangeBefore.OptionsColumn.ReadOnly = true;
            this.columnChangeBefore.SelectAllOnEnter = true;
            this.columnChangeBefore.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandRemainAfter
            // 
            this.gridBandRemainAfter.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandRemainAfter.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandRemainAfter, "gridBandRemainAfter");
            this.gridBandRemainAfter.Columns.Add(this.columnChangeAfter);
            this.gridBandRemainAfter.OptionsBand.FixedWidth = true;
            this.gridBandRemainAfter.VisibleIndex = 12;
            // 
            // columnChangeAfter
            // 
            this.columnChangeAfter.AllowCopy = false;
            this.columnChangeAfter.AllowPaste = false;
            this.columnChangeAfter.BoundedDataId = null;
            resources.ApplyResources(this.columnChangeAfter, "columnChangeAfter");
            this.columnChangeAfter.DisplayFormat.FormatString = "f3";
            this.columnChangeAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnChangeAfter.FieldName = "ChangeAfter";
            this.columnChangeAfter.Name = "columnChangeAfter";
            this.columnChangeAfter.OptionsColumn.AllowEdit = false;
            this.columnChangeAfter.OptionsColumn.AllowFocus = false;
            this.columnChangeAfter.OptionsColumn.ReadOnly = true;
            this.columnChangeAfter.SelectAllOnEnter = true;
            this.columnChangeAfter.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandCustomsDeclarationNumber
            // 
            this.gridBandCustomsDeclarationNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandCustomsDeclarationNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandCustomsDeclarationNumber, "gridBandCustomsDeclarationNumber");
            this.gridBandCustomsDeclarationNumber.Columns.Add(this.columnCustomsDeclarationNumber);
            this.gridBandCustomsDeclarationNumber.OptionsBand.AllowMove = false;
            this.gridBandCustomsDeclarationNumber.OptionsBand.FixedWidth = true;
            this.gridBandCustomsDeclarationNumber.VisibleIndex = 13;
            // 
            // columnCustomsDeclarationNumber
            // 
            this.columnCustomsDeclarationNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnCustomsDeclarationNumber, "columnCustomsDeclarationNumber");
            this.columnCustomsDeclarationNumber.ColumnEdit = this.repositoryItemTextEdit1;
            this.columnCustomsDeclarationNumber.FieldName = "CustomsDeclarationNumber";
            this.columnCustomsDeclarationNumber.Name = "columnCustomsDeclarationNumber";
            this.columnCustomsDeclarationNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnCustomsDeclarationNumber.SelectAllOnEnter = true;
            this.columnCustomsDeclarationNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.MaxLength = 255;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridBandComment
            // 
            resources.ApplyResources(this.gridBandComment, "gridBandComment");
            this.gridBandComment.Columns.Add(this.columnComment);
            this.gridBandComment.VisibleIndex = -1;
            // 
            // columnComment
            // 
            this.columnComment.BoundedDataId = null;
            this.columnComment.ColumnEdit = this.repositoryItemMemoExEditColumnComment;
            this.columnComment.FieldName = "Comment";
            this.columnComment.Name = "columnComment";
            this.columnComment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnComment.SelectAllOnEnter = true;
            resources.ApplyResources(this.columnComment, "columnComment");
            // 
            // repositoryItemMemoExEditColumnComment
            // 
            this.repositoryItemMemoExEditColumnComment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEditColumnComment.Buttons"))))});
            this.repositoryItemMemoExEditColumnComment.MaxLength = 255;
            this.repositoryItemMemoExEditColumnComment.Name = "repositoryItemMemoExEditColumnComment";
            this.repositoryItemMemoExEditColumnComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.repositoryItemMemoExEditColumnComment.ShowIcon = false;
            this.repositoryItemMemoExEditColumnComment.ShowPopupShadow = false;
            // 
            // gridBandAlcoholClassCode
            // 
            this.gridBandAlcoholClassCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAlcoholClassCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAlcoholClassCode, "gridBandAlcoholClassCode");
            this.gridBandAlcoholClassCode.Columns.Add(this.columnAlcoholClassCode);
            this.gridBandAlcoholClassCode.VisibleIndex = -1;
            // 
            // columnAlcoholClassCode
            // 
            this.columnAlcoholClassCode.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcoholClassCode, "columnAlcoholClassCode");
            this.columnAlcoholClassCode.FieldName = "AlcoholClassCode";
            this.columnAlcoholClassCode.Name = "columnAlcoholClassCode";
            this.columnAlcoholClassCode.OptionsColumn.AllowEdit = false;
            this.columnAlcoholClassCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAlcoholClassCode.SelectAllOnEnter = true;
            this.columnAlcoholClassCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandProducer
            // 
            this.gridBandProducer.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandProducer.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandProducer, "gridBandProducer");
            this.gridBandProducer.Columns.Add(this.columnProducer);
            this.gridBandProducer.VisibleIndex = -1;
            // 
            // columnProducer
            // 
            this.columnProducer.BoundedDataId = null;
            resources.ApplyResources(this.columnProducer, "columnProducer");
            this.columnProducer.ColumnEdit = this.repositoryItemComboBoxProducer;
            this.columnProducer.FieldName = "Producer";
            this.columnProducer.Name = "columnProducer";
            this.columnProducer.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnProducer.SelectAllOnEnter = true;
            this.columnProducer.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemComboBoxProducer
            // 
            resources.ApplyResources(this.repositoryItemComboBoxProducer, "repositoryItemComboBoxProducer");
            this.repositoryItemComboBoxProducer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxProducer.Buttons"))))});
            this.repositoryItemComboBoxProducer.Name = "repositoryItemComboBoxProducer";
            this.repositoryItemComboBoxProducer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // columnIncomingMoney
            // 
            this.columnIncomingMoney.BoundedDataId = "MoneyCost";
            resources.ApplyResources(this.columnIncomingMoney, "columnIncomingMoney");
            this.columnIncomingMoney.ColumnEdit = this.repositoryItemBrarovoTextEditInPrice;
            this.columnIncomingMoney.DisplayFormat.FormatString = "n2";
            this.columnIncomingMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIncomingMoney.FieldName = "InPrice";
            this.columnIncomingMoney.Name = "columnIncomingMoney";
            this.columnIncomingMoney.SelectAllOnEnter = true;
            this.columnIncomingMoney.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnIncomingMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnIncomingMoney.Summary"))), resources.GetString("columnIncomingMoney.Summary1"), resources.GetString("columnIncomingMoney.Summary2"))});
            // 
            // columnIncomingProdM
            // 
            this.columnIncomingProdM.BoundedDataId = "IncomingMeasureUnit";
            resources.ApplyResources(this.columnIncomingProdM, "columnIncomingProdM");
            this.columnIncomingProdM.ColumnEdit = this.comboInCountM;
            this.columnIncomingProdM.FieldName = "InCountM";
            this.columnIncomingProdM.Name = "columnIncomingProdM";
            this.columnIncomingProdM.SelectAllOnEnter = true;
            this.columnIncomingProdM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.columnIncomingProdM.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // comboInCountM
            // 
            resources.ApplyResources(this.comboInCountM, "comboInCountM");
            this.comboInCountM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboInCountM.Buttons"))))});
            this.comboInCountM.Name = "comboInCountM";
            this.comboInCountM.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboInCountM.ValidateOnEnterKey = true;
            // 
            // columnPakageCoeff
            // 
            this.columnPakageCoeff.BoundedDataId = null;
            resources.ApplyResources(this.columnPakageCoeff, "columnPakageCoeff");
            this.columnPakageCoeff.ColumnEdit = this.repositoryItemTextEditContainerCoeff;
            this.columnPakageCoeff.DisplayFormat.FormatString = "n4";
            this.columnPakageCoeff.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPakageCoeff.FieldName = "ActualUnitWeight";
            this.columnPakageCoeff.Name = "columnPakageCoeff";
            this.columnPakageCoeff.SelectAllOnEnter = true;
            // 
            // repositoryItemTextEditContainerCoeff
            // 
            resources.ApplyResources(this.repositoryItemTextEditContainerCoeff, "repositoryItemTextEditContainerCoeff");
            this.repositoryItemTextEditContainerCoeff.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEditContainerCoeff.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditContainerCoeff.EditFormat.FormatString = "n4";
            this.repositoryItemTextEditContainerCoeff.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditContainerCoeff.Name = "repositoryItemTextEditContainerCoeff";
            // 
            // columnSummWithoutNDS
            // 
            this.columnSummWithoutNDS.AllowCopy = false;
            this.columnSummWithoutNDS.AllowPaste = false;
            this.columnSummWithoutNDS.BoundedDataId = null;
            resources.ApplyResources(this.columnSummWithoutNDS, "columnSummWithoutNDS");
            this.columnSummWithoutNDS.ColumnEdit = this.repositoryItemBrarovoTextEditInPrice;
            this.columnSummWithoutNDS.DisplayFormat.FormatString = "n2";
            this.columnSummWithoutNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSummWithoutNDS.FieldName = "SummWithoutNDS";
            this.columnSummWithoutNDS.Name = "columnSummWithoutNDS";
            this.columnSummWithoutNDS.SelectAllOnEnter = true;
            this.columnSummWithoutNDS.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnSummWithoutNDS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSummWithoutNDS.Summary"))), resources.GetString("columnSummWithoutNDS.Summary1"), resources.GetString("columnSummWithoutNDS.Summary2"))});
            // 
            // columnSumWithVat
            // 
            this.columnSumWithVat.AllowCopy = false;
            this.columnSumWithVat.AllowPaste = false;
            this.columnSumWithVat.BoundedDataId = null;
            resources.ApplyResources(this.columnSumWithVat, "columnSumWithVat");
            this.columnSumWithVat.ColumnEdit = this.repositoryItemBrarovoTextEditInPrice;
            this.columnSumWithVat.DisplayFormat.FormatString = "n2";
            this.columnSumWithVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSumWithVat.FieldName = "SumWithVat";
            this.columnSumWithVat.Name = "columnSumWithVat";
            this.columnSumWithVat.SelectAllOnEnter = true;
            this.columnSumWithVat.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnSumWithVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSumWithVat.Summary"))), resources.GetString("columnSumWithVat.Summary1"), resources.GetString("columnSumWithVat.Summary2"))});
            // 
            // comboPriceM
            // 
            resources.ApplyResources(this.comboPriceM, "comboPriceM");
            this.comboPriceM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboPriceM.Buttons"))))});
            this.comboPriceM.Name = "comboPriceM";
            this.comboPriceM.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriceM.ValidateOnEnterKey = true;
            this.comboPriceM.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cbPriceM_Closed);
            // 
            // comboSupName
            // 
            resources.ApplyResources(this.comboSupName, "comboSupName");
            this.comboSupName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboSupName.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboSupName.Buttons1"))))});
            this.comboSupName.ImmediatePopup = true;
            this.comboSupName.Name = "comboSupName";
            this.comboSupName.ValidateOnEnterKey = true;
            this.comboSupName.SelectedIndexChanged += new System.EventHandler(this.cbSupName_SelectedIndexChanged);
            // 
            // supplierProductLookUpEdit
            // 
            resources.ApplyResources(this.supplierProductLookUpEdit, "supplierProductLookUpEdit");
            this.supplierProductLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("supplierProductLookUpEdit.Buttons"))))});
            this.supplierProductLookUpEdit.Name = "supplierProductLookUpEdit";
            // 
            // gridBand18
            // 
            resources.ApplyResources(this.gridBand18, "gridBand18");
            this.gridBand18.OptionsBand.AllowMove = false;
            this.gridBand18.OptionsBand.FixedWidth = true;
            this.gridBand18.VisibleIndex = -1;
            // 
            // gridBand17
            // 
            resources.ApplyResources(this.gridBand17, "gridBand17");
            this.gridBand17.VisibleIndex = -1;
            // 
            // gridBand15
            // 
            resources.ApplyResources(this.gridBand15, "gridBand15");
            this.gridBand15.VisibleIndex = -1;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("bottomPanel.Appearance.BackColor")));
            this.bottomPanel.Appearance.Options.UseBackColor = true;
            this.bottomPanel.Controls.Add(this.tableLayoutPanelBottom);
            resources.ApplyResources(this.bottomPanel, "bottomPanel");
            this.bottomPanel.Name = "bottomPanel";
            // 
            // tableLayoutPanelBottom
            // 
            this.tableLayoutPanelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            resources.ApplyResources(this.tableLayoutPanelBottom, "tableLayoutPanelBottom");
            this.tableLayoutPanelBottom.Controls.Add(this.checkIfNeedRecalculateCost, 3, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.checkInfoCostHelper, 2, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.lableSumInfo, 0, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.labelSum, 1, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.checkEditProcessed, 4, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.labelEstimatedCostPrices, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.panelRefreshOkCancelApplyPanel, 3, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            // 
            // checkIfNeedRecalculateCost
            // 
            resources.ApplyResources(this.checkIfNeedRecalculateCost, "checkIfNeedRecalculateCost");
            this.checkIfNeedRecalculateCost.Name = "checkIfNeedRecalculateCost";
            this.checkIfNeedRecalculateCost.Properties.Caption = resources.GetString("checkIfNeedRecalculateCost.Properties.Caption");
            this.checkIfNeedRecalculateCost.EditValueChanged += new System.EventHandler(this.checkEditProcessed_CheckedChanged);
            // 
            // checkInfoCostHelper
            // 
            resources.ApplyResources(this.checkInfoCostHelper, "checkInfoCostHelper");
            this.checkInfoCostHelper.Name = "checkInfoCostHelper";
            this.checkInfoCostHelper.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("checkInfoCostHelper.Properties.Appearance.BackColor")));
            this.checkInfoCostHelper.Properties.Appearance.Options.UseBackColor = true;
            this.checkInfoCostHelper.Properties.Caption = resources.GetString("checkInfoCostHelper.Properties.Caption");
            this.checkInfoCostHelper.Properties.ReadOnly = true;
            this.checkInfoCostHelper.TabStop = false;
            // 
            // lableSumInfo
            // 
            this.lableSumInfo.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lableSumInfo.Appearance.BackColor")));
            this.lableSumInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lableSumInfo.Appearance.Font")));
            this.lableSumInfo.Appearance.Options.UseBackColor = true;
            this.lableSumInfo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lableSumInfo, "lableSumInfo");
            this.lableSumInfo.Name = "lableSumInfo";
            // 
            // labelSum
            // 
            this.labelSum.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelSum.Appearance.BackColor")));
            this.labelSum.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSum.Appearance.Font")));
            this.labelSum.Appearance.Options.UseBackColor = true;
            this.labelSum.Appearance.Options.UseFont = true;
            this.tableLayoutPanelBottom.SetColumnSpan(this.labelSum, 2);
            resources.ApplyResources(this.labelSum, "labelSum");
            this.labelSum.Name = "labelSum";
            // 
            // checkEditProcessed
            // 
            resources.ApplyResources(this.checkEditProcessed, "checkEditProcessed");
            this.checkEditProcessed.Name = "checkEditProcessed";
            this.checkEditProcessed.Properties.Caption = resources.GetString("checkEditProcessed.Properties.Caption");
            this.checkEditProcessed.CheckedChanged += new System.EventHandler(this.checkEditProcessed_CheckedChanged);
            // 
            // labelEstimatedCostPrices
            // 
            this.labelEstimatedCostPrices.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelEstimatedCostPrices.Appearance.ForeColor")));
            this.labelEstimatedCostPrices.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelBottom.SetColumnSpan(this.labelEstimatedCostPrices, 2);
            resources.ApplyResources(this.labelEstimatedCostPrices, "labelEstimatedCostPrices");
            this.labelEstimatedCostPrices.Name = "labelEstimatedCostPrices";
            // 
            // panelRefreshOkCancelApplyPanel
            // 
            resources.ApplyResources(this.panelRefreshOkCancelApplyPanel, "panelRefreshOkCancelApplyPanel");
            this.panelRefreshOkCancelApplyPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelRefreshOkCancelApplyPanel.Appearance.BackColor")));
            this.panelRefreshOkCancelApplyPanel.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanelBottom.SetColumnSpan(this.panelRefreshOkCancelApplyPanel, 2);
            this.panelRefreshOkCancelApplyPanel.Name = "panelRefreshOkCancelApplyPanel";
            this.panelRefreshOkCancelApplyPanel.SetRefreshButtonBold = true;
        }
    }
}
