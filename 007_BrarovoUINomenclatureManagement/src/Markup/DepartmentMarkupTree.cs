/*
 * Shows corporation records in a checkable tree with an editable markup column, where each
 * department row holds a nullable markup percent. The constructor swaps the inherited rows for
 * DepartmentMarkupTreeRecord wrappers. SetMarkups fills them from a per-department dictionary plus
 * a default, and GetMarkups reads them back. A cell edit spreads its value down the edited
 * subtree, and edits raise MarkupChanged for the host.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using BrarovoEntity = Brarovo.UI.Common.CorporationControlRecord;

namespace Brarovo.UI.NomenclatureManagement.Markup
{
	public class DepartmentMarkupTree : CheckedCorporationObjectControl
	{
		private IContainer components;
		private TreeListColumn columnMarkup;
		private RepositoryItemBrarovoTextEdit repositoryItemTextEditMarkup;

		public DepartmentMarkupTree()
		{
			// In the designer the control stays bare, with no editor, markup column or row
			// wrapping.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;

			InitializeComponent();

			TreeList.OptionsBehavior.Editable = true;
			// ReSharper disable once CoVariantArrayConversion
			this.TreeList.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemTextEditMarkup });

			// Columns present before the markup column is added become unfocusable, so focus goes
			// to the markup cells.
			foreach (TreeListColumn column in TreeList.Columns) {
				column.OptionsColumn.AllowFocus = false;
			}

			// ReSharper disable once CoVariantArrayConversion
			this.TreeList.Columns.AddRange(new TreeListColumn[] { columnMarkup });

			AvailableTypes = new List<Type> { typeof(Department) };
			// Department rows start at 0 and other rows at null, since an empty dictionary is
			// passed.
			ChangeDataSource();
			MultiCheck = true;
			SetEditable(true);
		}

		public event EventHandler MarkupChanged;

		protected virtual void OnMarkupChanged(EventArgs args)
		{
			EventHandler handler = MarkupChanged;
			if (handler != null)
				handler(this, args);
		}

		public void SetEditable(bool editable)
		{
			this.TreeList.OptionsBehavior.Editable = editable;
		}

		public void SetMarkups(IDictionary<DepartmentEntity, ProductMarkupSettings> markupSettings, decimal? defaultMarkup)
		{
			SetMarkupsToDataSource(markupSettings, defaultMarkup);
			RefreshDataSource();
		}

		public Dictionary<DepartmentEntity, ProductMarkupSettings> GetMarkups()
		{
			// Rows with a null Markup are skipped, including every row without a department. Two
			// rows for one department would make ToDictionary throw.
			return ((IList)DataSource).OfType<DepartmentMarkupTreeRecord>()
				.Where(item => item.Markup != null)
				.ToDictionary(item => (DepartmentEntity)item.Department, item => new ProductMarkupSettings(item.Markup.Value));
		}

		public void SetMarkupForChecked(decimal markup)
		{
			// Only checked rows that carry a department get the value.
			foreach (DepartmentMarkupTreeRecord item in ((IList)DataSource).OfType<DepartmentMarkupTreeRecord>().Where(item => item.Department != null && CheckedItems.Contains(item))) {
				item.Markup = markup;
			}
			RefreshDataSource();
			// Assigning Markup in code bypasses the cell editor, so the event is raised here.
			OnMarkupChanged(EventArgs.Empty);
		}

		private void ChangeDataSource()
		{
			DataSource = ((IList)DataSource).OfType<BrarovoEntity>().Select(item => new DepartmentMarkupTreeRecord(item, GetMarkup(item, new Dictionary<DepartmentEntity, ProductMarkupSettings>()))).ToList();
		}

		private void SetMarkupsToDataSource(IDictionary<DepartmentEntity, ProductMarkupSettings> markupSettings, decimal? defaultMarkup)
		{
			foreach (DepartmentMarkupTreeRecord item in ((IList)DataSource).OfType<DepartmentMarkupTreeRecord>().Where(item => item.Department != null)) {
				item.Markup = GetMarkup(item, markupSettings, defaultMarkup);
			}
		}

		/// <summary>
		/// Gives the initial value: a listed department gets its MarkupPercent, an unlisted
		/// department 0, and a non-department row null.
		/// </summary>
		private static decimal? GetMarkup(BrarovoEntity record, Dictionary<DepartmentEntity, ProductMarkupSettings> markupSettings)
		{
			return record.Department != null
				? markupSettings.ContainsKey(record.Department) ? markupSettings[record.Department].MarkupPercent : 0
				: (decimal?)null;
		}

		/// <summary>
		/// An unlisted department falls back to defaultMarkup, which may be null. For example, with
		/// defaultMarkup 15 and no entry, the row gets 15.
		/// </summary>
		private static decimal? GetMarkup(DepartmentMarkupTreeRecord record, IDictionary<DepartmentEntity, ProductMarkupSettings> markupSettings, decimal? defaultMarkup)
		{
			return record.Department != null 
				? (markupSettings.ContainsKey(record.Department) ? markupSettings[record.Department].MarkupPercent : defaultMarkup) 
				: (decimal?)null;
		}

		private void PopulateMarkupValue(TreeListNode node, decimal value)
		{
			// A row that isn't a DepartmentMarkupTreeRecord stops the recursion. If a group row is
			// edited to 10, it shows null and each department beneath it gets 10.
			DepartmentMarkupTreeRecord record = TreeList.GetDataRecordByNode(node) as DepartmentMarkupTreeRecord;
			if (record != null) {
				record.Markup = record.Department != null ? value : (decimal?)null;

				if (node.Nodes != null) {
					// The children are copied with ToList before the recursion walks them.
					foreach (TreeListNode childNode in node.Nodes.OfType<TreeListNode>().ToList()) {
						PopulateMarkupValue(childNode, value);
					}
				}
			}
		}

		private void repositoryItemTextEditMarkup_EditValueChanged(object sender, EventArgs e)
		{
			OnMarkupChanged(EventArgs.Empty);
		}

		private void DepartmentMarkupTree_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			decimal? markup = (decimal?)e.Value;
			// Only markup-column edits spread to the subtree; the other columns just refresh.
			if (Equals(e.Column, columnMarkup)) {
				PopulateMarkupValue(e.Node, markup.Value);
			}

			RefreshDataSource();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The markup column is bound by FieldName to Markup, and its editor takes a non-null
		/// decimal from 0 to 1,000,000.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DepartmentMarkupTree));
			this.columnMarkup = new TreeListColumn();
			this.repositoryItemTextEditMarkup = new RepositoryItemBrarovoTextEdit();
			((ISupportInitialize)(this.repositoryItemTextEditMarkup)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// columnMarkup
			// 
			resources.ApplyResources(this.columnMarkup, "columnMarkup");
			this.columnMarkup.ColumnEdit = this.repositoryItemTextEditMarkup;
			this.columnMarkup.FieldName = "Markup";
			this.columnMarkup.Name = "columnMarkup";
			this.columnMarkup.OptionsColumn.AllowMove = false;
			// 
			// repositoryItemTextEditMarkup
			// 
			this.repositoryItemTextEditMarkup.AllowNegativNumber = false;
			this.repositoryItemTextEditMarkup.AllowNullInput = DefaultBoolean.False;
			resources.ApplyResources(this.repositoryItemTextEditMarkup, "repositoryItemTextEditMarkup");
			this.repositoryItemTextEditMarkup.ClearValueOnProprtiesChange = true;
			this.repositoryItemTextEditMarkup.DataType = DataType.Decimal;
			this.repositoryItemTextEditMarkup.DisplayFormat.FormatString = "n2";
			this.repositoryItemTextEditMarkup.DisplayFormat.FormatType = FormatType.Numeric;
			this.repositoryItemTextEditMarkup.EditFormat.FormatString = "n2";
			this.repositoryItemTextEditMarkup.EditFormat.FormatType = FormatType.Numeric;
			this.repositoryItemTextEditMarkup.Mask.EditMask = resources.GetString("repositoryItemTextEditMarkup.Mask.EditMask");
			this.repositoryItemTextEditMarkup.Mask.MaskType = ((MaskType)(resources.GetObject("repositoryItemTextEditMarkup.Mask.MaskType")));
			this.repositoryItemTextEditMarkup.MaxDecimalValue = 1000000m;
			this.repositoryItemTextEditMarkup.MinDecimalValue = 0m;
			this.repositoryItemTextEditMarkup.Name = "repositoryItemTextEditMarkup";
			this.repositoryItemTextEditMarkup.SelectAllOnEnter = true;
			this.repositoryItemTextEditMarkup.EditValueChanged += new EventHandler(this.repositoryItemTextEditMarkup_EditValueChanged);
			// 
			// DepartmentMarkupTree
			// 
			this.EmbeddedNavigator.Name = "";
			this.CellValueChanged += new CellValueChangedEventHandler(this.DepartmentMarkupTree_CellValueChanged);
			((ISupportInitialize)(this.repositoryItemTextEditMarkup)).EndInit();
			((ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
