/*
 * Edits one product's minimum and maximum stock levels per store, plus product-wide default
 * levels, in a tree with the corporation at the root, departments below it and stores below them.
 * FillLevels builds a flat list of records from the owned stores and the product and binds it to
 * the tree. The user then edits level cells, where a value entered on a group row is pushed to
 * every store beneath it, or ticks rows and assigns levels in bulk through a dialog. CheckData
 * rejects any minimum above its maximum, and SaveLevels writes the defaults and each store's
 * levels back to the product. Level and default edits end in OnChanged, which sets IsChanged and
 * raises Changed.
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
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement.Markup
{
    /// <summary>
    /// Implements IChangeable through the Changed event and IsChanged. The tree is bound to
    /// storeLevelRecords, and the header panel holds the two default editors, the error label and
    /// the bulk-setting button.
    /// </summary>
    public class StoreLevelsSettingsControl : XtraUserControl, IChangeable
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList storeLevelsTree;
        private DevExpress.XtraEditors.PanelControl panelMarkupHeader;
        private DevExpress.XtraEditors.SimpleButton buttonSetMarkup;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit storeLevelSpinEdit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clnName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clnType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clnMaxLevel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clnMinLevel;
        private System.Windows.Forms.ImageList imageCheckMarks;
        private DevExpress.XtraEditors.SpinEdit textDefaultMaximum;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit textDefaultMinimum;
        private DevExpress.XtraEditors.LabelControl labelControlMarkup;
        private System.Windows.Forms.Label validationErrorText;

        /// <summary>
        /// The tree's data source and the only store of per-row state, levels and check marks
        /// alike. Code throughout indexes it by TreeListNode.Id, so a node's Id must equal the
        /// position of its record in this list.
        /// </summary>
        private readonly List<StoreLevelRecord> storeLevelRecords = new List<StoreLevelRecord>();


        /// <summary>
        /// The tree and default-editor handlers are wired here. ImmediateEditor is turned off so
        /// that clicking a cell does not open its spin editor straight away.
        /// </summary>
        public StoreLevelsSettingsControl()
        {
            InitializeComponent();

            storeLevelsTree.CellValueChanged += ChangedHelper;

            storeLevelsTree.MouseDown += storeLevelsTree_MouseDown;
            storeLevelsTree.OptionsBehavior.ImmediateEditor = false;
            storeLevelsTree.CustomDrawNodeCell += storeLevelsTree_CustomDrawNodeCell;

            textDefaultMaximum.Validating += textDefaultValue_Validating;
            textDefaultMinimum.Validating += textDefaultValue_Validating;
        }

        public event EventHandler Changed;

        /// <summary>
        /// IsChanged is set before Changed is raised, so subscribers already see the control as
        /// changed.
        /// </summary>
        protected virtual void OnChanged()
        {
            IsChanged = true;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the editor's EditValue as a nullable decimal; null means no default minimum. The
        /// editor's buttons reset it to null.
        /// </summary>
        public decimal? DefaultMinimumLevel
        {
            get { return (decimal?)textDefaultMinimum.EditValue; }
            set { textDefaultMinimum.EditValue = value; }
        }

        /// <summary>
        /// Backed by textDefaultMaximum the same way; setting it raises EditValueChanged and so
        /// OnChanged.
        /// </summary>
        public decimal? DefaultMaximumLevel
        {
            get { return (decimal?)textDefaultMaximum.EditValue; }
            set { textDefaultMaximum.EditValue = value; }
        }

        /// <summary>
        /// Set only by OnChanged and cleared only by FillLevels, so it tells whether the user
        /// changed anything since the last fill.
        /// </summary>
        public bool IsChanged { get; private set; }

        /// <summary>
        /// Copies an edited group cell value down to every descendant, recursing through
        /// departments, but assigns it only to store records. Example: entering 5 in the minimum
        /// column of a department sets MinLevel to 5 on each of its stores.
        /// </summary>
        private void SetValuesForChildren(TreeListNode originalNode, CellValueChangedEventArgs e)
        {
            if (!originalNode.HasChildren)
            {
                return;
            }
            foreach (var child in originalNode.Nodes)
            {
                var nodeRecord = storeLevelRecords[child.Id];
                if (nodeRecord.GetStore() != null)
                {
                    // Any column other than clnMinLevel is treated as the maximum column; the name
                    // and type columns are not editable, so only the two level columns reach here.
                    if (Equals(e.Column, clnMinLevel))
                    {
                        nodeRecord.MinLevel = (decimal?) e.Value;
                    }
                    else
                    {
                        nodeRecord.MaxLevel = (decimal?) e.Value;
                    }
                }
                SetValuesForChildren(child, e);
            }
        }

        /// <summary>
        /// Returns Pink when any node in the set, or any descendant reached through a non-store
        /// node, has a minimum above its maximum, and null otherwise. It flags problems hidden
        /// inside a collapsed group.
        /// </summary>
        private Color? CheckCollapsedNodesData(TreeListNodes nodes)
        {
            foreach (var node in nodes)
            {
                var nodeRecord = storeLevelRecords[node.Id];
                if (nodeRecord.GetStore() == null)
                {
                    if (CheckCollapsedNodesData(node.Nodes) != null)
                    {
                        return Color.Pink;
                    }
                }
                if (IsRecordValid(nodeRecord))
                {
                    return Color.Pink;
                }
            }
            return null;
        }

        /// <summary>
        /// Toggles the check mark of the clicked row: Checked becomes Unchecked, while Unchecked
        /// and Indeterminate both become Checked. The new state is copied to all descendants and
        /// the ancestors are recomputed. The tree is then refreshed, because the check image is
        /// read from the Checked field.
        /// </summary>
        private void SetCheckedNode(TreeListNode node)
        {
            var record = (StoreLevelRecord) storeLevelsTree.GetDataRecordByNode(node);
            if (record == null)
            {
                return;
            }
            var check = CheckState.Unchecked;
            if (record.Checked != CheckState.Checked)
            {
                check = CheckState.Checked;
            }
            record.Checked = check;
            SetCheckedToNextLevelOfChildren(check, node);
            SetCheckedToNextLevelOfParents(node);
            storeLevelsTree.RefreshDataSource();
            node.Selected = true;
        }

        /// <summary>
        /// Sets the same state on every descendant, depth first, through the record list rather
        /// than through the nodes.
        /// </summary>
        private void SetCheckedToNextLevelOfChildren(CheckState check, TreeListNode node)
        {
            foreach (var child in node.Nodes)
            {
                storeLevelRecords[child.Id].Checked = check;
                if (child.HasChildren)
                {
                    SetCheckedToNextLevelOfChildren(check, child);
                }
            }
        }

        /// <summary>
        /// Recomputes each ancestor's state from its direct children, up to the root. All Checked
        /// gives Checked, all Unchecked gives Unchecked, and anything else gives Indeterminate.
        /// Example: a department with three stores, two checked and one unchecked, becomes
        /// Indeterminate, and the corporation above it then becomes Indeterminate too.
        /// </summary>
        private void SetCheckedToNextLevelOfParents(TreeListNode node)
        {
            var parent = node.ParentNode;
            if (parent == null)
            {
                return;
            }
            int parentNodesCount = parent.Nodes.Count, unchecked_count = 0, checked_count = 0;
            // Indeterminate children are counted in neither tally, so any such child forces the
            // parent to Indeterminate.
            foreach (var state in parent.Nodes.Select(nodeRecord => storeLevelRecords[nodeRecord.Id].Checked))
            {
                switch (state)
                {
                    case CheckState.Unchecked:
                        unchecked_count++;
                        break;
                    case CheckState.Checked:
                        checked_count++;
                        break;
                }
            }
            if (parentNodesCount == checked_count)
            {
                storeLevelRecords[parent.Id].Checked = CheckState.Checked;
            }
            else if (parentNodesCount == unchecked_count)
            {
                storeLevelRecords[parent.Id].Checked = CheckState.Unchecked;
            }
            else
            {
                storeLevelRecords[parent.Id].Checked = CheckState.Indeterminate;
            }
            SetCheckedToNextLevelOfParents(parent);
        }

        /// <summary>
        /// Applies the dialog's values to the chosen records. A false flag leaves that bound
        /// untouched, while a true flag with a null value clears it.
        /// </summary>
        private void SetLevels(IEnumerable<StoreLevelRecord> selectedRecords,
            decimal? minimum, decimal? maximum, bool useMinimumSetting, bool useMaximumSetting)
        {
            foreach (var record in selectedRecords)
            {
                if (useMinimumSetting)
                {
                    record.MinLevel = minimum;
                }
                if (useMaximumSetting)
                {
                    record.MaxLevel = maximum;
                }
            }
            storeLevelsTree.RefreshDataSource();
            OnChanged();
        }

        /// <summary>
        /// Rebuilds all rows from the owned stores: one corporation record with an empty ID, one
        /// record per store carrying the product's levels for that store, and one record per parent
        /// collected into the set, whose empty ParentID places it under the corporation. Records
        /// are added in the order corporation, stores, departments.
        /// </summary>
        internal void FillLevels(ProductTreeEntity productData)
        {
            // Refilling is not a user change, so the flag is reset here. It is also reset after
            // the default setters, whose EditValueChanged raises Changed.
            IsChanged = false;
            var corporation =
                new StoreLevelRecord(Resources.StoreLevelsCorporationNode, Resources.StoreLevelsCorporationNode, null, null);
            var storesArray = StoreHelper.GetOwnedStores().ToArray();
            var dataParents = storesArray
                .Select(store => store.NpeParent)
                .ToHashSet();
            var stores = storesArray
                .Select(store =>
                    new StoreLevelRecord(store, Resources.StoreLevelsStoreNode,
                        productData.MinimumValueForStore(store),
                        productData.MaximumValueForStore(store)))
                .ToList();
            var departments = dataParents
                .Select(dep => new StoreLevelRecord(dep.NameLocal, Resources.StoreLevelsDepartmentNode, dep.Id, null))
                .ToHashSet();
            storeLevelRecords.Clear();
            storeLevelRecords.Add(corporation);
            storeLevelRecords.AddRange(stores);
            storeLevelRecords.AddRange(departments);
            storeLevelsTree.DataSource = storeLevelRecords;
            storeLevelsTree.RefreshDataSource();
            storeLevelsTree.ExpandAll();
            // Scrolls the first visible node into view after every node has been expanded.
            storeLevelsTree.MakeNodeVisible(storeLevelsTree.GetNodeByVisibleIndex(0));
            DefaultMinimumLevel = productData.DefaultMinimumStoreBalanceLevel;
            DefaultMaximumLevel = productData.DefaultMaximumStoreBalanceLevel;
            IsChanged = false;
        }

        /// <summary>
        /// Returns false when the default minimum exceeds the default maximum, or when any row's
        /// minimum exceeds its maximum. In the row case, focus moves to the tree so the pink rows
        /// can be seen. Example: defaults of 10 and 5 fail without moving focus.
        /// </summary>
        public bool CheckData()
        {
            var hasIncorrectData = storeLevelRecords.Any(IsRecordValid);
            var min = DefaultMinimumLevel;
            var max = DefaultMaximumLevel;
            if (min > max && min != null && max != null)
            {
                return false;
            }
            if (hasIncorrectData)
            {
                storeLevelsTree.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the defaults first and then every store's minimum and maximum, passing nulls
        /// through unchanged.
        /// </summary>
        public void SaveLevels(ProductTreeEntity productData)
        {
            SaveMinimumStoreLevels(productData);
            SaveMaximumStoreLevels(productData);
        }

        private void SaveMinimumStoreLevels(ProductTreeEntity productData)
        {
            productData.DefaultMinimumStoreBalanceLevel = DefaultMinimumLevel;
            SetLevel(productData, item => productData.SetMinimalStoreBalanceLevel(item.GetStore(), item.MinLevel));
        }

        private void SaveMaximumStoreLevels(ProductTreeEntity productData)
        {
            productData.DefaultMaximumStoreBalanceLevel = DefaultMaximumLevel;
            SetLevel(productData, item => productData.SetMaximalStoreBalanceLevel(item.GetStore(), item.MaxLevel));
        }

        /// <summary>
        /// Runs the action for each store record in the tree's data source, skipping null entries
        /// and the corporation and department rows. If nothing is bound yet, as before FillLevels,
        /// no per-store level is written.
        /// </summary>
        private void SetLevel(ProductTreeEntity productData, Action<StoreLevelRecord> action)
        {
            var dataSource = storeLevelsTree.DataSource as IEnumerable<StoreLevelRecord>;
            if (dataSource == null)
            {
                return;
            }
            foreach (var storeLevelRecord in dataSource.Where(item => item?.GetStore() != null))
            {
                action(storeLevelRecord);
            }
        }

        /// <summary>
        /// True when both bounds are set and the minimum is above the maximum, e.g. 10 and 5; equal
        /// bounds or a missing bound give false. The result drives the pink highlighting, the error
        /// label and CheckData.
        /// </summary>
        private bool IsRecordValid(StoreLevelRecord record)
        {
            var min = record.MinLevel;
            var max = record.MaxLevel;
            return min > max && min != null && max != null;
        }

        /// <summary>
        /// Runs after each level cell edit and after the in-place editor's buttons. On a
        /// corporation or department row the value is pushed to its stores and then removed from
        /// the group row, so group rows keep no value. Afterwards the error label is shown while
        /// any row is invalid.
        /// </summary>
        private void ChangedHelper(object sender, CellValueChangedEventArgs e)
        {
            if (storeLevelRecords[e.Node.Id].GetStore() == null)
            {
                SetValuesForChildren(e.Node, e);
                storeLevelsTree.RefreshDataSource();
                // Clear value of department level
                e.Node.SetValue(e.Column.AbsoluteIndex, null);
            }
            validationErrorText.Visible = storeLevelRecords.Any(IsRecordValid);
            OnChanged();
        }

        /// <summary>
        /// Paints each cell of an invalid row pink. It also paints a collapsed corporation or
        /// department row pink when its hidden descendants include an invalid store, so errors stay
        /// visible without expanding.
        /// </summary>
        private void storeLevelsTree_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            //Если нода еще не инициализировалась, то выход, иначе будет ошибка индекса
            if (e.Node.Id >= storeLevelRecords.Count)
            {
                return;
            }
            var nodeRecord = storeLevelRecords[e.Node.Id];
            if (nodeRecord.GetStore() == null && !e.Node.Expanded)
            {
                var noneDefaultColor = CheckCollapsedNodesData(e.Node.Nodes);
                if (noneDefaultColor != null)
                {
                    e.Appearance.BackColor = noneDefaultColor.Value;
                }
            }
            if (IsRecordValid(nodeRecord))
            {
                e.Appearance.BackColor = Color.Pink;
            }
        }

        /// <summary>
        /// Handles the in-place editor's buttons by emptying the value and passing null for the
        /// focused cell to ChangedHelper. On a group row, this clears that level for all its
        /// stores.
        /// </summary>
        private void storeLevelSpinEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var spinEdit = (SpinEdit) sender;
            spinEdit.EditValue = null;
            ChangedHelper(storeLevelsTree, new CellValueChangedEventArgs(storeLevelsTree.FocusedColumn, storeLevelsTree.FocusedNode, null));
        }

        /// <summary>
        /// Only a left click on a row's check image toggles it. The bulk button is then enabled
        /// only while at least one store row is checked; checking a group counts through the stores
        /// it checks.
        /// </summary>
        private void storeLevelsTree_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            var info = storeLevelsTree.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (info.HitInfoType != HitInfoType.SelectImage)
            {
                return;
            }
            SetCheckedNode(info.Node);
            buttonSetMarkup.Enabled = storeLevelRecords.Any(record => record.Checked == CheckState.Checked && record.GetStore() != null);
        }

        /// <summary>
        /// Opens the bulk dialog for the checked store rows. A bound is prefilled only when all
        /// chosen stores share it: minimums 5, 5, 5 prefill 5, while 5 and 7 form two groups and
        /// leave the dialog's own value; three nulls form one group and prefill null.
        /// </summary>
        private void buttonSetLevels_Click(object sender, EventArgs e)
        {
            var records = storeLevelRecords.Where(record => record.Checked == CheckState.Checked && record.GetStore() != null).ToArray();
            if (!records.Any())
            {
                return;
            }
            using (var markupForm = new StoreLevelsSetupGroupForm())
            {
                var minimalGroups = records.GroupBy(record => record.MinLevel).ToList();
                if (minimalGroups.Count() == 1)
                {
                    markupForm.Minimum = minimalGroups.First().First().MinLevel;
                }
                var maximalGroups = records.GroupBy(record => record.MaxLevel).ToList();
                if (maximalGroups.Count() == 1)
                {
                    markupForm.Maximum = maximalGroups.First().First().MaxLevel;
                }
                if (markupForm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                SetLevels(records, markupForm.Minimum, markupForm.Maximum, markupForm.UseMinimumSetting(), markupForm.UseMaximumSetting());
            }
        }

        /// <summary>
        /// Shared by both default editors: any of their buttons empties the pressed editor and
        /// marks the control changed.
        /// </summary>
        private void textDefaultMinimum_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            var spinEdit = (SpinEdit)sender;
            spinEdit.EditValue = null;
            OnChanged();
        }

        /// <summary>
        /// Also handles textDefaultMaximum, so a change in either default raises Changed, including
        /// the values set in FillLevels.
        /// </summary>
        private void textDefaultMinimum_EditValueChanged(object sender, EventArgs e)
        {
            OnChanged();
        }

        /// <summary>
        /// Отменяется валидация значения, если неверно введены значения границ.
        /// </summary>
        private void textDefaultValue_Validating(object sender, CancelEventArgs e)
        {
            // задает результат проверки правильности введенного значения
            e.Cancel = textDefaultMaximum.EditValue != null &&
                       textDefaultMinimum.EditValue != null &&
                       (decimal) textDefaultMaximum.EditValue < (decimal) textDefaultMinimum.EditValue;

            // отключает валидацию для обеих полей
            textDefaultMaximum.Validating -= textDefaultValue_Validating;
            // Without unhooking, DoValidate on the other editor would run this handler again,
            // which would validate the first editor back without end.
            textDefaultMinimum.Validating -= textDefaultValue_Validating;

            // производит повторную валидацию, но уже учитвая измененный результат e.Cancel
            if (sender == textDefaultMinimum)
            {
                textDefaultMaximum.DoValidate();
            }
            else
            {
                textDefaultMinimum.DoValidate();
            }

            // снова включает валидацию
            textDefaultMaximum.Validating += textDefaultValue_Validating;
            textDefaultMinimum.Validating += textDefaultValue_Validating;
        }

        /// <summary>
        /// Disposing components also disposes imageCheckMarks, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both level columns share one spin editor. The tree takes each row's check image index
        /// from the Checked field, so the CheckState value selects among the three images in
        /// imageCheckMarks. Both default editors share the EditValueChanged and ButtonPressed
        /// handlers, and AutoValidate EnableAllowFocusChange lets focus leave an editor even when
        /// its validation is cancelled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreLevelsSettingsControl));
            this.storeLevelsTree = new DevExpress.XtraTreeList.TreeList();
            this.clnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.clnType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.clnMinLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.storeLevelSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.clnMaxLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCheckMarks = new System.Windows.Forms.ImageList(this.components);
            this.panelMarkupHeader = new DevExpress.XtraEditors.PanelControl();
            this.validationErrorText = new System.Windows.Forms.Label();
            this.textDefaultMaximum = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textDefaultMinimum = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMarkup = new DevExpress.XtraEditors.LabelControl();
            this.buttonSetMarkup = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.storeLevelsTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLevelSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMarkupHeader)).BeginInit();
            this.panelMarkupHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDefaultMaximum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDefaultMinimum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // storeLevelsTree
            // 
            this.storeLevelsTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.clnName,
            this.clnType,
            this.clnMinLevel,
            this.clnMaxLevel});
            resources.ApplyResources(this.storeLevelsTree, "storeLevelsTree");
            this.storeLevelsTree.ImageIndexFieldName = "Checked";
            this.storeLevelsTree.LookAndFeel.SkinName = "iMaginary";
            this.storeLevelsTree.Name = "storeLevelsTree";
            this.storeLevelsTree.OptionsBehavior.AllowIncrementalSearch = true;
            this.storeLevelsTree.OptionsBehavior.EnableFiltering = true;
            this.storeLevelsTree.OptionsBehavior.ExpandNodesOnIncrementalSearch = true;
            this.storeLevelsTree.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.storeLevelSpinEdit});
            this.storeLevelsTree.SelectImageList = this.imageCheckMarks;
            // 
            // clnName
            // 
            resources.ApplyResources(this.clnName, "clnName");
            this.clnName.FieldName = "Name";
            this.clnName.Name = "clnName";
            this.clnName.OptionsColumn.AllowEdit = false;
            this.clnName.OptionsColumn.ReadOnly = true;
            // 
            // clnType
            // 
            resources.ApplyResources(this.clnType, "clnType");
            this.clnType.FieldName = "PlaceType";
            this.clnType.Name = "clnType";
            this.clnType.OptionsColumn.AllowEdit = false;
            this.clnType.OptionsColumn.ReadOnly = true;
            // 
            // clnMinLevel
            // 
            resources.ApplyResources(this.clnMinLevel, "clnMinLevel");
            this.clnMinLevel.ColumnEdit = this.storeLevelSpinEdit;
            this.clnMinLevel.FieldName = "MinLevel";
            this.clnMinLevel.Name = "clnMinLevel";
            // 
            // storeLevelSpinEdit
            // 
            resources.ApplyResources(this.storeLevelSpinEdit, "storeLevelSpinEdit");
            this.storeLevelSpinEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.storeLevelSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("storeLevelSpinEdit.Buttons"))))});
            this.storeLevelSpinEdit.EditFormat.FormatString = "n3";
            this.storeLevelSpinEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.storeLevelSpinEdit.Mask.EditMask = resources.GetString("storeLevelSpinEdit.Mask.EditMask");
            this.storeLevelSpinEdit.Name = "storeLevelSpinEdit";
            this.storeLevelSpinEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.storeLevelSpinEdit_ButtonClick);
            // 
            // clnMaxLevel
            // 
            resources.ApplyResources(this.clnMaxLevel, "clnMaxLevel");
            this.clnMaxLevel.ColumnEdit = this.storeLevelSpinEdit;
            this.clnMaxLevel.FieldName = "MaxLevel";
            this.clnMaxLevel.Name = "clnMaxLevel";
            // 
            // imageCheckMarks
            // 
            this.imageCheckMarks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageCheckMarks.ImageStream")));
            this.imageCheckMarks.TransparentColor = System.Drawing.Color.Magenta;
            this.imageCheckMarks.Images.SetKeyName(0, "");
            this.imageCheckMarks.Images.SetKeyName(1, "");
            this.imageCheckMarks.Images.SetKeyName(2, "");
            // 
            // panelMarkupHeader
            // 
            resources.ApplyResources(this.panelMarkupHeader, "panelMarkupHeader");
            this.panelMarkupHeader.Controls.Add(this.validationErrorText);
            this.panelMarkupHeader.Controls.Add(this.textDefaultMaximum);
            this.panelMarkupHeader.Controls.Add(this.labelControl1);
            this.panelMarkupHeader.Controls.Add(this.textDefaultMinimum);
            this.panelMarkupHeader.Controls.Add(this.labelControlMarkup);
            this.panelMarkupHeader.Controls.Add(this.buttonSetMarkup);
            this.panelMarkupHeader.MaximumSize = new System.Drawing.Size(0, 58);
            this.panelMarkupHeader.MinimumSize = new System.Drawing.Size(0, 32);
            this.panelMarkupHeader.Name = "panelMarkupHeader";
            // 
            // validationErrorText
            // 
            resources.ApplyResources(this.validationErrorText, "validationErrorText");
            this.validationErrorText.Name = "validationErrorText";
            // 
            // textDefaultMaximum
            // 
            resources.ApplyResources(this.textDefaultMaximum, "textDefaultMaximum");
            this.textDefaultMaximum.Name = "textDefaultMaximum";
            this.textDefaultMaximum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textDefaultMaximum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textDefaultMaximum.Properties.Appearance.Options.UseBackColor = true;
            this.textDefaultMaximum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textDefaultMaximum.Properties.Buttons"))))});
            this.textDefaultMaximum.Properties.Mask.EditMask = resources.GetString("textDefaultMaximum.Properties.Mask.EditMask");
            this.textDefaultMaximum.EditValueChanged += new System.EventHandler(this.textDefaultMinimum_EditValueChanged);
            this.textDefaultMaximum.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            196608});
            this.textDefaultMaximum.Properties.MinValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147287040});
            this.textDefaultMaximum.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textDefaultMinimum_ButtonPressed);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textDefaultMinimum
            // 
            resources.ApplyResources(this.textDefaultMinimum, "textDefaultMinimum");
            this.textDefaultMinimum.Name = "textDefaultMinimum";
            this.textDefaultMinimum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textDefaultMinimum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textDefaultMinimum.Properties.Appearance.Options.UseBackColor = true;
            this.textDefaultMinimum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textDefaultMinimum.Properties.Buttons"))))});
            this.textDefaultMinimum.Properties.EditFormat.FormatString = "n3";
            this.textDefaultMinimum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDefaultMinimum.Properties.Mask.EditMask = resources.GetString("textDefaultMinimum.Properties.Mask.EditMask");
            this.textDefaultMinimum.EditValueChanged += new System.EventHandler(this.textDefaultMinimum_EditValueChanged);
            this.textDefaultMinimum.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            196608});
            this.textDefaultMinimum.Properties.MinValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147287040});
            this.textDefaultMinimum.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textDefaultMinimum_ButtonPressed);
            // 
            // labelControlMarkup
            // 
            resources.ApplyResources(this.labelControlMarkup, "labelControlMarkup");
            this.labelControlMarkup.Name = "labelControlMarkup";
            // 
            // buttonSetMarkup
            // 
            resources.ApplyResources(this.buttonSetMarkup, "buttonSetMarkup");
            this.buttonSetMarkup.Name = "buttonSetMarkup";
            this.buttonSetMarkup.Click += new System.EventHandler(this.buttonSetLevels_Click);
            // 
            // StoreLevelsSettingsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.storeLevelsTree);
            this.Controls.Add(this.panelMarkupHeader);
            this.Name = "StoreLevelsSettingsControl";
            ((System.ComponentModel.ISupportInitialize)(this.storeLevelsTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLevelSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMarkupHeader)).EndInit();
            this.panelMarkupHeader.ResumeLayout(false);
            this.panelMarkupHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDefaultMaximum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDefaultMinimum.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #region Inner Class
        /// <summary>
        /// One tree row: a store, a department or the corporation. Only store rows carry a Store,
        /// and a null from GetStore is how the rest of the control tells group rows apart. Checked
        /// starts as Unchecked, the enum's default value.
        /// </summary>
        private class StoreLevelRecord
        {
            private readonly Guid? id;
            private readonly Guid? parentId;

            private readonly string name;
            private readonly Store store;

            /// <summary>
            /// Used for the corporation and department rows. A null id or parent becomes
            /// Guid.Empty, which gives the corporation an empty ID and attaches departments to it;
            /// levels stay null.
            /// </summary>
            public StoreLevelRecord(string name, string type, Guid? id, Guid? parentId)
            {
                this.id = id ?? Guid.Empty;
                this.name = name;
                PlaceType = type;
                this.parentId = parentId ?? Guid.Empty;
            }

            /// <summary>
            /// Takes the ID, name and parent from the store, so its ParentID matches the department
            /// record built from the same NpeParent.
            /// </summary>
            public StoreLevelRecord(Store store, string type, decimal? minLevel, decimal? maxLevel)
            {
                id = store.Id;
                name = store.NameLocal;
                this.store = store;
                parentId = store.NpeParent.Id;
                PlaceType = type;
                MinLevel = minLevel;
                MaxLevel = maxLevel;
            }

            public Guid ID => id ?? Guid.Empty;

            public Guid ParentID => parentId ?? Guid.Empty;

            /// <summary>
            /// An empty or null name shows the AllPointOfSalesName resource text instead.
            /// </summary>
            public string Name => !name.IsNullOrEmpty() ? name : Resources.AllPointOfSalesName;

            public string PlaceType { get; set; }

            public decimal? MinLevel { get; set; }

            public decimal? MaxLevel { get; set; }

            public Store GetStore()
            {
                return store;
            }

            public CheckState Checked { get; set; }
        }
        #endregion

    }
}
