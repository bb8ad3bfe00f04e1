/*
 * Shows product groups as a searchable tree and reports the group the user picks. The constructor
 * loads the visible groups into a flat list of records, and the tree builds its hierarchy from
 * each record's Id and ParentId. Entity change events keep that list current, and after each
 * change the hidden groups are removed again. A filter keeps a node visible when its text or any
 * descendant's text contains the search text. Clicking, double-clicking or pressing Return raises
 * SelectionChanged with the focused group's id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Brarovo.UI.Common
{
	public class NomenclatureGroupsChooser : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Flat list bound to the tree; a root record with Guid.Empty is added first, and groups
		/// without a parent point to it through ParentId.
		/// </summary>
		private readonly BindingList<Record> records = new BindingList<Record>();

		private bool selectOnClick = true;

		private class Record
		{
			public Record(string name, Guid id, Guid? parentId)
			{
				this.Name = name;
				this.Id = id;
				this.ParentId = parentId;
			}

			public string Name { get; set; }
			public Guid Id { get; set; }
			public Guid? ParentId { get; set; }
		}

	    /// <summary>
	    /// Ids of groups removed from view; null means nothing is hidden.
	    /// </summary>
	    private List<Guid> hiddenGroups;
	    private static readonly ILog LOG;

        /// <summary>
        /// In the designer the logger stays null, so code that logs must not run there.
        /// </summary>
        static NomenclatureGroupsChooser()
        {
            if (VsHelper.IsDesigntime) return;
            LOG = LogFactory.Instance.GetLogger(typeof(NomenclatureGroupsChooser));
        }

		public NomenclatureGroupsChooser()
		{
			InitializeComponent();
            if (VsHelper.IsDesigntime) return;

		    // The root record's null ParentId makes it a top-level node, and every parentless
		    // group hangs under it through Guid.Empty.
		    records.Add(new Record(ProductGroup.rootGroupName, Guid.Empty, null));
            
            var departments = MultiDepartments.Instance.ChainOrRmsDepartmentsNullable(false);
		    // An empty department collection is turned into null before it is passed to the query.
		    if (departments != null && departments.IsEmpty<DepartmentEntity>())
		    {
		        departments = null;
		    }

            var groups = ProductGroup.GetAllNotDeletedAndVisibleForDepartments(departments);
		    foreach (var grp in groups)
		    {
		        AddRecordFor(grp);
            }
			treeList.DataSource = records;

		    Load += NomenclatureGroupsChooser_Load;
		    this.SubscribeEntityListener<ProductGroup>(OnChangingGroup);
        }
		
		[Localizable(true)]
		public string Text
		{
			get { return treeList.Columns[0].Caption; }
			set { treeList.Columns[0].Caption = value; }
		}

		[Localizable(true)]
		[Brarovo.Framework.Attributes.LocalizedDescription("NomenclatureGroupsChooserSearchColumnIdDescription", typeof(Resources))]
		[Browsable(true)]
		[Category("Brarovo properties")]
		public string SearchColumnId { get; set; }
		
		public bool MultiSelect
		{
			get { return treeList.OptionsSelection.MultiSelect; }
			set { treeList.OptionsSelection.MultiSelect = value; }
		}

		public bool SelectOnClick
		{
			get { return selectOnClick; }
			set { selectOnClick = value; }
		}

		public BrarovoTextEdit TextSearch
		{
			get { return textSearch; }
		}


		/// <summary>
		/// The query is lazy, so the selection is read each time the result is enumerated, not when
		/// the property is read.
		/// </summary>
		public IEnumerable<Guid> SelectedItems
		{
            get
            {
                return
                    treeList.Selection.Cast<TreeListNode>()
                    .Select(n => treeList.GetDataRecordByNode(n)).Where(r => r != null).Cast<Record>()
                    .Select(r => r.Id);
            }
		}
		
		public Guid FocusedItem
		{
			// Returns Guid.Empty when nothing is focused, which is also the root record's id.
			get
			{
			    Guid result = Guid.Empty;
				if (treeList.FocusedNode != null)
				{
				    Record rec = (Record)treeList.GetDataRecordByNode(treeList.FocusedNode);
                    result = rec != null ? rec.Id : Guid.Empty;

				}
                return result;
			}

			set
			{
                // The tree is expanded first, so the node that gets focus is never inside a
                // collapsed parent.
                treeList.ExpandAll();
				if (treeList.Nodes.Count > 0)
				{
					if (value == Guid.Empty)
					{
						treeList.FocusedNode = treeList.Nodes[0];
					}
					else
					{
						TreeListNode node = treeList.FindNodeByKeyID(value);
						treeList.FocusedNode = node ?? treeList.Nodes[0];
					}
				}
			}
		}

		[Browsable(true)]
		[Category("Action")]
		[Description("Occurs whenever element was selected by double click")]
		public event OnSelectionChanged SelectionChanged;

		public delegate void OnSelectionChanged(Guid selectedItem);

		void NomenclatureGroupsChooser_Load(object sender, EventArgs e)
		{
			textSearch.Focus();
		}

		/// <summary>
		/// Ids that EntityManager does not know are logged and dropped, and ids of other entity
		/// types are dropped silently. If no id is left, hiddenGroups becomes null and nothing is
		/// removed. Otherwise the node and record of each hidden group are removed, along with
		/// every record whose ancestor is hidden.
		/// </summary>
		public void HideGroups(IEnumerable<Guid> groups)
		{
            hiddenGroups = new List<Guid>();
		    foreach (var g in groups)
		    {
		        if (EntityManager.INSTANCE.Contains(g))
		        {
		            PersistedEntity entity = EntityManager.INSTANCE.Get(g);
		            if (entity is ProductGroup)
		            { 
                        hiddenGroups.Add(g);
		            }
		        }
		        else
		        {
		            LOG.Error(String.Format("Entity [{0}] not found in Entity Manager.",g));
		        }
		    }

		    if (hiddenGroups.Count == 0)
		    {
		        hiddenGroups = null;
		        return;
		    }

		    foreach (var g in hiddenGroups)
		    {
		        TreeListNode node = treeList.FindNodeByKeyID(g);
                treeList.DeleteNode(node);
		    }

		    var deleted = records.Where(record => IsHiden(record.Id)).ToList();
            records.RemoveAll(deleted);
		}

        int recurtionDepth = 0;
        /// <summary>
        /// Walks up the parent chain. For example, with A hidden and the chain C to B to A,
        /// IsHiden(C) reads B as the parent, then checks A and returns true. The walk stops at
        /// Guid.Empty or at a group with no parent.
        /// </summary>
        private bool IsHiden(Guid groupId){
            bool result = false;
            ++recurtionDepth;
            // Past 20 nested calls the chain is treated as a cycle: an error is logged and the
            // group counts as not hidden.
            if (recurtionDepth>20)
            {
                LOG.Error(Resources.NomenclatureGroupsChooserCyclicGroupsExists);
            }
            else
            {
                if (hiddenGroups.IndexOf(groupId) != -1)
                {
                    result = true;
                }
                else if (groupId!=Guid.Empty)
                {
                    //Не самом изящном варианте такая ситуация может возникнуть например для групп 
                    //которые скрыты для рестика и при этом есть дочерние группы не скрытые для данного рестика
                    try
                    {
                        var grp = (ProductGroup) EntityManager.INSTANCE.Get(groupId);
                        if (grp.Parent != null)
                            result = IsHiden(grp.Parent.Id);
                    }
                    catch (BrarovoException)
                    {
                        // A group that cannot be loaded is treated as hidden.
                        result = true;
                    }
                }
            }
            // The shared counter is decremented on every path, so the depth returns to zero after
            // each outer call.
            --recurtionDepth;
            return result;
        }

        private void OnChangingGroup(ProductGroup group, EntityEventType eventType)
        {
            // With no single department, every group counts as visible.
            DepartmentEntity dep = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
            bool isVisible = dep == null || group.IsVisibleFor(dep);
            Record rec;
            switch (eventType)
            {
                case EntityEventType.INSERT:
                    // INSERT adds a record without checking whether one with this id already
                    // exists.
                    if (isVisible)
                    {
                        AddRecordFor(group);
                    }
                    break;

                case EntityEventType.UPDATE:
                    rec = GetRecordById(group.Id);
                    if (rec != null)
                    {
                        if (isVisible)
                        {
                            rec.Name = group.NameLocal;
                            rec.ParentId = group.Parent != null ? group.Parent.Id : Guid.Empty;
                        }
                        else
                        {
                            records.Remove(rec);
                        }
                    }
                    else
                    {
                        // A group that becomes visible for the department is added on update.
                        if(isVisible) AddRecordFor(group);
                    }
                    break;

                case EntityEventType.DELETE:
                    rec = GetRecordById(group.Id);
                    if (rec != null)
                    {    
                        records.Remove(rec);
                    }
                    break;
            }

            if (hiddenGroups != null)
            {
                // The old list is passed in. HideGroups builds a new list before it reads the
                // argument, so the old ids are rechecked and any id missing from EntityManager is
                // dropped for good.
                HideGroups(hiddenGroups);
            }
        }

        private void AddRecordFor(ProductGroup group)
        {
            var parentId=group.Parent!=null?group.Parent.Id:Guid.Empty;
            Record rec = new Record(group.NameLocal, group.Id, parentId);
            records.Add(rec);
        }

        private Record GetRecordById(Guid id)
        {
            return records.FirstOrDefault(rec => rec.Id == id);
        }
		
		private void treeList_MouseClick(object sender, MouseEventArgs e)
		{
			// MouseMove has already focused the node under the cursor, so FocusedItem is that
			// node. A hit must land on both a node and a column.
			if (selectOnClick && SelectionChanged != null && e.Button == MouseButtons.Left)
			{
				TreeListHitInfo hitInfo = treeList.CalcHitInfo(e.Location);
				if (hitInfo.Node != null && hitInfo.Column != null)
				{
					this.SelectionChanged(FocusedItem);
				}
			}
		}

		private void treeList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Unlike a single click, this fires even when SelectOnClick is false.
			if (SelectionChanged != null && e.Button == MouseButtons.Left)
			{
			    TreeListHitInfo hitInfo = treeList.CalcHitInfo(e.Location);
				if (hitInfo.Node != null && hitInfo.Column != null)
				{
					this.SelectionChanged(FocusedItem);
				}
			}
		}

		private void treeList_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && SelectionChanged != null)
			{
				this.SelectionChanged(FocusedItem);
			}
		}

		private void treeList_MouseMove(object sender, MouseEventArgs e)
		{
            // The focus follows the cursor only in select-on-click mode, which lets a single click
            // report the hovered node.
            if (!selectOnClick) return;
            
		    TreeListHitInfo hitInfo = treeList.CalcHitInfo(new Point(e.X, e.Y));
			if (hitInfo.Node != null)
			{
				treeList.FocusedNode = hitInfo.Node;
			}
		}

		private void textSearch_TextChanged(object sender, EventArgs e)
		{
			treeList.FilterNodes();
		}

        private void treeList_FilterNode(object sender, FilterNodeEventArgs e)
		{
			TreeListNode node = e.Node;
			// Both sides are upper-cased, so the match ignores case. For example, "mil" becomes
			// "MIL" and matches "Milk".
			string text = this.textSearch.Text.ToUpper();

			node.Visible = true;

			// With empty text every node is made visible again. Handled is set only for nodes that
			// are hidden.
			if (!text.IsNullOrEmpty() && !MatchFilterForNode(node, text))
			{
				node.Visible = false;
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// Recursive: a parent such as "Dairy" stays visible when its child "Milk" matches, so a
		/// match is never cut off from its ancestors.
		/// </summary>
		private bool MatchFilterForNode(TreeListNode node, string text)
		{
			string displayText = node.GetDisplayText(SearchColumnId).ToUpper();
			if (displayText.Contains(text))
			{
				return true;
			}

			if (node.Nodes != null && node.Nodes.Count > 0)
			{
				foreach (TreeListNode child in node.Nodes)
				{
				    if(MatchFilterForNode(child, text))
					{
						return true;
					}
				}
			}

			return false;
		}

		private void textSearch_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Return && SelectionChanged != null)
			{
			    this.SelectionChanged(FocusedItem);
			}
		}

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraTreeList.TreeList treeList;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textSearch;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// KeyFieldName and ParentFieldName build the tree from the records. Double-click does not
		/// expand nodes, so a double click picks a group instead of expanding it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NomenclatureGroupsChooser));
			this.treeList = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.textSearch = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// treeList
			// 
			this.treeList.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.FocusedCell.BackColor")));
			this.treeList.Appearance.FocusedCell.Options.UseBackColor = true;
			this.treeList.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.FocusedRow.BackColor")));
			this.treeList.Appearance.FocusedRow.Options.UseBackColor = true;
			this.treeList.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.SelectedRow.BackColor")));
			this.treeList.Appearance.SelectedRow.Options.UseBackColor = true;
			this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumn});
			resources.ApplyResources(this.treeList, "treeList");
			this.treeList.KeyFieldName = "Id";
			this.treeList.Name = "treeList";
			this.treeList.OptionsBehavior.AllowExpandOnDblClick = false;
			this.treeList.OptionsBehavior.AllowIncrementalSearch = true;
			this.treeList.OptionsBehavior.Editable = false;
			this.treeList.OptionsBehavior.EnableFiltering = true;
			this.treeList.OptionsBehavior.PopulateServiceColumns = true;
			this.treeList.OptionsMenu.EnableColumnMenu = false;
			this.treeList.OptionsMenu.EnableFooterMenu = false;
			this.treeList.OptionsView.ShowIndicator = false;
			this.treeList.ParentFieldName = "ParentId";
			this.treeList.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.treeList_FilterNode);
			this.treeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_KeyDown);
			this.treeList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseClick);
			this.treeList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseDoubleClick);
			this.treeList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseMove);
			// 
			// treeListColumn
			// 
			resources.ApplyResources(this.treeListColumn, "treeListColumn");
			this.treeListColumn.FieldName = "Name";
			this.treeListColumn.Name = "treeListColumn";
			// 
			// textSearch
			// 
			this.textSearch.AllowNegativNumber = true;
			this.textSearch.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textSearch.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			resources.ApplyResources(this.textSearch, "textSearch");
			this.textSearch.MaxDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			0});
			this.textSearch.MinDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			-2147483648});
			this.textSearch.Name = "textSearch";
			this.textSearch.Properties.AllowNegativNumber = true;
			this.textSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textSearch.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textSearch.Properties.Appearance.BackColor")));
			this.textSearch.Properties.Appearance.Options.UseBackColor = true;
			this.textSearch.Properties.ClearValueOnProprtiesChange = false;
			this.textSearch.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textSearch.Properties.ErrorCaption = resources.GetString("textSearch.Properties.ErrorCaption");
			this.textSearch.Properties.ErrorMessage = resources.GetString("textSearch.Properties.ErrorMessage");
			this.textSearch.Properties.MaxDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			0});
			this.textSearch.Properties.MaxLength = 100;
			this.textSearch.Properties.MinDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			-2147483648});
			this.textSearch.Properties.SelectAllOnEnter = true;
			this.textSearch.SelectAllOnEnter = true;
			this.textSearch.TextChanged += new System.EventHandler(this.textSearch_TextChanged);
			this.textSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSearch_KeyDown);
			// 
			// NomenclatureGroupsChooser
			// 
			this.Controls.Add(this.treeList);
			this.Controls.Add(this.textSearch);
			this.Name = "NomenclatureGroupsChooser";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
