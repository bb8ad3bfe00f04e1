/*
 * Provides a base modal payment dialog whose subclasses fill their controls in SetupDialog,
 * validate input in CheckData and turn the accepted state into parameters in GetDialogParams. The
 * accept handler sets the OK result only after CheckData passes, and ShowDialog(out ...) asks for
 * the parameters only when that result comes back. SetDefaultDepartment preselects a department in
 * a chooser and locks it whenever the department is already fixed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PayDialogsParams;
using Brarovo.UI.PrintTemplates;
using DevExpress.XtraEditors;

namespace Brarovo.UI
{
    public class PayDialogFormBase : XtraForm
    {
        private IContainer components = null;

        public PayDialogFormBase()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Empty in the base class; subclasses override it to fill the form from the amount per
        /// employee, the payroll and the departments before the dialog is shown.
        /// </summary>
        public virtual void SetupDialog(Dictionary<User, decimal?> employeeAmounts, Payroll localPayroll, DepartmentEntity department, DepartmentEntity salaryDepartment, ICollection<User> employeesInCurrentSalaryDepartment = null)
        {
            
        }

        public void btnAccept_Click(object sender, EventArgs e)
        {
            // When CheckData returns false, DialogResult stays unset, so the form remains open for
            // the user to correct input.
            if (CheckData())
                DialogResult = DialogResult.OK;
        }

        protected virtual bool CheckData()
        {
            // The base form accepts any input; subclasses override this to validate.
            return true;  
        }

        public DialogResult ShowDialog(out PayDialogParamsBase dialogParams)
        {
            // Assigned first so the out value is null on cancel or any result other than OK.
            dialogParams = null;
            DialogResult dialogResult = ShowDialog(MainFormInstance.MainForm);
            if (dialogResult == DialogResult.OK)
            {
                // Read only after OK, so subclasses build the parameters from input that has
                // already passed CheckData.
                dialogParams = GetDialogParams();
            }
            return dialogResult;
        }

        protected virtual PayDialogParamsBase GetDialogParams()
        {
            // The base form has no parameters to return; subclasses override this.
            return null;
        }

        protected void SetDefaultDepartment(BrarovoCorporativeObjectsChooser completion, IEnumerable<User> users, DepartmentEntity department, DepartmentEntity salaryDepartment)
        {
            // Priority order: salary department, then the given department, then the chain or RMS
            // single department, then a guess; the first three also make the chooser read-only.
            if (salaryDepartment != null)
            {
                completion.CheckDepartment(salaryDepartment);
                completion.Properties.ReadOnly = true;
            }
            else if (department != null)
            {
                completion.CheckDepartment(department);
                completion.Properties.ReadOnly = true;
            }
            else
            {                
                var usePersonalDepartment = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
                if (usePersonalDepartment != null)
                {
                    completion.CheckDepartment(usePersonalDepartment);
                    completion.Properties.ReadOnly = true;
                }
                else
                {
                    // Picks the first chain department that every user is assigned to. For
                    // example, with users assigned to {A} and to nothing, A qualifies, because an
                    // empty list counts as assigned everywhere. With no users, All is true and the
                    // first chain department is taken. If none qualifies, null is passed and the
                    // chooser stays editable.
                    var possibleDepartment = MultiDepartments.Instance.ChainDepartments
                        .FirstOrDefault(dep => users.All(employee => IsEmployeeAssignedToDeparment(employee, dep)));

                    completion.CheckDepartment(possibleDepartment);
                }
            }
        }

        private bool IsEmployeeAssignedToDeparment(User employee, DepartmentEntity department)
        {
            // A null or empty assignment list counts as assignment to every department.
            return employee.AssignedToDepartments == null || !employee.AssignedToDepartments.Any() || employee.AssignedToDepartments.Contains(department);
        }

        

        #region Windows Form Designer generated code

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = @"PayDialogForm";
        }

        #endregion

        #endregion
    }
}
