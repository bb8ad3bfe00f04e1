using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    /// <summary>
    /// Editor of a payment type: name, cheque caption, combinability, comment, the departments it
    /// applies to and its kind (cash, card, non-cash, voucher, write-off, configurable, external).
    /// Each kind brings its own panel (IPaymentTypePanel), which fills the kind's settings and
    /// builds the entity; OK saves it through the accounting service.
    /// </summary>
    public class PaymentTypeForm : XtraForm
    {
        private readonly TextEdit textEditName = new TextEdit();
        private readonly TextEdit textEditCheckName = new TextEdit();
        private readonly CheckEdit checkEditCombine = new CheckEdit();
        private readonly TextEdit textEditComment = new TextEdit();
        private readonly ComboBoxEdit comboGroup = new ComboBoxEdit();
        private readonly CheckedListBox listDepartments = new CheckedListBox();
        private readonly Panel panelHost = new Panel();
        private readonly Button buttonOk = new Button();
        private readonly Button buttonCancel = new Button();

        private PaymentType paymentType;
        private IPaymentTypePanel currentPanel;
        private bool loading;

        /// <summary>Raised when the combinable flag changes.</summary>
        public event EventHandler CombinableChanged;

        /// <summary>Raised when the set of departments the type applies to changes.</summary>
        public event EventHandler AvailableDepartmentsChanged;

        public PaymentTypeForm()
        {
            Name = "PaymentTypeForm";
            Text = "PaymentTypeForm.Text";
            Width = 640;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;

            textEditName.Name = "textEditName";
            textEditCheckName.Name = "textEditCheckName";
            checkEditCombine.Name = "checkEditCombine";
            checkEditCombine.Properties.Caption = "checkEditCombine.Properties.Caption";
            textEditComment.Name = "textEditComment";
            comboGroup.Name = "comboGroup";
            listDepartments.Name = "listDepartments";
            listDepartments.CheckOnClick = true;
            listDepartments.Height = 80;
            panelHost.Name = "panelHost";
            panelHost.Dock = DockStyle.Fill;
            buttonOk.Name = "buttonOk";
            buttonOk.Text = "buttonOk.Text";
            buttonOk.AutoSize = true;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Text = "buttonCancel.Text";
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            CancelButton = buttonCancel;

            var top = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddField(top, "labelGroup.Text", comboGroup);
            AddField(top, "labelName.Text", textEditName);
            AddField(top, "labelCheckName.Text", textEditCheckName);
            AddField(top, null, checkEditCombine);
            AddField(top, "labelComment.Text", textEditComment);
            AddField(top, "labelDepartments.Text", listDepartments);
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            bottom.Controls.AddRange(new Control[] { buttonCancel, buttonOk });
            Controls.Add(panelHost);
            Controls.Add(bottom);
            Controls.Add(top);

            comboGroup.Properties.Items.AddRange(new object[]
            {
                PaymentGroupWrapper.CASH, PaymentGroupWrapper.CARD, PaymentGroupWrapper.NON_CASH, PaymentGroupWrapper.VOUCHER,
                PaymentGroupWrapper.WRITEOFF, PaymentGroupWrapper.CONFIGURABLE, PaymentGroupWrapper.EXTERNAL
            });
            comboGroup.EditValueChanged += (sender, args) =>
            {
                if (!loading)
                    ShowPanel(comboGroup.EditValue as PaymentGroupWrapper);
            };
            checkEditCombine.CheckedChanged += (sender, args) => CombinableChanged?.Invoke(this, EventArgs.Empty);
            listDepartments.ItemCheck += (sender, args) => BeginInvokeIfCreated(() => AvailableDepartmentsChanged?.Invoke(this, EventArgs.Empty));
            buttonOk.Click += buttonOk_Click;

            foreach (var department in EntityManager.INSTANCE.GetAllNotDeleted<Department>().OrderBy(d => d.NameLocal))
                listDepartments.Items.Add(department);
        }

        /// <summary>A row of the fields' table: the caption, then the field as wide as the form; a field with no caption (a check box) spans the row.</summary>
        private static void AddField(TableLayoutPanel table, string caption, Control field)
        {
            if (caption != null)
                table.Controls.Add(new LabelControl { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            field.Dock = DockStyle.Fill;
            table.Controls.Add(field);
            if (caption == null)
                table.SetColumnSpan(field, 2);
        }

        public CheckEdit CheckEditCombine
        {
            get { return checkEditCombine; }
        }

        public TextEdit TextEditCheckName
        {
            get { return textEditCheckName; }
        }

        /// <summary>The saved payment type after OK; the edited one before.</summary>
        public PaymentType PaymentType
        {
            get { return paymentType; }
        }

        /// <summary>
        /// The departments the type applies to: the checked ones, or all when none is checked.
        /// </summary>
        public HashSet<PersistedEntity> AvailableCorporationObject
        {
            get
            {
                var checkedDepartments = listDepartments.CheckedItems.Cast<PersistedEntity>().ToList();
                return new HashSet<PersistedEntity>(checkedDepartments.Count > 0
                    ? checkedDepartments
                    : listDepartments.Items.Cast<PersistedEntity>());
            }
        }

        /// <summary>
        /// A new payment type of the given group (cash when the group is not set).
        /// </summary>
        public void SetData(PaymentGroup group)
        {
            paymentType = null;
            LoadCommonFields(null);
            SelectGroup(group == null ? PaymentGroupWrapper.CASH : group.Wrap());
        }

        /// <summary>
        /// Edits the given type, or a new cash type when it is null. The kind of an existing type
        /// cannot be changed.
        /// </summary>
        public void SetData(PaymentType type)
        {
            paymentType = type;
            LoadCommonFields(type);
            SelectGroup(type == null ? PaymentGroupWrapper.CASH : type.Wrap());
            comboGroup.Enabled = type == null;
        }

        public void SetName(string name)
        {
            textEditName.EditValue = name;
        }

        private void LoadCommonFields(PaymentType type)
        {
            textEditName.EditValue = type == null ? string.Empty : type.Name;
            textEditCheckName.EditValue = type == null ? string.Empty : type.ChequeCaption;
            checkEditCombine.Checked = type != null && type.Combinable;
            textEditComment.EditValue = type == null ? string.Empty : type.Comment;
            for (int i = 0; i < listDepartments.Items.Count; i++)
            {
                listDepartments.SetItemChecked(i, type != null && type.Departments != null &&
                                                  type.Departments.Contains((DepartmentEntity)listDepartments.Items[i]));
            }
        }

        private void SelectGroup(PaymentGroupWrapper group)
        {
            loading = true;
            try
            {
                comboGroup.EditValue = group;
            }
            finally
            {
                loading = false;
            }
            ShowPanel(group);
        }

        private void ShowPanel(PaymentGroupWrapper group)
        {
            if (currentPanel != null)
            {
                currentPanel.HidePanel(this);
                panelHost.Controls.Clear();
                ((Control)currentPanel).Dispose();
                currentPanel = null;
            }
            if (group == null)
                return;

            currentPanel = CreatePanel(group);
            var control = (Control)currentPanel;
            control.Dock = DockStyle.Fill;
            panelHost.Controls.Add(control);
            // A type of another kind (the kind was just changed for a new type) is not handed over.
            currentPanel.SetData(paymentType != null && paymentType.Wrap() == group ? paymentType : null, this);
            var departmentable = currentPanel as IDepartmentablePaymentTypePanel;
            if (departmentable != null)
            {
                var departments = AvailableCorporationObject.OfType<DepartmentEntity>().ToList();
                departmentable.SetActualDepartments(departments, departments.All(d => d is Department));
            }
        }

        private static IPaymentTypePanel CreatePanel(PaymentGroupWrapper group)
        {
            if (group == PaymentGroupWrapper.CASH)
                return new CashPaymentPanel();
            if (group == PaymentGroupWrapper.CARD)
                return new CardPaymentPanel();
            if (group == PaymentGroupWrapper.VOUCHER)
                return new VoucherPaymentPanel();
            if (group == PaymentGroupWrapper.WRITEOFF)
                return new WriteOffPaymentPanel();
            if (group == PaymentGroupWrapper.CONFIGURABLE)
                return new ConfigurableTypePanel();
            if (group == PaymentGroupWrapper.EXTERNAL)
                return new ExternalPaymentPanel();
            return new NonCashPaymentPanel();
        }

        /// <summary>
        /// Checks the name (set and unique among the types that are not deleted), lets the panel
        /// build the type, then saves it; the dialog closes with OK only when the save succeeded.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            var name = (textEditName.EditValue as string ?? string.Empty).Trim();
            if (name.Length == 0)
            {
                GuiUtil.ShowErrorMessage(this, Resources.PaymentTypeFormSetPaymentType);
                textEditName.Focus();
                return;
            }
            if (!IsNameUnique(name, paymentType))
            {
                GuiUtil.ShowErrorMessage(this, Resources.PaymentTypeFormUniqueNameOfPaymentType);
                textEditName.Focus();
                return;
            }

            var type = paymentType;
            PaymentType typeForDiscount = null;
            var error = currentPanel.GetPaymentTypes(ref type, ref typeForDiscount);
            if (!string.IsNullOrEmpty(error))
            {
                GuiUtil.ShowErrorMessage(this, error);
                return;
            }
            if (type == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.PaymentTypeFormUnknownError);
                return;
            }

            var departmentable = currentPanel as IDepartmentablePaymentTypePanel;
            if (departmentable != null)
            {
                var invalid = departmentable.GetDepartmentsWithInvalidSpecificSettings();
                if (invalid != null && invalid.Count > 0)
                {
                    GuiUtil.ShowErrorMessage(this, string.Format(Resources.PaymentTypeFormValidateDiscountWrongDepartment,
                        string.Join(", ", invalid.Select(d => d.NameLocal))));
                    return;
                }
            }

            type.Name = name;
            type.ChequeCaption = textEditCheckName.EditValue as string;
            type.Combinable = checkEditCombine.Checked;
            type.Comment = textEditComment.EditValue as string;
            type.Departments = new HashSet<DepartmentEntity>(listDepartments.CheckedItems.Cast<DepartmentEntity>());

            var toSave = new List<PaymentType> { type };
            if (typeForDiscount != null && !ReferenceEquals(typeForDiscount, type))
                toSave.Add(typeForDiscount);
            var call = ServiceClientFactory.AccountingService.CreateOrUpdatePaymentTypes(toSave);
            if (!new AsyncCallHelper(this).Call(call))
                return;
            // The non-cash panel's settings of the type's payment system refer to the saved type.
            var nonCashPanel = currentPanel as NonCashPaymentPanel;
            var settingsError = nonCashPanel?.SaveAdditionalSettings(nonCashPanel.PaymentSystem?.NameLocal, type);
            if (!string.IsNullOrEmpty(settingsError))
            {
                GuiUtil.ShowErrorMessage(this, settingsError);
                return;
            }

            paymentType = type;
            DialogResult = DialogResult.OK;
            Close();
        }

        private static bool IsNameUnique(string name, PaymentType edited)
        {
            return !EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>()
                .Any(other => (edited == null || !Equals(other, edited)) &&
                              string.Equals((other.Name ?? string.Empty).Trim(), name, StringComparison.CurrentCultureIgnoreCase));
        }

        private void BeginInvokeIfCreated(Action action)
        {
            // ItemCheck fires before the check state changes; the event is raised afterwards.
            if (IsHandleCreated)
                BeginInvoke(action);
            else
                action();
        }
    }
}
