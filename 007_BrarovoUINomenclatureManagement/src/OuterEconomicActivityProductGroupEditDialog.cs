/*
 * Modal dialog that sets the marking flags on a batch of codes at once. Both checkboxes start
 * Indeterminate, which means leave the value as it is. Allow-skip is disabled and OK stays
 * disabled until a checkbox reaches a definite state. On OK each code gets only the flags whose
 * box is Checked or Unchecked. The passed objects are changed in place before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Диалог редактирования партии кодов маркировки
    /// </summary>
    public partial class OuterEconomicActivityProductGroupEditDialog : XtraForm
    {
        /// <summary>
        /// Objects are edited directly, not copies, so the changes are visible to the caller at
        /// once.
        /// </summary>
        private readonly ICollection<OuterEconomicActivityNomenclatureCode> codes;

        #region Инциализация

        /// <summary>
        ///     Инициализация экземпляра.
        /// </summary>
        private OuterEconomicActivityProductGroupEditDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация экземпляра для редактирования кодов
        /// </summary>
        /// <param name="codes">Редактируемые коды маркировки</param>
        private OuterEconomicActivityProductGroupEditDialog(ICollection<OuterEconomicActivityNomenclatureCode> codes) : this()
        {
            this.codes = codes;

            // The Indeterminate state, checked on OK, stands for "no change".
            checkIsMarked.CheckState = CheckState.Indeterminate;
            checkBoxAllowSkip.Enabled = false;
            checkBoxAllowSkip.CheckState = CheckState.Indeterminate;
            buttonOk.Enabled = false;
        }

        #endregion

        /// <summary>
        ///     Отобразить диалог
        /// </summary>
        /// <param name="owner">Управление/форма, которой диалог будет принадлежать</param>
        /// <param name="editCodes">Редактируемые коды маркировки</param>
        /// <returns>True, если пользователь подтвердил диалог кнопкой ОК</returns>
        public static Boolean ShowDialog(IWin32Window owner, ICollection<OuterEconomicActivityNomenclatureCode> editCodes)
        {
            using (var dlg = new OuterEconomicActivityProductGroupEditDialog(editCodes))
                return dlg.ShowDialog(owner) == DialogResult.OK;
        }

        #region Обработчики событий

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // For example, with marked Checked and allow-skip Indeterminate, every code gets
            // IsMarked true and keeps its AllowSkipMarkScan.
            foreach (var code in codes)
            {
                if (checkIsMarked.CheckState == CheckState.Checked)
                {
                    code.IsMarked = true;
                }
                else if(checkIsMarked.CheckState == CheckState.Unchecked)
                {
                    code.IsMarked = false;
                }

                if (checkBoxAllowSkip.CheckState == CheckState.Checked)
                {
                    code.AllowSkipMarkScan = true;
                }
                else if (checkBoxAllowSkip.CheckState == CheckState.Unchecked)
                {
                    code.AllowSkipMarkScan = false;
                }
            }

            DialogResult = DialogResult.OK;
        }

        private void checkIsMarked_CheckedChanged(object sender, EventArgs e)
        {
            // Only ever enables OK. Nothing in this dialog disables it again.
            if (checkIsMarked.CheckState != CheckState.Indeterminate)
            {
                buttonOk.Enabled = true;
            }

            // Allow-skip is usable only while marked is Checked. Unchecking marked forces
            // allow-skip to Unchecked, so the codes will also lose AllowSkipMarkScan.
            checkBoxAllowSkip.Enabled = checkIsMarked.CheckState == CheckState.Checked;
            if (checkIsMarked.CheckState == CheckState.Unchecked)
            {
                checkBoxAllowSkip.CheckState = CheckState.Unchecked;
            }
        }

        private void checkBoxAllowSkip_CheckedChanged(object sender, EventArgs e)
        {
            // A definite allow-skip choice also enables OK, even while marked is still
            // Indeterminate.
            if (checkBoxAllowSkip.CheckState != CheckState.Indeterminate)
            {
                buttonOk.Enabled = true;
            }
        }

        #endregion
    }
}
