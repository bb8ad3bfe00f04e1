using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;

namespace Brarovo.UI.Validation.ControlValidation
{
    /// <summary>
    /// A document date that must not lie in the closed period of the document's department
    /// (read when the check runs).
    /// </summary>
    public class DateTimeAfterPeriodStart : IControlValidator
    {
        private readonly DateEdit dateEdit;
        private readonly Func<DepartmentEntity> department;
        private readonly DXErrorProvider errorProvider;

        public DateTimeAfterPeriodStart(DateEdit dateEdit, Func<DepartmentEntity> department, DXErrorProvider errorProvider)
        {
            this.dateEdit = dateEdit;
            this.department = department;
            this.errorProvider = errorProvider;
            dateEdit.EditValueChanged += (sender, e) => RaiseValidation();
        }

        public BaseEdit Control
        {
            get { return dateEdit; }
        }

        public ValidationResult ValidateControl()
        {
            var dep = department();
            if (!ClosePeriodUtil.IsInClosePeriod(dateEdit.DateTime, dep))
            {
                errorProvider.SetError(dateEdit, string.Empty);
                return ValidationResult.SuccessfulValidation;
            }
            var message = string.Format(Resources.NotCorrectPeriodDateErrorText, ClosePeriodUtil.GetClosePeriodEndDate(dep).ToShortDateString());
            errorProvider.SetError(dateEdit, message);
            return new ValidationResult(ValidationResultType.Error, message);
        }

        public void RaiseValidation()
        {
            ValidateControl();
        }
    }
}
