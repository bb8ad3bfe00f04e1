using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Brarovo.Data;

namespace Brarovo.UI.CashFlow {
	/// <summary>
	/// Tree of the cash flow categories under their cash flow type nodes, fed from the entity
	/// cache; deleted categories are shown only on request.
	/// </summary>
	public class CashFlowCategoryTree : XtraUserControl {
		private readonly TreeList tree;
		private readonly CashFlowCategoryBindingList items;
		private bool isShowDeleted;

		public CashFlowCategoryTree() {
			tree = new TreeList {
				Dock = DockStyle.Fill,
				KeyFieldName = "Id",
				ParentFieldName = "ParentId",
				OptionsSelection = new TreeListOptionsSelection { MultiSelect = true }
			};
			tree.Columns.Add(new TreeListColumn { FieldName = "Code", Visible = true });
			tree.Columns.Add(new TreeListColumn { FieldName = "Name", Visible = true });
			tree.PopupMenuShowing += (sender, e) => {
				if(PopupMenuShowing != null)
					PopupMenuShowing(this, e);
			};
			tree.DoubleClick += (sender, e) => {
				if(ItemDoubleClick != null)
					ItemDoubleClick(this, e);
			};
			Controls.Add(tree);
			items = new CashFlowCategoryBindingList(ShowItems);
		}

		public event PopupMenuShowingEventHandler PopupMenuShowing;

		public event EventHandler ItemDoubleClick;

		/// <summary>The tree itself, for printing and export.</summary>
		public TreeList Tree {
			get { return tree; }
		}

		/// <summary>All rows: the type nodes first, then every category (deleted ones included).</summary>
		public CashFlowCategoryBindingList Items {
			get { return items; }
		}

		public bool IsShowDeleted {
			get { return isShowDeleted; }
			set {
				isShowDeleted = value;
				ShowItems();
			}
		}

		public CashFlowCategoriesGridRecord SelectedItem {
			get { return tree.FocusedNode == null ? null : tree.GetDataRecordByNode(tree.FocusedNode) as CashFlowCategoriesGridRecord; }
			set { tree.FocusedNode = value == null ? null : tree.GetNodeList().FirstOrDefault(node => tree.GetDataRecordByNode(node) == value); }
		}

		/// <summary>The selected rows; the focused row when nothing else is selected.</summary>
		public List<CashFlowCategoriesGridRecord> SelectedItems {
			get {
				var selected = tree.Selection.Select(node => tree.GetDataRecordByNode(node)).OfType<CashFlowCategoriesGridRecord>().ToList();
				if(selected.Count == 0 && SelectedItem != null)
					selected.Add(SelectedItem);
				return selected;
			}
		}

		/// <summary>Reloads the categories from the entity cache.</summary>
		public void UpdateData() {
			items.Dispose();
			items.Refresh();
		}

		/// <summary>The next free numeric code: one more than the largest numeric code in use.</summary>
		public string GenerateCategoryCode() {
			int max = 0;
			foreach(var record in items.Where(r => !r.IsTypeNode)) {
				int code;
				if(int.TryParse(record.Code, out code) && code > max)
					max = code;
			}
			return (max + 1).ToString();
		}

		private void ShowItems() {
			tree.DataSource = items.Where(r => isShowDeleted || !r.Deleted).ToList();
			tree.ExpandAll();
		}

		protected override void Dispose(bool disposing) {
			if(disposing)
				items.Dispose();
			base.Dispose(disposing);
		}
	}
}
