/*
 * Modal dialog that edits a source nature's name, code, two-letter code and three-letter code.
 * LoadData must run before the form is shown: it stores the entity and fills the four text boxes.
 * OK revalidates every field, copies the text back into that same entity object and sends it to
 * the products service. The form closes only if that call succeeds. Each field must be non-empty
 * and must differ from the same field of every other non-deleted source nature. Errors are kept
 * per field in dxErrorProvider.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement.SourceNature
{
    public partial class SourceNatureEditor : XtraForm
    {
        public SourceNatureEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The entity being edited. UpdateData writes into this object before the service call, so
        /// the caller's instance already holds the typed values when the request is sent.
        /// </summary>
        private Brarovo.Data.SourceNature sourceNature;

        public void LoadData(Brarovo.Data.SourceNature sourceNature)
        {
            this.sourceNature = sourceNature;

            textEditName.Text = this.sourceNature.Name;
            textEditTwoLettersCode.Text = this.sourceNature.TwoLettersCode;
            textEditThreeLettersCode.Text = this.sourceNature.ThreeLettersCode;
            textEditCode.Text = this.sourceNature.Code;
        }

        private void UpdateData()
        {
            sourceNature.Name = textEditName.Text;
            sourceNature.TwoLettersCode = textEditTwoLettersCode.Text;
            sourceNature.ThreeLettersCode = textEditThreeLettersCode.Text;
            sourceNature.Code = textEditCode.Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validating fires only for fields the user has left. Revalidating all four here
            // catches fields that were never touched, such as an empty code on a new entity.
            ValidateAllValues();
            if (dxErrorProvider.HasErrors)
            {
                // Resetting DialogResult to None keeps the modal dialog open while errors remain.
                DialogResult = DialogResult.None;
                return;
            }
            UpdateData();
            var addVatGroupCall = ServiceClientFactory.ProductsService.AddOrUpdateSourceNature(new ByValue<Brarovo.Data.SourceNature>(sourceNature));
            // AsyncCallHelper.Call returns whether the call succeeded. On failure the dialog stays
            // open so the user can retry or cancel.
            if (new AsyncCallHelper(this).Call(addVatGroupCall))
                Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textEditCode_Validating(object sender, CancelEventArgs e)
        {
            ValidateSourceNature(textEditCode, sn => sn.Code);
        }

        /// <summary>
        /// Checks one field. The selector picks the same property on the other entities. Empty text
        /// sets the need-a-value error and skips the duplicate check. Otherwise the first other
        /// entity with an identical value (plain ==, so case-sensitive) sets an error naming that
        /// entity. For example, code "AB" already used by "Soy" reports Soy.
        /// </summary>
        private void ValidateSourceNature(TextEdit textEdit, Func<Brarovo.Data.SourceNature, string> func)
        {
            string value = textEdit.Text;
            if (string.IsNullOrEmpty(value))
            {
                dxErrorProvider.SetError(textEdit, Resources.NeedToEnterValue);
                return;
            }
            var duplicated =
                EntityManager.INSTANCE.GetAllNotDeleted<Brarovo.Data.SourceNature>()
                    .Where(sn => sn.Id != sourceNature.Id)
                    .FirstOrDefault(sn => func(sn) == value);
            if (duplicated != null)
            {
                dxErrorProvider.SetError(textEdit, string.Format(Resources.DuplicatedSourceNature, duplicated.Name));
                return;
            }
            // The empty string clears this field's error, so HasErrors reflects only current
            // problems.
            dxErrorProvider.SetError(textEdit, "");
        }

        private void textEditTwoLettersCode_Validating(object sender, CancelEventArgs e)
        {
            ValidateSourceNature(textEditTwoLettersCode, sn => sn.TwoLettersCode);
        }

        private void textEditThreeLettersCode_Validating(object sender, CancelEventArgs e)
        {
            ValidateSourceNature(textEditThreeLettersCode, sn => sn.ThreeLettersCode);
        }

        private void textEditName_Validating(object sender, CancelEventArgs e)
        {
            ValidateSourceNature(textEditName, sn => sn.Name);
        }

        private void ValidateAllValues()
        {
            ValidateSourceNature(textEditCode, sn => sn.Code);
            ValidateSourceNature(textEditTwoLettersCode, sn => sn.TwoLettersCode);
            ValidateSourceNature(textEditThreeLettersCode, sn => sn.ThreeLettersCode);
            ValidateSourceNature(textEditName, sn => sn.Name);
        }
    }
}
