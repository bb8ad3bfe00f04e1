/*
 * A drop-down editor whose popup holds a DevExpress tree of TreeNode records, each with a
 * three-state check mark. The tree binds to a flat list through Id and ParentId, and each row's
 * state image comes from the record's InMenu value. Clicking a node's image or pressing Space
 * toggles the node through SetCheckedNode, which copies the state to descendants and recomputes
 * ancestors when InheritChecking is on. UpdateNode does a similar ancestor pass on the first
 * update, hides groups with no visible children and expands only groups that show a subgroup. Each
 * TreeListNode caches its record in Tag, and the record links back through TreeListNode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Framework.Properties;

namespace Brarovo.UI.Common.Controls
{
	/// <summary>
	/// Raises OnBeforOpen when the popup opens. When it closes, it raises OnClosed then
	/// OnUpdated(true). After a left click on a node or a Space key press, it raises OnClosed then
	/// OnUpdated(false).
	/// </summary>
	public class DropDownTreeControl : XtraUserControl
	{	
		/// <summary>
		/// Делегат вызывается перед открытием выпадающего списка
		/// </summary>
		public delegate void BeforOpen();
		/// <summary>
		/// Делегат вызывается после закрытия выпадающего списка
		/// </summary>
		public delegate void Closed();

		/// <summary>
		/// Делегат вызывается после изменения значений в дереве
		/// </summary>
		public delegate void Updated(bool closed);

		/// <summary>
		/// Событие вызывается перед открытием списка
		/// </summary>
		public event BeforOpen OnBeforOpen;

		/// <summary>
		/// Событие вызывается после закрытия списка
		/// </summary>
		public event Closed OnClosed;

		/// <summary>
		/// Событие вызывается после изменения значений в дереве
		/// </summary>
		public event Updated OnUpdated;

		/// <summary>
		/// When false, SetCheckedChildNodes and SetCheckedParentNodes return at once, so a toggle
		/// changes only the clicked node and the first-update pass leaves parents as loaded.
		/// </summary>
		[DefaultValue(true)]
		[Browsable(true)]
		public bool InheritChecking
		{
			get
			{
				return inheritChecking;
			}

			set
			{
				inheritChecking = value;
			}
		}
		private bool inheritChecking = true;
		/// <summary>
		/// Дерево элементов
		/// </summary>
		public TreeList TreeList
		{
			get
			{
				return treeList;
			}
			set
			{
				treeList = value;
			}
		}

		/// <summary>
		/// Если true, предотвращает скрытие контрола при клике на свободном месте внутри данного контрола
		/// </summary>
		[Description("Если true, предотвращает скрытие контрола при клике на свободном месте внутри данного контрола")]
		public bool PopupClosingOnEmptyHitDisabled { get; set; }

        /// <summary>
        /// The same string is used as both the editor text and its tooltip.
        /// </summary>
        public void SetCaption(string caption)
        {
            popupContainerEdit.Text = caption;
            popupContainerEdit.ToolTip = caption;
        }

        public DropDownTreeControl()
		{
			// The handlers below can only be attached after this call, because treeList and
			// popupContainerEdit are created inside it.
			InitializeComponent();

			treeList.GetStateImage += treeList1_GetStateImage;
			treeList.MouseDown += treeList1_MouseDown;
			treeList.KeyDown += treeList1_KeyDown;

			popupContainerEdit.Popup += popupContainerEditGroup_Popup;
			popupContainerEdit.Closed += popupContainerEditGroup_Closed;
		}
		
		private void popupContainerEditGroup_Popup(object sender, EventArgs e)
		{
			if (OnBeforOpen != null)
				OnBeforOpen();
		}

		/// <summary>
		/// Passing true lets listeners tell a change reported on close apart from one reported
		/// right after a click or key press, where false is passed.
		/// </summary>
		private void popupContainerEditGroup_Closed(object sender, ClosedEventArgs e)
		{
			if (OnClosed != null)
				OnClosed();
			if (OnUpdated != null)
				OnUpdated(true);
		}

		/// <summary>
		/// Создает частично разметку. Должен вызываться до добавления модификаторов в дерево
		/// </summary>
		public void InitFirst()
		{
			// Shows and cancels the popup once while both controls are shrunk to 0x0, then
			// restores their saved sizes, so the popup goes through a show cycle without being
			// seen.
			Size size = popupContainerEdit.Size;
			popupContainerEdit.Properties.PopupControl = popupContainerControl;
			Size size2 = popupContainerControl.Size;
			popupContainerEdit.Size = new Size(0, 0);
			popupContainerControl.Size = new Size(0, 0);

			// The handlers are detached around the forced show and cancel so that OnBeforOpen,
			// OnClosed and OnUpdated do not fire for it, and they are reattached afterwards.
			popupContainerEdit.Popup -= popupContainerEditGroup_Popup;
			popupContainerEdit.Closed -= popupContainerEditGroup_Closed;
			popupContainerEdit.ShowPopup();
			popupContainerEdit.CancelPopup();
			popupContainerEdit.Popup += popupContainerEditGroup_Popup;
			popupContainerEdit.Closed += popupContainerEditGroup_Closed;

			popupContainerControl.Size = size2;
			popupContainerEdit.Size = size;
		}

		/// <summary>
		/// Пересоздаёт дерево с данными, если оно не равно котроллному. Возвращает, если дерево изменилось.
		/// </summary>
		public bool ResetDataSourceIfNecessary(IEnumerable<TreeNode> newDataSource)
		{
			// A current source that is null or not an IEnumerable<TreeNode> always counts as
			// changed and is replaced.
			var oldDataSource = TreeList.DataSource as IEnumerable<TreeNode>;
			var needReset = oldDataSource == null || !HaveEqualContent(oldDataSource, newDataSource);
			if (needReset) {
				TreeList.DataSource = newDataSource;
			}
			return needReset;
		}

		/// <summary>
		/// Two collections count as equal if they are the same reference, or if they have the same
		/// count and every item of the first is found in the second by Contains; order is ignored,
		/// so {A,B} and {B,A} are equal. Both sequences are enumerated more than once.
		/// </summary>
		private bool HaveEqualContent(IEnumerable<TreeNode> nodesCollection1, IEnumerable<TreeNode> nodesCollection2)
		{
			bool result = ReferenceEquals(nodesCollection1, nodesCollection2);
			if (!result) {
				result = true;
				if (nodesCollection1 == null || nodesCollection2 == null || nodesCollection1.Count() != nodesCollection2.Count()) {
					result = false;
				} else {
					foreach (TreeNode node in nodesCollection1) {
						if (!nodesCollection2.Contains(node)) {
							result = false;
							break;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Обновляет оображение в соответствии списку
		/// </summary>
		/// <param name="bFirstUpdate">Если false, то обновление происходит только для выделеления и отображения данных</param>
		public void UpdateTreeList(Boolean bFirstUpdate)
		{
			// With false this does nothing at all. With true it runs the first-update pass over
			// every root and then refreshes the tree from its data source.
			if (!bFirstUpdate)
				return;

			UpdateTreeListData(bFirstUpdate);

			treeList.RefreshDataSource();
		}

		/// <summary>
		/// Обновляет данные узлов дерева в соответствии списку
		/// </summary>
		/// <param name="bFirstUpdate">Если false, то обновление происходит только для отображения</param>
		public void UpdateTreeListData(Boolean bFirstUpdate)
		{
			// Only the roots are visited here; UpdateNode recurses into their children.
			for (int i = 0; i < treeList.Nodes.Count; ++i)
				UpdateNode(treeList.Nodes[i], bFirstUpdate);
		}

		/// <summary>
		/// Обновляет узлы дерева
		/// </summary>
		/// <param name="node">Узел дерева</param>
		/// <param name="bFirstUpdate">Параметр, полученный UpdateTreeList</param>
		void UpdateNode(TreeListNode node, Boolean bFirstUpdate)
		{
			// On the first update, a record already cached in Tag is reused. Otherwise, or when
			// Tag is empty, the record is fetched from the data source and the two-way link is set
			// again.
			TreeNode tn = node.Tag as TreeNode;
			if (!bFirstUpdate || tn == null)
			{
				tn = treeList.GetDataRecordByNode(node) as TreeNode;
				tn.TreeListNode = node;
				node.Tag = tn;
			}
			node.Visible = tn.Visible;

			// Children are processed before their parent, so these counts see each child's final
			// visibility, including groups that the child's own pass has just hidden.
			int childVisible = 0, childGroupVisible = 0;
			for (int i = 0; i < node.Nodes.Count; ++i)
			{
				UpdateNode(node.Nodes[i], bFirstUpdate);
				if (node.Nodes[i].Visible)
				{
					childVisible++;
					if ((node.Nodes[i].Tag as TreeNode).IsGroupNode())
						childGroupVisible++;
				}
			}

			// Because children run first, the parent's final state comes from the last child's
			// call: it takes that child's state if every visible sibling matches, otherwise
			// Indeterminate. For example, visible children that are Checked and Unchecked give an
			// Indeterminate parent.
			if (bFirstUpdate)
				SetCheckedParentNodes(node, tn.InMenu);

			if (bFirstUpdate)
				if (tn.IsGroupNode())
				{
					// A group with no visible children is hidden both in the tree and in its
					// record, so GetCheckedNodes later skips it. The group is expanded only if at
					// least one visible child is itself a group.
					if (childVisible == 0)
					{
						node.Visible = false;
						tn.Visible = false;
					}
					if (childGroupVisible == 0)
						node.Expanded = false;
					else
						node.Expanded = true;
				}
		}

		/// <summary>
		/// Возвращает узел в виде TreeNode
		/// </summary>
		/// <param name="node">Узел списка</param>
		TreeNode GetTreeNode(TreeListNode node)
		{
			// Resolves the record lazily and caches the Tag/TreeListNode link, the same way
			// UpdateNode does.
			TreeNode tn = node.Tag as TreeNode;
			if (tn != null)
				return tn;

			tn = treeList.GetDataRecordByNode(node) as TreeNode;
			tn.TreeListNode = node;
			node.Tag = tn;

			return tn;
		}

		/// <summary>
		/// Возвращает состояние флага у узла дерева
		/// </summary>
		/// <param name="node">Узел</param>
		CheckState GetCheckState(TreeListNode node)
		{
			// The check state lives only in the record's InMenu, which is also the tree's
			// ImageIndexFieldName.
			return GetTreeNode(node).InMenu;
		}

		/// <summary>
		/// Устанавливает состояние флага у узла дерева
		/// </summary>
		/// <param name="node">Узел</param>
		/// <param name="state">Состояние флага</param>
		void SetCheckState(TreeListNode node, CheckState state)
		{
			GetTreeNode(node).InMenu = state;
		}

		/// <summary>
		/// Возвращает выделенные элементы (модификаторы)
		/// </summary>
		/// <param name="node">Корневой узел</param>
		/// <returns>Список выделенных элементов</returns>
		public List<TreeNode> GetCheckedNodes(TreeListNode node)
		{
			// A hidden node yields nothing. A Checked group is returned on its own, without its
			// children, and an Unchecked group yields nothing. An Indeterminate group recurses
			// into its children, and a leaf counts only when it is Checked. For example, an
			// Indeterminate group with A Checked and B Unchecked gives [A].
			var ret = new List<TreeNode>();

			TreeNode tn = GetTreeNode(node);
			if (!tn.Visible)
				return ret;

			if (tn.IsGroupNode())
			{
				if (tn.InMenu == CheckState.Checked)
				{
					ret.Add(tn);
					return ret;
				}
				if (tn.InMenu == CheckState.Unchecked)
					return ret;

				foreach (TreeListNode child in node.Nodes)
					ret.AddRange(GetCheckedNodes(child));
			}
			else
			{
				if (tn.InMenu == CheckState.Checked)
				{
					ret.Add(tn);
					return ret;
				}
			}
			return ret;
		}

		public void SetCheckedNode(TreeListNode node)
		{
			// Indeterminate and Unchecked both become Checked, and Checked becomes Unchecked.
			CheckState state = GetCheckState(node);
			if (state == CheckState.Indeterminate || state == CheckState.Unchecked)
				state = CheckState.Checked;
			else
				state = CheckState.Unchecked;

			SetCheckedNode(node, state);
		}

		/// <summary>
		/// Изменяет состояние флагов у данного узла и его родителей
		/// </summary>
		/// <param name="node">Сам узел, для которого изменяется состояние флага</param>
		/// <param name="check">Новое состояние флага</param>
		public void SetCheckedNode(TreeListNode node, CheckState check)
		{
			// The node is set first, then its descendants, then its ancestors, because the
			// ancestor pass reads the siblings' current states. The whole change sits inside one
			// BeginUpdate/EndUpdate pair.
			treeList.BeginUpdate();

			// выставим результат самому текущему узлу
			SetCheckState(node, check);

			// потом его дочерним узлам
			SetCheckedChildNodes(node, check);

			// а потом его родительским узлам
			SetCheckedParentNodes(node, check);

			treeList.EndUpdate();
		}

		/// <summary>
		/// Изменяет состояние флагов у дочерних узлов
		/// </summary>
		/// <param name="node">Узел</param>
		/// <param name="check">Новое состояние флага</param>
		void SetCheckedChildNodes(TreeListNode node, CheckState check)
		{
			// Descendants receive the same state whether they are visible or not.
			if (!inheritChecking) // вызвано настройкой
				return;

			for (int i = 0; i < node.Nodes.Count; ++i)
			{
				SetCheckState(node.Nodes[i], check);

				// рекурсия
				SetCheckedChildNodes(node.Nodes[i], check);
			}
		}

		/// <summary>
		/// Изменяет состояние флагов у родителей узла
		/// </summary>
		/// <param name="node">Узел (не родительский!)</param>
		/// <param name="check">Новое состояние флага</param>
		void SetCheckedParentNodes(TreeListNode node, CheckState check)
		{
			// The state is compared against every visible child of the parent, including the node
			// itself, and hidden siblings are ignored. The recursion passes the original check
			// upward, not the parent's new state. For example, once a parent becomes
			// Indeterminate, the grandparent compares its children against Checked, finds that
			// parent different, and becomes Indeterminate too.
			if (!inheritChecking) // вызвано настройкой
				return;

			if (node.ParentNode != null)
			{
				// множественное состояние, смотрим для родительского узла - остальные дочерние дети находятся не в том же состоянии
				// что и его дети?
				Boolean bIndeterminate = false;
				for (int i = 0; i < node.ParentNode.Nodes.Count; ++i)
					if (node.ParentNode.Nodes[i].Visible)
					{
						CheckState childState = GetCheckState(node.ParentNode.Nodes[i]);
						if (!check.Equals(childState))
						{
							// нашли проблему
							bIndeterminate = !bIndeterminate;
							break;
						}
					}

				// если состояние всех видимых дочерних узлов одинаково, родителю ставится это же состояние
				SetCheckState(node.ParentNode, bIndeterminate ? CheckState.Indeterminate : check);

				// рекурсия
				SetCheckedParentNodes(node.ParentNode, check);
			}
		}

		/// <summary>
		/// Обработчик события возникновения необходимости получить значок для указанного узла
		/// </summary>
		/// <param name="sender">Объект, инициировавший событие</param>
		/// <param name="e">Аргументы обработчика события.</param>
		void treeList1_GetStateImage(object sender, GetStateImageEventArgs e)
		{
			// Indices 0, 1 and 2 pick the Unchecked, Checked and Indeterminate images from
			// imageCheckMarks, which is the tree's SelectImageList.
			CheckState state = GetCheckState(e.Node);

			if (state == CheckState.Unchecked)
				e.NodeImageIndex = 0;
			else if (state == CheckState.Checked)
				e.NodeImageIndex = 1;
			else	// CheckState.Indeterminate
				e.NodeImageIndex = 2;
		}

		/// <summary>
		/// Обработчик нажатия клавиш на дереве
		/// </summary>
		void treeList1_KeyDown(object sender, KeyEventArgs e)
		{
			// Space toggles the focused node and then reports the change with false, unlike the
			// true sent from the Closed handler.
			if (e.KeyData == Keys.Space)
			{
				SetCheckedNode(treeList.FocusedNode);
				if (OnClosed != null)
					OnClosed();
				if (OnUpdated != null)
					OnUpdated(false);
			}
		}

		void treeList1_MouseDown(object sender, MouseEventArgs e)
		{
			// Only left clicks are handled. A click on the empty rows is ignored. A click that
			// hits no node closes the popup unless PopupClosingOnEmptyHitDisabled is set. Only a
			// hit on the state image toggles the node, but any click on a node raises OnClosed and
			// OnUpdated(false).
			if (e.Button == MouseButtons.Left)
			{
				TreeListHitInfo info = treeList.CalcHitInfo(new Point(e.X, e.Y));

                if (info.HitInfoType == HitInfoType.EmptyRow) return;

                if (info == null || info.Node == null)
                {
                    if (!PopupClosingOnEmptyHitDisabled) popupContainerEdit.ClosePopup();
                    return;
                }

				if (info.HitInfoType == HitInfoType.Image)
					SetCheckedNode(info.Node);

                if (OnClosed != null)
                    OnClosed();
                if (OnUpdated != null)
                    OnUpdated(false);
            }
		}

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns imageCheckMarks, before the base control
            // is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the tree through KeyFieldName Id and ParentFieldName ParentId, shows the Name
        /// column, takes the state image from InMenu and places the tree inside the popup
        /// container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropDownTreeControl));
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.listColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCheckMarks = new System.Windows.Forms.ImageList(this.components);
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).BeginInit();
            this.popupContainerControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList
            // 
            this.treeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.listColumn});
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.ImageIndexFieldName = "InMenu";
            this.treeList.KeyFieldName = "Id";
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.SelectImageList = this.imageCheckMarks;
            // 
            // listColumn
            // 
            this.listColumn.Caption = Resources.Developments;
            this.listColumn.FieldName = "Name";
            resources.ApplyResources(this.listColumn, "listColumn");
            this.listColumn.Name = "listColumn";
            this.listColumn.OptionsColumn.AllowEdit = false;
            this.listColumn.OptionsColumn.AllowMove = false;
            this.listColumn.OptionsColumn.AllowSort = false;
            // 
            // imageCheckMarks
            // 
            this.imageCheckMarks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageCheckMarks.ImageStream")));
            this.imageCheckMarks.TransparentColor = System.Drawing.Color.Magenta;
            this.imageCheckMarks.Images.SetKeyName(0, "");
            this.imageCheckMarks.Images.SetKeyName(1, "");
            this.imageCheckMarks.Images.SetKeyName(2, "");
            // 
            // popupContainerEdit
            // 
            resources.ApplyResources(this.popupContainerEdit, "popupContainerEdit");
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton((ButtonPredefines)resources.GetObject("popupContainerEdit.Properties.Buttons"))});
            this.popupContainerEdit.Properties.PopupControl = this.popupContainerControl;
            this.popupContainerEdit.Properties.UsePopupControlMinSize = true;
            // 
            // popupContainerControl
            // 
            resources.ApplyResources(this.popupContainerControl, "popupContainerControl");
            this.popupContainerControl.Controls.Add(this.treeList);
            this.popupContainerControl.Name = "popupContainerControl";
            // 
            // DropDownTreeControl
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("DropDownTreeControl.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.popupContainerEdit);
            this.Name = "DropDownTreeControl";
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).EndInit();
            this.popupContainerControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IContainer components;

        #region Элемент TreeNode
        /// <summary>
        /// A data record for one tree row; subclasses decide through IsGroupNode whether it behaves
        /// as a group in GetCheckedNodes and UpdateNode. Id and ParentId report a null id as
        /// Guid.Empty rather than null.
        /// </summary>
        public abstract class TreeNode
		{
			protected String name;
			protected Guid? thisId, parentGuid;
			protected CheckState inMenu;
			private Boolean visible = true;

			public TreeNode(Guid? thisId, Guid? parentGuid, CheckState inMenu, String name)
			{
				this.thisId = thisId;
				this.parentGuid = parentGuid;
				this.inMenu = inMenu;
				this.name = name;
			}
			
			public abstract Boolean IsGroupNode();

			public String Name
			{
				get { return name; }
			}
			public CheckState InMenu
			{
				get { return inMenu; }
				set { inMenu = value; }
			}
			public Guid Id
			{
				get { return thisId.HasValue ? thisId.Value : Guid.Empty; }
			}
			public Guid? ParentId
			{
				get { return parentGuid.HasValue ? parentGuid : Guid.Empty; }
			}
			public Boolean Visible
			{
				get { return visible; }
				set { visible = value; }
			}

			/// <summary>
			/// This link is set by UpdateNode and GetTreeNode when the record is first resolved for
			/// a row.
			/// </summary>
			private TreeListNode treeListNode;
			public TreeListNode TreeListNode
			{
				get { return treeListNode; }
				set { treeListNode = value; }
			}
		}
		#endregion

		private DevExpress.XtraTreeList.TreeList treeList;
		private System.Windows.Forms.ImageList imageCheckMarks;
		private DevExpress.XtraTreeList.Columns.TreeListColumn listColumn;
		private PopupContainerEdit popupContainerEdit;
		private PopupContainerControl popupContainerControl;
	}
}
