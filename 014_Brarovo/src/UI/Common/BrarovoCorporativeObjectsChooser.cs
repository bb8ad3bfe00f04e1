/*
 * Wraps a checkable tree of corporation records (CheckedCorporationObjectControl) in a DevExpress
 * popup editor. The inner control holds the checked state: most properties pass straight through
 * to it, and its events update this editor's base EditValue, tooltip and change events. GetText
 * builds the closed editor's display text and its tooltip from the checked records. The department
 * helpers turn the selection and the company-wide mode flags into department filters, where null
 * means no restriction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Common;

namespace Brarovo.UI.Common
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
        "CA1506:AvoidExcessiveClassCoupling")]
    public class BrarovoCorporativeObjectsChooser : PopupContainerEdit, IChangeable
    {
        /// <summary>
        /// Owns the checked state; EditValue, CheckedItems, MultiCheck and the filter properties
        /// all read or write this control.
        /// </summary>
        readonly CheckedCorporationObjectControl control = new CheckedCorporationObjectControl();
        readonly PopupContainerControl popup = new PopupContainerControl();

        public BrarovoCorporativeObjectsChooser()
        {
            InitializeComponent();

            // At design time the constructor stops here, so the popup gets no content and none of
            // the control's events reach this editor.
            if (VsHelper.IsDesigntime) return;

            control.ShowSearchControl = true;
            popup.Controls.Add(control);
            control.Dock = DockStyle.Fill;
            Properties.PopupControl = popup;
            popup.Size = new System.Drawing.Size(500, 300);

            control.ToolTipsUpdated += UpdateToolTips;
            // Writes base.EditValue directly rather than through the override setter, which would
            // push the same value back into the control.
            control.ParentValueUpdated += value => base.EditValue = value;
            control.SelectionSetChanged += RaiseSelectionSetChangedEvent;
            // Rebuilds the tooltip when the popup closes, so hover text matches the final
            // selection.
            QueryCloseUp += BrarovoCorporativeObjectsChooser_QueryCloseUp;
            MultiCheck = true;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Type> AvailableTypes
        {
            get { return control.AvailableTypes; }
            set { control.AvailableTypes = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CorporationControlRecord[] CheckedItems
        {
            get { return control.CheckedItems; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object EditValue
        {
            // Reads from the control, not the base, so the value always reflects the current
            // checks even when base.EditValue was not updated.
            get { return control.EditValue; }
            set
            {
                // The control is updated first, so any handler raised by the base setter that
                // reads EditValue through the getter already sees the new value.
                control.EditValue = value;
                base.EditValue = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MultiCheck
        {
            get { return control.MultiCheck; }
            set { control.MultiCheck = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AreAllChecked
        {
            get { return control.AllChecked; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CheckedDepartmentEntitiesCount
        {
            get
            {
                // Counts fully checked records only; partially checked ones are returned by
                // GetAllCheckedIncludePartial instead.
                return CheckedItems.Count(record => record.Entity is DepartmentEntity);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DepartmentEntity FirstCheckedDepartmentEntity
        {
            get { return GetCheckedItems<DepartmentEntity>().FirstOrDefault(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsRmsOrAtLeastOneChecked<T>() where T : PersistedEntity
        {
            // Returns true when VisualConfiguration's IsRMS flag is set, without looking at the
            // selection.
            return VisualConfiguration.INSTANCE.IsRMS || IsAtLeastOneChecked<T>();
        }

        [DefaultValue(false)]
        [Category("Torvibex")]
        public bool OnlyWorkingDepartments
        {
            get { return control.OnlyWorkingDepartments; }
            set { control.OnlyWorkingDepartments = value; }
        }

        [DefaultValue(false)]
        [Category("Torvibex")]
        public bool ShowDeletedEntities
        {
            get { return control.ShowDeletedEntities; }
            set { control.ShowDeletedEntities = value; }
        }

        public Func<CorporationControlRecord, bool> RecordFilter
        {
            // Write-only; the filter is handed straight to the control.
            set { control.RecordFilter = value; }
        }

        [Category("Torvibex"), Description("То же самое, что и SelectionSetChanged, для реализации интерфейса IChangeable")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1726:UsePreferredTerms", MessageId = "Changed")]
        public event EventHandler Changed;

        [Category("Torvibex")]
        [Description("Событие, генерируемое после того, как изменился набор выделенных элементов в дереве элементов корпорации")]
        public event EventHandler SelectionSetChanged;

        [Description("Событие пользовательской настройки popup-окна.")]
        public event EventHandler<Brarovo.Framework.Common.EventArgs<PopupContainerControl>> CustomSetupPopup;

        /// <summary>
        /// Событие для отображения текст в pop-up окне с помощью нестандартных функций
        /// </summary>
        [Description("Событие отображения текста в пользовательском popup-окне")]
        public event EventHandler<CustomDisplayTextEventArgs> CustomPopupDisplayText;

        public override void ShowPopup()
        {
            // The base popup is shown first, and then handlers receive the popup container to
            // adjust it.
            base.ShowPopup();
            if (CustomSetupPopup != null)
            {
                CustomSetupPopup(this,
                    new Brarovo.Framework.Common.EventArgs<PopupContainerControl>(popup));
            }
        }

        public void UpdateItems()
        {
            control.LoadData();
            // After the reload, every not-deleted Department is checked and the editor is redrawn.
            CheckItems(EntityManager.INSTANCE.GetAllNotDeleted<Department>());
            Refresh();
        }

        public void LoadData()
        {
            control.LoadData();
            Refresh();
        }

        public void CheckItems<T>(IEnumerable<T> itemsCollection) where T : PersistedEntity
        {
            // A null collection means check every record, not none; an empty collection is passed
            // to the control as is.
            if (itemsCollection == null)
            {
                CheckAll();
            }
            else
            {
                control.CheckItems(itemsCollection);
            }
            // Syncs the base value with the control's checked records after either branch.
            base.EditValue = control.CheckedItems;
        }

        public void CheckAll()
        {
            // Checks the entities of all records in the control; it does not update base.EditValue
            // itself, so callers that need that go through CheckItems(null).
            control.CheckItems(control.AllRecords.Cast<CorporationControlRecord>().Select(r => r.Entity));
        }

        public ICollection<CorporationControlRecord> GetAllCheckedIncludePartial()
        {
            // Fully checked records come first, followed by partially checked ones.
            var list = new List<CorporationControlRecord>(CheckedItems);
            list.AddRange(control.PartialCheckedItems);
            return list;
        }

        public List<T> GetCheckedItems<T>() where T : PersistedEntity
        {
            return control.GetCheckedItems<T>();
        }

        /// <summary>
        /// Null means no department restriction. With the IsRMS flag set it is always null; in
        /// chain single-department mode it is that one department; with a department filter active
        /// or not everything checked it is the checked departments; otherwise null.
        /// </summary>
        public IEnumerable<DepartmentEntity> GetDepartmentsFilter()
        {
            if (CompanySetup.IsRMS)
            {
                return null;
            }

            if (MultiDepartments.Instance.IsChainSingleDepartmentMode) return MultiDepartments.Instance.ChainSingleDepartment.AsSequence();

            if (MultiDepartments.Instance.HasDepartmentFilter || !AreAllChecked)
            {
                return GetCheckedItems<DepartmentEntity>();
            }
            return null;
        }

        public bool IsAtLeastOneChecked<T>() where T : PersistedEntity
        {
            // Only fully checked records count.
            return control.CheckedItems.Any(record => record.Entity is T);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public void SetOneDepartmentReadOnlyMode(bool disableInRms = false)
        {
            // With disableInRms and the IsRMS flag set, only the company's own department is
            // checked and the editor becomes read-only; otherwise chain single-department mode
            // does the same through the control; in every other case nothing changes.
            if (disableInRms && CompanySetup.IsRMS)
            {
                control.CheckItems(CompanySetup.INSTANCE.Department.AsSequence());
                Properties.ReadOnly = true;
            }
            else if (MultiDepartments.Instance.IsChainSingleDepartmentMode)
            {
                control.SetOneDepartmentReadOnlyMode();
                Properties.ReadOnly = true;
            }
        }

        public void SetDefaultDepartmentsAndMode(bool allDepartmentsForNull, bool checkAll = true)
        {
            control.SetDefaultDepartments(allDepartmentsForNull, checkAll);
            // Read-only is recomputed each call, so this can also make a read-only editor editable
            // again.
            Properties.ReadOnly = MultiDepartments.Instance.IsRmsOrSingleDepartmentMode;
        }

        public void FilterData()
        {
            control.FilterData();
        }

        void BrarovoCorporativeObjectsChooser_QueryCloseUp(object sender, CancelEventArgs e)
        {
            UpdateToolTips();
        }

        void UpdateToolTips()
        {
            // The tooltip shows the same text as the closed editor.
            ToolTip = GetText();
        }

        void RaiseSelectionSetChangedEvent()
        {
            // SelectionSetChanged is raised before Changed, both with EventArgs.Empty.
            if (SelectionSetChanged != null)
            {
                SelectionSetChanged(this, EventArgs.Empty);
            }
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        void BrarovoCorporativeObjectsChooser_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            e.DisplayText = GetText();
        }

        string GetText()
        {
            // The single label ALL_DEPARTMENT_ENTITIES is used only when every available type is a
            // department type, everything is checked, and the checked department count is not
            // exactly 1. For example, with all checked and a single department, that department's
            // name is shown instead. Otherwise it lists the names of the checked records that pass
            // AvailableTypesFilter, sorted and comma-joined; null AvailableTypes always takes this
            // list branch.
            string text = AvailableTypes != null && 
                AvailableTypes.All(type => typeof(DepartmentEntity).IsAssignableFrom(type)) && 
                AreAllChecked && 
                GetCheckedItems<DepartmentEntity>().Count != 1 
                ? 
                DepartmentEntity.ALL_DEPARTMENT_ENTITIES 
                : 
                control.CheckedItems.Where(i => control.AvailableTypesFilter(i.Entity as CorporatedEntity)).
                    Select(i => i.Name).OrderBy(name => name).JoinWithComma();
            // Subscribers may replace the computed text; whatever they leave in e.DisplayText is
            // returned.
            if (CustomPopupDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(this, text);
                CustomPopupDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public bool IsDepartmentChecked(DepartmentEntity department)
        {
            bool isContains = false;
            if (department != null)
            {
                // Departments match by DepartmentId, not by reference; a null department gives
                // false.
                isContains = this.CheckedItems.Select(
                    (record) => record.Entity)
                    .OfType<DepartmentEntity>()
                    .Any((DepartmentEntity d) => d.DepartmentId == department.DepartmentId);
            }
            return isContains;
        }

        public void CheckFirstDepartment()
        {
            // Applies only in single-check mode when the number of checked departments is 0 or
            // more than 1. It takes the first record, in the control's record order, that has a
            // non-null Department.
            if (!MultiCheck && GetCheckedItems<DepartmentEntity>().Count != 1)
            {
                Department firstDepartment = control.Records
                    .AsEnumerable()
                    .Cast<CorporationControlRecord>()
                    .Select(record => record.Department)
                    .FirstOrDefault(department => department != null);

                // If no record has a department, firstDepartment is null and CheckDepartment
                // passes an empty list.
                CheckDepartment(firstDepartment);
            }
        }

        public void CheckDepartment(DepartmentEntity department)
        {
            // A null department yields an empty list rather than null, so CheckItems does not fall
            // into its check-all branch.
            var departments = new List<DepartmentEntity>();
            if (department != null)
            {
                departments.Add(department);
            }
            CheckItems(departments);
        }

        [CanBeNull]
        public ISet<DepartmentEntity> GetDepartmentsToRequest()
        {
            ISet<DepartmentEntity> departments;
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                if (MultiDepartments.Instance.IsChainNotFilteredMode && AreAllChecked)
                {
                    departments = null;
                }
                else
                {
                    departments = new HashSet<DepartmentEntity>(GetCheckedItems<DepartmentEntity>());
                }
            }
            else
            {
                departments = new HashSet<DepartmentEntity>(new[] { CompanySetup.INSTANCE.Department });
            }
            return departments;
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private RepositoryItemPopupContainerEdit popupContainerEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The control and popup are created by field initializers and owned by this
                // editor, so they are disposed with it.
                control.Dispose();
                popup.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the CustomDisplayText handler, so the closed editor shows GetText output, and
        /// hides the text box so the value can only be changed through the popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrarovoCorporativeObjectsChooser));
            this.popupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // this
            // 
            this.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.BrarovoCorporativeObjectsChooser_CustomDisplayText);
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.popupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit.Name = "popupContainerEdit";

            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
