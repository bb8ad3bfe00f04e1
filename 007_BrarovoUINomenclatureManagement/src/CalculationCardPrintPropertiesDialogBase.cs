/*
 * Base dialog for the print settings of a calculation card: the user picks one department, a
 * period, three signer names and the checkEditPrintColontituls flag. A derived form calls
 * SetBrarovoCorporativeObjectsChooser to set up the department chooser and preselect a department.
 * Once the constructor has hooked up the handler, each change to that selection refills the three
 * name combo boxes through ResetUsersComboBoxes. LoadBaseData then packs the chosen department,
 * names and flag into a CalculationCardDataBase; the period control is not read here.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Framework.Data;
using ComponentResourceManager = System.ComponentModel.ComponentResourceManager;

namespace Brarovo.UI.NomenclatureManagement
{
    public class CalculationCardPrintPropertiesDialogBase : XtraForm
    {
        private IContainer components = null;
        protected LabelControl labelDepartment;
        protected BrarovoCorporativeObjectsChooser cbDepartment;
        protected PeriodControl periodControl;
        protected LabelControl labelControlWorksManager;
        protected ComboBoxEdit comboBoxWorksManager;
        protected ComboBoxEdit comboBoxAccountant;
        protected ComboBoxEdit comboBoxLeader;
        protected LabelControl labelAccountant;
        protected LabelControl labelLeader;
        protected DevExpress.XtraEditors.CheckEdit checkEditPrintColontituls;
        protected DevExpress.XtraEditors.SimpleButton buttonPrint;
        protected SimpleButton buttonCancel;
        protected DevExpress.XtraEditors.SimpleButton buttonReport;

        public CalculationCardPrintPropertiesDialogBase()
        {
            this.InitializeComponent();

            // In the designer the method returns before hooking the handler, so selection changes
            // there never trigger user loading.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            this.cbDepartment.SelectionSetChanged += new System.EventHandler(this.cbDepartment_SelectionSetChanged);
        }

        protected void SetBrarovoCorporativeObjectsChooser()
        {
            cbDepartment.AvailableTypes = new List<Type> { typeof(Department) };
            cbDepartment.MultiCheck = false;

            // If no department is available, nothing is checked and GetCurrentDepartment later
            // returns null.
            var availableDepartments = MultiDepartments.Instance.ChainOrRmsDepartments.OfType<Department>().ToArray();
            if (availableDepartments.Any())
            {
                cbDepartment.CheckItems(availableDepartments.First().AsSequence());
            }

            // Only chain configurations call SetOneDepartmentReadOnlyMode; every other
            // configuration makes the chooser read-only.
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                cbDepartment.SetOneDepartmentReadOnlyMode(false);
            }
            else
            {
                cbDepartment.Properties.ReadOnly = true;
            }
        }


        protected void ResetUsersComboBoxes()
        {
            // In RMS mode the legal person comes from the company setup department and ignores the
            // chooser; otherwise it comes from the first checked department.
            JurPerson jurPerson = CompanySetup.IsRMS
                ? CompanySetup.INSTANCE.Department.GetJurPerson()
                : GetCurrentDepartment().GetJurPerson();

            FillComboBoxForUser(comboBoxWorksManager, jurPerson);
            FillComboBoxForUser(comboBoxAccountant, jurPerson);
            FillComboBoxForUser(comboBoxLeader, jurPerson);

            // The stored names can be selected because FillComboBoxForUser always adds them to the
            // items.
            comboBoxWorksManager.SelectedItem = jurPerson.WorksManagerName;
            comboBoxAccountant.SelectedItem = jurPerson.AccountantName;
            comboBoxLeader.SelectedItem = jurPerson.LeaderName;
        }


        protected DepartmentEntity GetCurrentDepartment()
        {
            List<Department> checkedItems = cbDepartment.GetCheckedItems<Department>();

            Department department = checkedItems != null && checkedItems.Any()
                ? checkedItems[0]
                : null;

            return department;
        }

        /// <summary>
        /// Builds the items as an empty entry, then the filtered users, then the legal person's
        /// names, with duplicates removed. Example: users A, B plus names B, C, A, B give "", A, B,
        /// C.
        /// </summary>
        private static void FillComboBoxForUser(ComboBoxEdit comboUser, JurPerson jurPerson)
        {
            comboUser.Properties.Items.Clear();

            var usersList = GetUserList();
            var additionalUsers = GetAdditionalUsers(jurPerson);

            // The leading empty string lets the user leave a signer blank, and Distinct merges any
            // empty name with it.
            var availableUsers = new List<string> { string.Empty };
            var addedUsers = usersList.Concat(additionalUsers);
            var users = availableUsers.Concat(addedUsers).Distinct();

            comboUser.Properties.Items.AddRange(users.ToList());
        }

        /// <summary>
        /// Includes the technologist name, so it is offered in all three boxes even though no box
        /// shows it by default.
        /// </summary>
        private static IEnumerable<string> GetAdditionalUsers(JurPerson jurPerson)
        {
            var additionalUsers = new List<string>() {
                                                       jurPerson.AccountantName,
                                                       jurPerson.TechnologistName,
                                                       jurPerson.WorksManagerName,
                                                       jurPerson.LeaderName
                                                   };
            return additionalUsers;
        }


        private static IEnumerable<string> GetUserList()
        {
            var department = MultiDepartments.Instance.ChainOrRmsSingleDepartment;

            // Keeps non-system employees; if there is no single department, or a user has no
            // assignment list, the user is kept without a department check.
            var users =
                EntityManager.INSTANCE.GetAllNotDeleted<User>()
                    .Where(
                        u => u.Employee && (!u.System) && ((department == null) || (u.AssignedToDepartments == null) || (u.AssignedToDepartments.Contains(department))))
                    .Select(u => u.NameLocal)
                    .ToList();

            return users;
        }


        protected CalculationCardDataBase LoadBaseData()
        {
            DepartmentEntity department = (GetCurrentDepartment());

            // A null or non-string edit value becomes an empty string, so the data object never
            // gets a null name.
            string worksManagerName = comboBoxWorksManager.EditValue as string ?? string.Empty;
            string accountantName = comboBoxAccountant.EditValue as string ?? string.Empty;
            string leaderName = comboBoxLeader.EditValue as string ?? string.Empty;
            bool printColontituls = checkEditPrintColontituls.Checked;

            CalculationCardDataBase data = new CalculationCardDataBase(department, worksManagerName, accountantName,
                                                                       leaderName, printColontituls);
            return data;
        }


        private void cbDepartment_SelectionSetChanged(object sender, EventArgs e)
        {
            this.ResetUsersComboBoxes();
        }


        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CalculationCardPrintPropertiesDialogBase));
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWorksManager = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxWorksManager = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelAccountant = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxAccountant = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLeader = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxLeader = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditPrintColontituls = new DevExpress.XtraEditors.CheckEdit();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cbDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWorksManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAccountant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintColontituls.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDepartment
            // 
            this.labelDepartment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // labelControlWorksManager
            // 
            this.labelControlWorksManager.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControlWorksManager, "labelControlWorksManager");
            this.labelControlWorksManager.Name = "labelControlWorksManager";
            // 
            // comboBoxWorksManager
            // 
            resources.ApplyResources(this.comboBoxWorksManager, "comboBoxWorksManager");
            this.comboBoxWorksManager.Name = "comboBoxWorksManager";
            this.comboBoxWorksManager.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxWorksManager.Properties.Buttons"))))});
            // 
            // labelAccountant
            // 
            this.labelAccountant.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelAccountant, "labelAccountant");
            this.labelAccountant.Name = "labelAccountant";
            // 
            // comboBoxAccountant
            // 
            resources.ApplyResources(this.comboBoxAccountant, "comboBoxAccountant");
            this.comboBoxAccountant.Name = "comboBoxAccountant";
            this.comboBoxAccountant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxAccountant.Properties.Buttons"))))});
            // 
            // labelLeader
            // 
            this.labelLeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelLeader, "labelLeader");
            this.labelLeader.Name = "labelLeader";
            // 
            // comboBoxLeader
            // 
            resources.ApplyResources(this.comboBoxLeader, "comboBoxLeader");
            this.comboBoxLeader.Name = "comboBoxLeader";
            this.comboBoxLeader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxLeader.Properties.Buttons"))))});
            // 
            // checkEditPrintColontituls
            // 
            resources.ApplyResources(this.checkEditPrintColontituls, "checkEditPrintColontituls");
            this.checkEditPrintColontituls.Name = "checkEditPrintColontituls";
            this.checkEditPrintColontituls.Properties.Caption = resources.GetString("checkEditPrintColontituls.Properties.Caption");
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            // 
            // buttonReport
            // 
            resources.ApplyResources(this.buttonReport, "buttonReport");
            this.buttonReport.Name = "buttonReport";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // cbDepartment
            // 
            resources.ApplyResources(this.cbDepartment, "cbDepartment");
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDepartment.Properties.Buttons"))))});
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControl.Appearance.BackColor")));
            this.periodControl.Appearance.Options.UseBackColor = true;
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(1, 1, 11, 0, 0, 0, 0);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.ShowCurrentPeriod = true;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.checkEditPrintColontituls);
            this.Controls.Add(this.comboBoxLeader);
            this.Controls.Add(this.labelLeader);
            this.Controls.Add(this.comboBoxAccountant);
            this.Controls.Add(this.labelAccountant);
            this.Controls.Add(this.comboBoxWorksManager);
            this.Controls.Add(this.labelControlWorksManager);
            this.Controls.Add(this.periodControl);
            this.Controls.Add(this.cbDepartment);
            this.Controls.Add(this.labelDepartment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalculationCardPrintPropertiesDialogBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWorksManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAccountant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintColontituls.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
