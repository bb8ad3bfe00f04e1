/*
 * Modal dialog that creates or edits one nomenclature code: its code text, local name and two
 * marking flags. The static ShowDialog builds the form from the given code. Only after OK does it
 * write the fields back, creating a new code object when null was passed. The OK click is accepted
 * only after ValidateData confirms that the trimmed code is not blank and is not used by any other
 * not-deleted code. The allow-skip checkbox follows the marked checkbox: it is enabled only while
 * marked and is cleared when marking is removed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Диалог редактирования кода товарной номенклатуры внешнеэкономической деятельности
    /// </summary>
    public partial class OuterEconomicActivityProductDialog : XtraForm
    {
        /// <summary>
        /// Keeps checkIsMarked_CheckedChanged from running while the constructor sets the initial
        /// mark, because the constructor sets the allow-skip box itself right after.
        /// </summary>
        private readonly EventSuppressor isMarkedInitSuppressor = new EventSuppressor();
        /// <summary>
        /// Null while creating. ValidateData uses it to exclude the edited code from the duplicate
        /// search.
        /// </summary>
        private readonly OuterEconomicActivityNomenclatureCode product;

        #region Инциализация
        /// <summary>
        ///     Инициализация экземпляра.
        /// </summary>
        private OuterEconomicActivityProductDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация экземпляра для редактирования кода
        /// </summary>
        /// <param name="product">Редактируемый код</param>
        /// <param name="dialogText">Заголовок диалога</param>
        private OuterEconomicActivityProductDialog(OuterEconomicActivityNomenclatureCode product, string dialogText) : this()
        {
            Text = dialogText;
            // A null product gives empty fields, both boxes unchecked and allow-skip disabled.
            textEditCode.Text = product != null ? product.OuterEanCode : String.Empty;
            textEditName.Text = product != null ? product.NameLocal : String.Empty;
            isMarkedInitSuppressor.Exec(() =>
            {
                checkIsMarked.Checked = product?.IsMarked ?? false;
            });
            checkBoxAllowSkip.Checked = product?.AllowSkipMarkScan ?? false;
            checkBoxAllowSkip.Enabled = product?.IsMarked ?? false;

            this.product = product;
        }

        #endregion

        /// <summary>
        ///     Отобразить диалог
        /// </summary>
        /// <param name="owner">Управление/форма, которой диалог будет принадлежать</param>
        /// <param name="dialogText">Заголовок диалога</param>
        /// <param name="product">Редактируемый код (или null, если создается код)</param>
        /// <returns>True, если пользователь подтвердил диалог кнопкой ОК</returns>
        public static Boolean ShowDialog(IWin32Window owner, String dialogText, ref OuterEconomicActivityNomenclatureCode product)
        {
            // The product is passed by ref so that a newly created code reaches the caller. On
            // cancel the caller's object is left untouched.
            using (var dlg = new OuterEconomicActivityProductDialog(product, dialogText))
            {
                var result = dlg.ShowDialog(owner) == DialogResult.OK;
                if (result)
                {
                    if (product == null)
                    {
                        // A new code gets a new Guid and the entered name wrapped in
                        // LocalizableValue.
                        product = new OuterEconomicActivityNomenclatureCode(Guid.NewGuid(), new LocalizableValue(dlg.textEditName.Text));
                    }
                    else
                    {
                        product.NameLocal = dlg.textEditName.Text;
                    }

                    // The value is trimmed here as in ValidateData, so the saved value matches the
                    // one that was checked.
                    product.OuterEanCode = dlg.textEditCode.Text.Trim();
                    product.IsMarked = dlg.checkIsMarked.Checked;
                    product.AllowSkipMarkScan = dlg.checkBoxAllowSkip.Checked;
                }
                return result;
            }
        }

        /// <summary>
        ///     Проверка корректности заполнения данных в диалоге.
        /// </summary>
        /// <returns>
        ///     True, если данные верны.
        /// </returns>
        private Boolean ValidateData()
        {
            var outerEanCode = textEditCode.Text.Trim();

            //Проверка на непустоту
            if (String.IsNullOrWhiteSpace(outerEanCode))
            {
                GuiUtil.ShowErrorMessage(this, Resources.OuterEanCodeIsEmptyErrorMessage);
                return false;
            }

            //Проверка на дубликаты
            bool isDuplicateMenuals =
                EntityManager.INSTANCE.GetAllNotDeleted<OuterEconomicActivityNomenclatureCode>(
                    ag => ag.OuterEanCode == outerEanCode && (product == null || product.Id != ag.Id)).Any();
            if (isDuplicateMenuals)
            {
                GuiUtil.ShowErrorMessage(this, Resources.OuterEanCodeAlreadyExistsErrorMessage);
                return false;
            }

            return true;
        }

        #region Обработчики событий

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // On failure the error is already shown and the dialog stays open.
            if (ValidateData())
                DialogResult = DialogResult.OK;
        }

        private void textEditCode_EditValueChanged(object sender, EventArgs e)
        {
            // Empty or whitespace-only text turns the field pink.
            textEditCode.BackColor = String.IsNullOrWhiteSpace(textEditCode.Text) ? Color.Pink : SystemColors.Window;
        }

        private void checkIsMarked_CheckedChanged(object sender, EventArgs e)
        {
            if (isMarkedInitSuppressor.Suppress)
                return;

            // Unchecking also clears allow-skip, so a code that is not marked never saves
            // AllowSkipMarkScan as true.
            checkBoxAllowSkip.Enabled = checkIsMarked.Checked;
            if (!checkIsMarked.Checked)
            {
                checkBoxAllowSkip.Checked = false;
            }
        }

        #endregion
    }
}
