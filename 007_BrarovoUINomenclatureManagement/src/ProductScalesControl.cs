/*
 * Shows measurement scales as a tree bound to a model and routes add, edit, delete/restore and
 * reload actions from buttons, a context menu and double-clicks to that model. Each Changed event
 * from the model rebinds the tree and refreshes the action buttons, and selection changes refresh
 * them too. The selection is rebuilt from the tree's selected nodes on every read, as a set of
 * scales. Custom drawing paints every row of a selected scale in the skin highlight color and
 * strikes out deleted rows and rows under a deleted parent.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary>
	/// Контрол для управления шкалами измерения
	/// </summary>
	public partial class ProductScalesControl : DevExpress.XtraEditors.XtraUserControl
	{
		readonly Color selectionColor;
		readonly Brush selectionBrush;

		readonly ProductScalesModel model;

		public ProductScalesControl()
		{
			InitializeComponent();

			// At design time the method returns here, so the model, color and brush stay unset.
			if (VsHelper.IsDesigntime) return;

			selectionColor = CommonSkins.GetSkin(treeListProductScales.LookAndFeel.ActiveLookAndFeel).Colors.GetColor("Highlight");
			selectionBrush = new SolidBrush(selectionColor);

			model = new ProductScalesModel();
			// The handler is subscribed first and then called once by hand, so the tree is bound
			// now and again on every later change.
			model.Changed += ModelChanged;

			ModelChanged(model, EventArgs.Empty);

			// If this differs from the check box's current state, EditValueChanged fires and
			// writes the same value back to model.ShowDeleted.
			checkEditShowDeletedScales.Checked = model.ShowDeleted;
		}

		#region Data loading

		private void LoadData()
		{
			model.Update();
		}

		#endregion

		#region Selection

		private ICollection<ProductScale> SelectedScales
		{
			get
			{
				// A set, so nodes whose records share one scale count once: two such nodes give
				// Count 1.
				var result = new HashSet<ProductScale>();
				foreach (TreeListNode node in treeListProductScales.Selection)
				{
					var selectedItem = (IProductScaleTreeItem) treeListProductScales.GetDataRecordByNode(node);
					// Nodes without a data record are skipped.
					if (selectedItem != null)
						result.Add(selectedItem.Scale);
				}
				return result;
			}
		}

		#endregion

		#region Model events handling

		private void ModelChanged(object sender, EventArgs e)
		{
			// The tree is bound again, refreshed, then fully expanded so child rows are visible
			// after each change.
			treeListProductScales.DataSource = model.TreeDataSource;
			treeListProductScales.RefreshDataSource();
			treeListProductScales.ExpandAll();
			UpdateActionButtons();
		}

		#endregion

		#region Buttons

		private void UpdateActionButtons()
		{
			// Chained assignment keeps each button and its context-menu item in the same state.
			buttonEdit.Enabled = barItemEditSelection.Enabled = CanEditSelection;
			buttonDelete.Enabled = barItemDeleteSelection.Enabled = CanDeleteOrRestoreSelection;

			buttonDelete.Text = barItemDeleteSelection.Caption = DeleteOrRestoreText;
		}

		#endregion
		
		#region Add/Edit/Delete/Restore

		private void AddOrUpdateScale(ProductScaleWithSizes scaleWithSizes)
		{
			if (scaleWithSizes == null) return;
			model.AddOrUpdateScale(scaleWithSizes);
		}

		private bool CanEditSelection
		{
			// Exactly one distinct scale: an empty selection or two scales disables editing.
			get { return SelectedScales.Count == 1; }
		}

		private bool CanDeleteOrRestoreSelection
		{
			get { return model.CanDeleteOrRestore(SelectedScales); }
		}

		private string DeleteOrRestoreText
		{
			// On an empty selection All returns true, so the caption reads Restore.
			get
			{
				// если все выделенные удалены — показывааем "восстановить"
				return (SelectedScales.All(scale => scale.Deleted))
					?  Resources.Restore // восстановить
					:  Resources.Delete; // удалить
			}
		}

		private void EditSelection()
		{
			if (!CanEditSelection) return;
			// Single cannot fail here, since CanEditSelection just confirmed one scale.
			var singleSelectedScale = SelectedScales.Single();
			var scaleWithSizes = model.GetScaleWithSizesFromEntityManager(singleSelectedScale);
			var editedScale = ProductScaleDialog.EditProductScale(scaleWithSizes);
			AddOrUpdateScale(editedScale);
		}
		
		private void AddScale()
		{
			var newScale = ProductScaleDialog.AddProductScale();
			AddOrUpdateScale(newScale);
		}

		private void DeleteOrRestoreSelection()
		{
			// The model receives a callback for reporting scales it will not delete.
			model.DeleteOrRestore(SelectedScales, ShowNondeletableScalesMessage);
		}

		private void ShowNondeletableScalesMessage(IEnumerable<ProductScale> nondeletableScales)
		{
			// Names are joined with commas and put into the resource message format.
			var names = nondeletableScales.Select(scale => scale.NameLocal).JoinWithComma();
			var message = string.Format(Properties.Resources.ProductScalesCantDeleteErrorMessage, names);

			Common.Helpers.GuiUtil.ShowErrorMessage(this, message);
		}

		#endregion

		#region Buttons event handling

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			AddScale();
		}

		private void buttonEdit_Click(object sender, EventArgs e)
		{
			EditSelection();
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			DeleteOrRestoreSelection();
		}

		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		#endregion

		#region CheckBox events

		private void checkEditShowDeletedScales_EditValueChanged(object sender, EventArgs e)
		{
			model.ShowDeleted = checkEditShowDeletedScales.Checked;
		}

		#endregion

		#region TreeList events handling

		private void treeListProductScales_SelectionChanged(object sender, EventArgs e)
		{
			UpdateActionButtons();
		}

		private void treeListProductScales_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
			// выделенное - высветить
			// выделенное, пустоту - залить

			var treeItem = treeListProductScales.GetDataRecordByNode(e.Node) as IProductScaleTreeItem;
			// Highlighting goes by scale, not node, so every row whose record belongs to a
			// selected scale is colored.
			var isSelectedNode = treeItem != null && SelectedScales.Contains(treeItem.Scale);

			if (isSelectedNode)
				e.Appearance.BackColor = selectionColor;

			// Empty IsDefault cells skip default drawing; they stay blank, or take the selection
			// fill if their scale is selected.
			if (ReferenceEquals(e.Column, columnIsDefault)
				&& e.CellValue == null)
			{
				e.Handled = true;

				if (isSelectedNode)
					e.Graphics.FillRectangle(selectionBrush, e.Bounds);
			}
		}

		private void treeListProductScales_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
		{
			var row = treeListProductScales.GetDataRecordByNode(e.Node) as IProductScaleTreeItem;

			if (row == null)
				return;

			e.Appearance.StrikeOutIf(row.Deleted || row.IsParentDeleted);
		}

		#endregion

		#region Contextmenu event handling

		private void treeListProductScales_DoubleClick(object sender, EventArgs e)
		{
			// DoubleClick carries no location, so the cursor is mapped to tree coordinates; only a
			// double-click on a cell opens the editor.
			var mousePosition = treeListProductScales.PointToClient(Control.MousePosition);
			var hitInfo = treeListProductScales.CalcHitInfo(mousePosition);
			if (hitInfo.HitInfoType == HitInfoType.Cell)
			{
				EditSelection();
			}
		}

		private void barItemAddScale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AddScale();
		}

		private void barItemEditSelection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			EditSelection();
		}

		private void barItemDeleteSelection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DeleteOrRestoreSelection();
		}

		private void treeListProductScales_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// The popup takes screen coordinates, so the click point is converted from tree
				// coordinates.
				popupMenuProductScales.ShowPopup(treeListProductScales.PointToScreen(e.Location));
			}
		}

		private void treeListProductScales_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;

			// A right-click on a cell whose scale is unselected moves focus there so the menu acts
			// on it; inside the current selection the multi-selection is kept.
			var hitInfo = treeListProductScales.CalcHitInfo(e.Location);
			if (hitInfo.HitInfoType != HitInfoType.Cell)
				return;

			var scale = ((IProductScaleTreeItem) treeListProductScales.GetDataRecordByNode(hitInfo.Node)).Scale;
			if (!SelectedScales.Contains(scale))
			{
				treeListProductScales.FocusedNode = hitInfo.Node;
			}
		}

		#endregion
	}
}
