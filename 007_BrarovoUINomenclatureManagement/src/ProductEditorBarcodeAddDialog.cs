using System;
using System.Collections;
using System.Collections.Generic;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using DevExpress.XtraEditors;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class ProductEditorBarcodeAddDialog : XtraForm
    {
        /// <summary>
        /// Вид штрехода обновленный из диалогового окна
        /// </summary>
        public BarcodeKind Kind { get; set; }

        /// <summary>
        /// Штрихкода, полученный из диалогового окна
        /// </summary>
        public String Barcode { get; set; }

        /// <summary>
        /// Тара, полученная из диалогового окна
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// Создание необходимых компонентов при инициализации компонента
        /// </summary>
        public ProductEditorBarcodeAddDialog()
        {
            InitializeComponent();
            // Add starts disabled because the barcode box is empty at this point; each edit
            // re-runs the check through EditValueChanged.
            UpdateView();
        }
        /// <summary>
        /// Создание необходимых компонентов при инициализации компонента
        /// </summary>
        public ProductEditorBarcodeAddDialog(ICollection containers, IReadOnlyDictionary<BarcodeKind,string> availableKinds, BarcodeKind defaultKind)
            : this()
        {
            lookUpKind.Properties.DataSource = availableKinds;
            lookUpKind.EditValue = defaultKind;
            var flag = LicenseServiceInstance.Instance.IsModulePresent(BrarovoModuleId.Marking);
            // The kind picker and its label are shown only when the marking module is licensed.
            // When hidden, the picker still holds defaultKind, which buttonAdd_Click reads.
            lookUpKind.Visible = labelKind.Visible = flag;
            // With no containers the combo is left empty with no selection.
            if (containers.Count > 0)
            {
                comboBoxContainer.Properties.Items.AddRange(containers);
                comboBoxContainer.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Обновляет элементы управления
        /// </summary>
        private void UpdateView()
        {
            buttonAdd.Enabled = !string.IsNullOrWhiteSpace(textEditBarcode.Text);
        }
        /// <summary>
        /// Обработчик события нажатия кнопки "Ок"
        /// </summary>
        /// <param name="sender">Объект от которого было полученно событие</param>
        /// <param name="e">Параметры события</param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are dropped. A blank or whitespace-only barcode never reaches
            // here, because UpdateView keeps Add disabled for it.
            Barcode = textEditBarcode.Text.Trim();
            Kind = (BarcodeKind)lookUpKind.EditValue;
            Container = (Container)comboBoxContainer.EditValue;
        }

        private void textEditBarcode_EditValueChanged(object sender, EventArgs e)
        {
            UpdateView();
        }
    }
}
