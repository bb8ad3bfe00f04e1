/*
 * Edits the settings of a voucher payment type: the revenue account, the nominal and its units,
 * the fiscal and discount options, the payment method, and the products and groups the voucher
 * applies to. SetData copies a VoucherPaymentType into the controls. GetPaymentTypes writes the
 * controls back into a type, creating one if needed, and returns an error text or an empty string.
 * The product picker shares one flat ProductNode list between the tree control and the save logic,
 * and selection lives in each node's InMenu flag. CheckedChanged handlers keep fiscal printing,
 * the two discount options and zero-bill fiscalization in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.DiscountSystem;
using LocalizationResources = global::Brarovo.UI.Properties.Resources;

namespace Brarovo.UI
{
	public class VoucherPaymentPanel : XtraUserControl, IPaymentTypePanel
	{
		/// <summary>
		/// Container for designer components; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CheckEdit chkPrintNonFiscalCheque;
		private DevExpress.XtraEditors.CheckEdit chkFiscalType;
		private BrarovoCompletion rcAccount;

		// Этикетка с единицами измерения номинала: либо штуки, либо валюта.
		private DevExpress.XtraEditors.LabelControl lblNominalCurrency;
		private BrarovoTextEdit teNominal;
		private DropDownTreeControl ddtProducts;
		private CheckEdit checkApplyToSelectedProductsAndGroupsOnly;
		private CheckEdit checkEditIsAmountNominal;
        private BrarovoCompletion rcReplaceDiscount;
        private CheckEdit checkProcessAsDiscount;
        private CheckEdit checkCanDisplayChange;
        private ComboBoxEdit comboBoxPaymentMethod;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private LabelControl labelAccount;
        private LabelControl labelNominal;
        private LabelControl labelProducts;
        private LabelControl labelDiscount;
        private LabelControl labelPaymentMethod;
        private CheckEdit checkFiscalizeAsDiscount;
        private CheckEdit checkEditFiscalizeZeroBill;

		/// <summary> Продукты </summary>
		private readonly List<ProductNode> products = new List<ProductNode>();

        /// <summary>
        /// Type last passed to SetData. It stays null until a voucher type is loaded, and
        /// UpdateProductChooser then checks nothing.
        /// </summary>
        private VoucherPaymentType paymentType;
		/// <summary>
		/// One-shot guard so selection is re-applied only on the tree's first NodesReloaded.
		/// </summary>
		private bool bFirstInitProductChooser = true;


		/// <summary> Конструктор </summary>
		public VoucherPaymentPanel()
		{
			// InitializeComponent
			this.InitializeComponent();

			// если это дизайнтайм
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
			
			// Инициализируем окно со списком блюд
			this.InitProductChooser();

			// создаем рабочие модели
			var completionModels = BrarovoCompletionModels.INSTANCE;
			// The account picker starts on the chart's revenues account; SetData overwrites it for
			// an existing type.
			var accountsModel = completionModels.CreateAnyAccount();
			this.rcAccount.Properties.DataModel = accountsModel;
			this.rcAccount.EditValue = CafeSetup.INSTANCE.ChartOfAccounts.RevenuesAccount;

            // The replacement-discount picker offers manual card discounts.
            this.rcReplaceDiscount.Properties.DataModel = DiscountManagmentEngine.GetManualCardDiscount(false);

            //Платежный метод
            labelPaymentMethod.Visible = comboBoxPaymentMethod.Visible = RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.ENFORCE_FZ54_PAYMENT_METHOD);

            //Фискализировать как ...
            checkFiscalizeAsDiscount.Visible = RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.CAN_FISCALIZE_AS_DISCOUNT);
            //Разрешить "анонимное" фискальное закрытие счета на нулевую сумму
            checkEditFiscalizeZeroBill.Visible = LicenseServiceInstance.Instance.IsModulePresent(21051401);

			// Fills the payment-method list and selects the default, then sets the nominal units
			// label to match the unchecked amount flag.
			this.InitializePaymentMethod();
			this.UpdateNominalLabel();
        }

		/// <summary>
		/// Обновить подпись единиц измерения номинала
		/// в соответствии с текущим значением галочки количественного номинала
		/// </summary>
		private void UpdateNominalLabel()
		{
			// Checked means the nominal counts units, so the localized units text is shown;
			// otherwise the currency name in genitive form is shown.
			this.lblNominalCurrency.Text = this.checkEditIsAmountNominal.Checked ? LocalizationResources.VoucherPaymentPanelUnits
				: Framework.Common.Currency.CurrencyHelper.GetGenetiveOne();
		}

		/// <summary> Служба оплаты по умолчанию </summary>
		public PaymentMethod DefaultPaymentMethod { get { return EntityManager.INSTANCE.Get<PaymentMethod>(PredefinedGuids.PAYMENT_METHOD_POSTPAY.Id); } }

		/// <summary> Заполняет поля из типа оплаты </summary>
		public void SetData(PaymentType type, PaymentTypeForm parent)
		{
			// Any other payment type gives null and returns, leaving the controls unchanged.
			this.paymentType = type as VoucherPaymentType;
			if(this.paymentType == null) return;

			this.teNominal.EditValue = paymentType.Nominal.GetValueOrFakeDefault();
			this.chkFiscalType.Checked = paymentType.PrintCheque;
			this.chkPrintNonFiscalCheque.Checked = paymentType.PrintNonFiscalCheque;
			this.checkApplyToSelectedProductsAndGroupsOnly.Checked = this.paymentType.ApplyToSelectedProductsAndGroupsOnly;
			this.checkEditIsAmountNominal.Checked = this.paymentType.IsAmountNominal;
			this.rcAccount.EditValue = this.paymentType.RevenueAccount;
			checkProcessAsDiscount.Checked = paymentType.ProccessAsDiscount;
            checkFiscalizeAsDiscount.Checked = paymentType.FiscalizeAsDiscount;
            // The discount picker is editable only while either discount option is set, matching
            // the CheckedChanged handlers.
            rcReplaceDiscount.Enabled = paymentType.ProccessAsDiscount || paymentType.FiscalizeAsDiscount;
            rcReplaceDiscount.EditValue = paymentType.ReplaceDiscount;
            checkCanDisplayChange.Checked = paymentType.CanDisplayChange;
            comboBoxPaymentMethod.EditValue = paymentType.PaymentMethod;
            checkEditFiscalizeZeroBill.Checked = paymentType.FiscalizeZeroBill;
			// Must run after paymentType is assigned, because it reads
			// paymentType.ProductsAndGroups to mark tree nodes.
			this.UpdateProductChooser();
		}

		/// <summary> Записывает данные в сущности, соответствующие типам оплат </summary>
		public string GetPaymentTypes(ref PaymentType type, ref PaymentType typeForDiscount)
		{
			// With no type passed in, a new non-cash voucher type is created and handed back
			// through the ref parameter.
			if(type == null) type = new VoucherPaymentType(Guid.NewGuid(), new LocalizableValue(string.Empty), allowOverpayment: true, cashDrawerName: string.Empty,
				allowWithdraw: true, paymentGroup: PaymentGroup.NON_CASH, paymentProcessingType: PaymentProcessingType.INTERNAL, paymentSystem: null );
			var ttype = (VoucherPaymentType)type;
			type.PrintCheque = this.chkFiscalType.Checked;
			type.PrintNonFiscalCheque = this.chkPrintNonFiscalCheque.Checked;
			// Unboxes the editor value as decimal; the editor is set to decimal data with null
			// input disallowed.
			ttype.Nominal = (decimal)this.teNominal.EditValue;
			ttype.ApplyToSelectedProductsAndGroupsOnly = this.checkApplyToSelectedProductsAndGroupsOnly.Checked;
			ttype.IsAmountNominal = this.checkEditIsAmountNominal.Checked;
			ttype.RevenueAccount = (Account)this.rcAccount.EditValue;
			ttype.ProccessAsDiscount = checkProcessAsDiscount.Checked;
            ttype.FiscalizeAsDiscount = checkFiscalizeAsDiscount.Checked;
            ttype.CanDisplayChange = checkCanDisplayChange.Checked;
            // Null when no discount is chosen.
            ttype.ReplaceDiscount = rcReplaceDiscount.EditValue as DiscountCardType;
            ttype.FiscalizeZeroBill = checkEditFiscalizeZeroBill.Checked;
            // All fields above are already written into the type, even when one of the checks
            // below returns an error.
            var paymentMethod = comboBoxPaymentMethod.EditValue as PaymentMethod;
			// The payment method is required only when a fiscal cheque is printed; otherwise an
			// empty selection leaves the type's method unchanged.
			if(paymentMethod != null)
			{
				ttype.PaymentMethod = paymentMethod;
			}
			else if(ttype.PrintCheque)
			{
				comboBoxPaymentMethod.Focus();
				return LocalizationResources.PaymentTypePanelFiscalTypeRequiresPaymentMethodMessage;
			}

			// Runs the same discount check as the non-cash panel; a non-empty result is shown and
			// focus moves to the discount picker.
			var paymentCheckResult = NonCashPaymentPanel.CheckPaymentAsDiscount(ttype);
			if (!String.IsNullOrEmpty(paymentCheckResult))
			{
				rcReplaceDiscount.Focus();
				return paymentCheckResult;
			}

			// Rebuilds the product list before the checks below read it.
			if(!UpdateProductsAndGroups(ttype))
			{
				return LocalizationResources.VoucherPaymentPanelNotSelectedProductsGroupsToVoucher;
			}
			if(ttype.IsAmountNominal)
			{
				// A unit-counted nominal needs exactly one item and it must be a product: one
				// group, or two products, gives the error.
				if(ttype.ProductsAndGroups.Count != 1 || !(ttype.ProductsAndGroups.First() is Product))
				{
					return LocalizationResources.VoucherPaymentPanelNeedToSelectOneProductToVoucher;
				}
			}
			// An empty string tells the caller that saving may go on.
			return string.Empty;
		}

		/// <summary> Обновляет продукты и группы продуктов для типа оплаты </summary>
		/// <param name="type"> Тип оплаты </param>
		private bool UpdateProductsAndGroups(VoucherPaymentType type)
		{
			// Replaces the list with the nodes that are checked and visible, in list order, so
			// groups come before products.
			type.ProductsAndGroups.Clear();
			foreach(var t in this.products)
			{
				if(t.InMenu == CheckState.Checked && t.Visible)
				{
					type.ProductsAndGroups.Add(t.Product);
				}
			}
			// возвращаем false, если в списке заполненных нет ни одного продукта и в то же время в типе оплаты стоит галочка "Только для выбранных продуктов"
			return !this.checkApplyToSelectedProductsAndGroupsOnly.Checked || type.ProductsAndGroups.Count > 0;
		}

		/// <summary> Скрывает панель заполнения </summary>
		public void HidePanel(PaymentTypeForm parent)
		{

		}

		/// <summary> Инициализировать список служб оплаты </summary>
		void InitializePaymentMethod()
		{
			// Lists only non-cash payment methods.
			comboBoxPaymentMethod.Properties.Items.Clear();			
			comboBoxPaymentMethod.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<PaymentMethod>(p => !p.Cash));
			comboBoxPaymentMethod.EditValue = DefaultPaymentMethod;
		}

		#region Список продуктов

		/// <summary> Событие нажатия на галочку применения к продуктам </summary>
		private void checkApplyToSelectedProductsAndGroupsOnly_CheckedChanged(object sender, EventArgs e)
		{
			// The product tree can be edited only while the "selected products only" option is on.
			ddtProducts.Enabled = checkApplyToSelectedProductsAndGroupsOnly.Checked;
		}

		/// <summary>
		/// Marks tree nodes from paymentType.ProductsAndGroups. Every flag is cleared first. A
		/// matching node with no tree node stays Checked directly. A node found in the tree has its
		/// flag reset and is checked through SetCheckedNode, with its parent expanded and the node
		/// focused.
		/// </summary>
		private void UpdateProductChooser()
		{
			this.ddtProducts.TreeList.BeginInit();
			foreach(ProductNode node in this.products)
			{
				node.InMenu = CheckState.Unchecked;
				if(this.paymentType != null && this.paymentType.ProductsAndGroups.Contains(node.Product))
				{
					node.InMenu = CheckState.Checked;
					TreeListNode nodekey = this.ddtProducts.TreeList.FindNodeByKeyID(node.Id);
					if(nodekey != null)
					{
						node.InMenu = CheckState.Unchecked;
						this.ddtProducts.SetCheckedNode(nodekey);
						if(nodekey.ParentNode != null)
						{
							nodekey.ParentNode.Expanded = true;
						}
						this.ddtProducts.TreeList.SetFocusedNode(nodekey);
					}
				}
			}
			// Refreshes the caption for the new selection.
			this.productChooser_OnClosed();
			this.ddtProducts.TreeList.EndInit();
		}

		/// <summary>
		/// Also runs when the drop-down closes. Joins the names of checked, visible nodes with ";",
		/// for example two products A and B give "A;B". With none selected it shows the "not
		/// specified" text.
		/// </summary>
		private void productChooser_OnClosed()
		{
			StringBuilder sb = new StringBuilder();
			int i = 0;
			foreach(ProductNode p in this.products)
			{
				if(p.InMenu == CheckState.Checked && p.Visible)
				{
					// The post-increment puts a separator before every name except the first, and
					// i ends as the count of names.
					if(i++ > 0)
					{
						sb.Append(";");
					}
					sb.Append(p.Name);
				}
			}
			this.ddtProducts.SetCaption(i > 0 ? sb.ToString() : LocalizationResources.NonCashPaymentPanelNotSpecified);
		}

		/// <summary>
		/// Loads groups first, then products, into the flat list, binds it to the tree and then
		/// hooks the reload and close handlers.
		/// </summary>
		private void InitProductChooser()
		{
			products.Clear();
			foreach(var group in EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>())
			{
				ProductNode node = new ProductNode(group);
				products.Add(node);
			}
			foreach(var prod in Product.GetAllNotDeletedNativeProducts())
			{
				products.Add(new ProductNode(prod));
			}

			ddtProducts.TreeList.BeginInit();
			ddtProducts.TreeList.DataSource = products;
			ddtProducts.TreeList.RefreshDataSource();
			ddtProducts.TreeList.EndInit();

			ddtProducts.TreeList.NodesReloaded += TreeList_NodesReloaded;
			ddtProducts.OnClosed += productChooser_OnClosed;
		}

		/// <summary>
		/// Only the first reload rebuilds the tree and re-applies the stored selection; later
		/// reloads keep what the user has picked.
		/// </summary>
		private void TreeList_NodesReloaded(object sender, EventArgs e)
		{
			if(!bFirstInitProductChooser)
				return;
			bFirstInitProductChooser = false;

			ddtProducts.TreeList.BeginInit();
			ddtProducts.UpdateTreeList(true);
			this.UpdateProductChooser();
			ddtProducts.TreeList.EndInit();
		}
		#endregion

		private void checkEditIsAmountNominal_CheckedChanged(object sender, EventArgs e)
		{
            UpdateNominalLabel();
        }

        private void chkFiscalType_CheckedChanged(object sender, EventArgs e)
        {
            // A fiscal cheque rules out both discount options and zero-bill fiscalization; each is
            // unchecked and disabled while the fiscal option is on. The payment method is editable
            // only then.
            checkProcessAsDiscount.Enabled = !chkFiscalType.Checked;
            checkProcessAsDiscount.Checked = checkProcessAsDiscount.Checked && !chkFiscalType.Checked;
            checkFiscalizeAsDiscount.Enabled = !chkFiscalType.Checked;
            checkFiscalizeAsDiscount.Checked = checkFiscalizeAsDiscount.Checked && !chkFiscalType.Checked;
            rcReplaceDiscount.Enabled = checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;
            comboBoxPaymentMethod.Enabled = labelPaymentMethod.Enabled = chkFiscalType.Checked;

            checkEditFiscalizeZeroBill.Enabled = !chkFiscalType.Checked;
            checkEditFiscalizeZeroBill.Checked = checkEditFiscalizeZeroBill.Checked && !chkFiscalType.Checked;
        }

        private void checkProcessAsDiscount_CheckedChanged(object sender, EventArgs e)
        {
            // Fiscal printing stays disabled while either discount option is set.
            chkFiscalType.Enabled = !checkProcessAsDiscount.Checked && !checkFiscalizeAsDiscount.Checked;
            chkFiscalType.Checked = chkFiscalType.Checked && !checkProcessAsDiscount.Checked;
            rcReplaceDiscount.Enabled = checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;

            // The two discount options exclude each other. Unchecking the other one fires its
            // handler, which recomputes the fiscal and picker states.
            if (checkProcessAsDiscount.Checked)
            {
                checkFiscalizeAsDiscount.Checked = false;
            }
        }

        private void checkFiscalizeAsDiscount_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the process-as-discount handler, for the fiscalize-as-discount option.
            chkFiscalType.Enabled = !checkProcessAsDiscount.Checked && !checkFiscalizeAsDiscount.Checked;
            chkFiscalType.Checked = chkFiscalType.Checked && !checkFiscalizeAsDiscount.Checked;
            rcReplaceDiscount.Enabled = checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;

            if (checkFiscalizeAsDiscount.Checked)
            {
                checkProcessAsDiscount.Checked = false;
            }
        }

		/// <summary>
		/// Disposes designer components when disposing from code, then the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: places the controls in the table grid, applies localized resources and
		/// wires the CheckedChanged handlers.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoucherPaymentPanel));
			this.chkPrintNonFiscalCheque = new DevExpress.XtraEditors.CheckEdit();
			this.checkCanDisplayChange = new DevExpress.XtraEditors.CheckEdit();
			this.lblNominalCurrency = new DevExpress.XtraEditors.LabelControl();
			this.rcReplaceDiscount = new Brarovo.UI.Common.BrarovoCompletion();
			this.checkProcessAsDiscount = new DevExpress.XtraEditors.CheckEdit();
			this.rcAccount = new Brarovo.UI.Common.BrarovoCompletion();
			this.checkEditIsAmountNominal = new DevExpress.XtraEditors.CheckEdit();
			this.ddtProducts = new Brarovo.UI.Common.Controls.DropDownTreeControl();
			this.teNominal = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.checkApplyToSelectedProductsAndGroupsOnly = new DevExpress.XtraEditors.CheckEdit();
			this.chkFiscalType = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxPaymentMethod = new DevExpress.XtraEditors.ComboBoxEdit();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.labelAccount = new DevExpress.XtraEditors.LabelControl();
			this.labelNominal = new DevExpress.XtraEditors.LabelControl();
			this.labelProducts = new DevExpress.XtraEditors.LabelControl();
			this.labelDiscount = new DevExpress.XtraEditors.LabelControl();
			this.labelPaymentMethod = new DevExpress.XtraEditors.LabelControl();
			this.checkFiscalizeAsDiscount = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditFiscalizeZeroBill = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintNonFiscalCheque.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCanDisplayChange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcReplaceDiscount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkProcessAsDiscount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIsAmountNominal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teNominal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkApplyToSelectedProductsAndGroupsOnly.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxPaymentMethod.Properties)).BeginInit();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkFiscalizeAsDiscount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFiscalizeZeroBill.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// chkPrintNonFiscalCheque
			// 
			this.tableLayoutPanel.SetColumnSpan(this.chkPrintNonFiscalCheque, 2);
			resources.ApplyResources(this.chkPrintNonFiscalCheque, "chkPrintNonFiscalCheque");
			this.chkPrintNonFiscalCheque.Name = "chkPrintNonFiscalCheque";
			this.chkPrintNonFiscalCheque.Properties.AutoWidth = true;
			this.chkPrintNonFiscalCheque.Properties.Caption = resources.GetString("chkPrintNonFiscalCheque.Properties.Caption");
			// 
			// checkCanDisplayChange
			// 
			this.tableLayoutPanel.SetColumnSpan(this.checkCanDisplayChange, 2);
			resources.ApplyResources(this.checkCanDisplayChange, "checkCanDisplayChange");
			this.checkCanDisplayChange.Name = "checkCanDisplayChange";
			this.checkCanDisplayChange.Properties.AutoWidth = true;
			this.checkCanDisplayChange.Properties.Caption = resources.GetString("checkCanDisplayChange.Properties.Caption");
			// 
			// lblNominalCurrency
			// 
			resources.ApplyResources(this.lblNominalCurrency, "lblNominalCurrency");
			this.lblNominalCurrency.Name = "lblNominalCurrency";
			// 
			// rcReplaceDiscount
			// 
			resources.ApplyResources(this.rcReplaceDiscount, "rcReplaceDiscount");
			this.tableLayoutPanel.SetColumnSpan(this.rcReplaceDiscount, 2);
			this.rcReplaceDiscount.EnterMoveNextControl = true;
			this.rcReplaceDiscount.Name = "rcReplaceDiscount";
			this.rcReplaceDiscount.Properties.AddIfNotExists = false;
			this.rcReplaceDiscount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.rcReplaceDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcReplaceDiscount.Properties.Buttons")))),
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcReplaceDiscount.Properties.Buttons1"))), resources.GetString("rcReplaceDiscount.Properties.Buttons2"), ((int)(resources.GetObject("rcReplaceDiscount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcReplaceDiscount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcReplaceDiscount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("rcReplaceDiscount.Properties.Buttons9"), resources.GetObject("rcReplaceDiscount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcReplaceDiscount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons12"))))});
			this.rcReplaceDiscount.Properties.CurrentObject = null;
			this.rcReplaceDiscount.Properties.DataModel = null;
			this.rcReplaceDiscount.Properties.DropDownRows = 13;
			this.rcReplaceDiscount.Properties.ExactNameDeletedITemsShow = true;
			this.rcReplaceDiscount.Properties.FirstColumnWidth = 20;
			this.rcReplaceDiscount.Properties.HotTrackItems = false;
			this.rcReplaceDiscount.Properties.ImmediatePopup = true;
			this.rcReplaceDiscount.Properties.NullText = resources.GetString("rcReplaceDiscount.Properties.NullText");
			this.rcReplaceDiscount.Properties.ShowAddButton = true;
			this.rcReplaceDiscount.Properties.ShowEditButton = true;
			this.rcReplaceDiscount.Properties.ShowFooter = false;
			this.rcReplaceDiscount.Properties.ShowHeader = false;
			this.rcReplaceDiscount.Properties.ShowPopupShadow = false;
			this.rcReplaceDiscount.Properties.SortData = true;
			this.rcReplaceDiscount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.rcReplaceDiscount.Properties.ValidateOnEnterKey = true;
			// 
			// checkProcessAsDiscount
			// 
			this.tableLayoutPanel.SetColumnSpan(this.checkProcessAsDiscount, 2);
			resources.ApplyResources(this.checkProcessAsDiscount, "checkProcessAsDiscount");
			this.checkProcessAsDiscount.Name = "checkProcessAsDiscount";
			this.checkProcessAsDiscount.Properties.AutoWidth = true;
			this.checkProcessAsDiscount.Properties.Caption = resources.GetString("checkProcessAsDiscount.Properties.Caption");
			this.checkProcessAsDiscount.CheckedChanged += new System.EventHandler(this.checkProcessAsDiscount_CheckedChanged);
			// 
			// rcAccount
			// 
			resources.ApplyResources(this.rcAccount, "rcAccount");
			this.tableLayoutPanel.SetColumnSpan(this.rcAccount, 2);
			this.rcAccount.EnterMoveNextControl = true;
			this.rcAccount.Name = "rcAccount";
			this.rcAccount.Properties.AddIfNotExists = false;
			this.rcAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.rcAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccount.Properties.Buttons")))),
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccount.Properties.Buttons1"))), resources.GetString("rcAccount.Properties.Buttons2"), ((int)(resources.GetObject("rcAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("rcAccount.Properties.Buttons9"), resources.GetObject("rcAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons12"))))});
			this.rcAccount.Properties.CurrentObject = null;
			this.rcAccount.Properties.DataModel = null;
			this.rcAccount.Properties.DropDownRows = 13;
			this.rcAccount.Properties.ExactNameDeletedITemsShow = true;
			this.rcAccount.Properties.FirstColumnWidth = 20;
			this.rcAccount.Properties.HotTrackItems = false;
			this.rcAccount.Properties.ImmediatePopup = true;
			this.rcAccount.Properties.NullText = resources.GetString("rcAccount.Properties.NullText");
			this.rcAccount.Properties.ShowAddButton = true;
			this.rcAccount.Properties.ShowEditButton = true;
			this.rcAccount.Properties.ShowFooter = false;
			this.rcAccount.Properties.ShowHeader = false;
			this.rcAccount.Properties.ShowPopupShadow = false;
			this.rcAccount.Properties.SortData = false;
			this.rcAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.rcAccount.Properties.ValidateOnEnterKey = true;
			// 
			// checkEditIsAmountNominal
			// 
			this.tableLayoutPanel.SetColumnSpan(this.checkEditIsAmountNominal, 2);
			resources.ApplyResources(this.checkEditIsAmountNominal, "checkEditIsAmountNominal");
			this.checkEditIsAmountNominal.Name = "checkEditIsAmountNominal";
			this.checkEditIsAmountNominal.Properties.AutoWidth = true;
			this.checkEditIsAmountNominal.Properties.Caption = resources.GetString("checkEditIsAmountNominal.Properties.Caption");
			this.checkEditIsAmountNominal.CheckedChanged += new System.EventHandler(this.checkEditIsAmountNominal_CheckedChanged);
			// 
			// ddtProducts
			// 
			resources.ApplyResources(this.ddtProducts, "ddtProducts");
			this.ddtProducts.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ddtProducts.Appearance.BackColor")));
			this.ddtProducts.Appearance.Options.UseBackColor = true;
			this.tableLayoutPanel.SetColumnSpan(this.ddtProducts, 2);
			this.ddtProducts.InheritChecking = false;
			this.ddtProducts.Name = "ddtProducts";
			this.ddtProducts.PopupClosingOnEmptyHitDisabled = false;
			// 
			// teNominal
			// 
			resources.ApplyResources(this.teNominal, "teNominal");
			this.teNominal.DisableValidationOnLostFocus = false;
			this.teNominal.Name = "teNominal";
			this.teNominal.Properties.AllowNegativNumber = false;
			this.teNominal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.teNominal.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("teNominal.Properties.Appearance.BackColor")));
			this.teNominal.Properties.Appearance.Options.UseBackColor = true;
			this.teNominal.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
			this.teNominal.Properties.Mask.EditMask = resources.GetString("teNominal.Properties.Mask.EditMask");
			this.teNominal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teNominal.Properties.Mask.MaskType")));
			this.teNominal.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teNominal.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// checkApplyToSelectedProductsAndGroupsOnly
			// 
			this.tableLayoutPanel.SetColumnSpan(this.checkApplyToSelectedProductsAndGroupsOnly, 2);
			resources.ApplyResources(this.checkApplyToSelectedProductsAndGroupsOnly, "checkApplyToSelectedProductsAndGroupsOnly");
			this.checkApplyToSelectedProductsAndGroupsOnly.Name = "checkApplyToSelectedProductsAndGroupsOnly";
			this.checkApplyToSelectedProductsAndGroupsOnly.Properties.AutoWidth = true;
			this.checkApplyToSelectedProductsAndGroupsOnly.Properties.Caption = resources.GetString("checkApplyToSelectedProductsAndGroupsOnly.Properties.Caption");
			this.checkApplyToSelectedProductsAndGroupsOnly.CheckedChanged += new System.EventHandler(this.checkApplyToSelectedProductsAndGroupsOnly_CheckedChanged);
			// 
			// chkFiscalType
			// 
			this.tableLayoutPanel.SetColumnSpan(this.chkFiscalType, 2);
			resources.ApplyResources(this.chkFiscalType, "chkFiscalType");
			this.chkFiscalType.Name = "chkFiscalType";
			this.chkFiscalType.Properties.AutoWidth = true;
			this.chkFiscalType.Properties.Caption = resources.GetString("chkFiscalType.Properties.Caption");
			this.chkFiscalType.CheckedChanged += new System.EventHandler(this.chkFiscalType_CheckedChanged);
			// 
			// comboBoxPaymentMethod
			// 
			resources.ApplyResources(this.comboBoxPaymentMethod, "comboBoxPaymentMethod");
			this.tableLayoutPanel.SetColumnSpan(this.comboBoxPaymentMethod, 2);
			this.comboBoxPaymentMethod.Name = "comboBoxPaymentMethod";
			this.comboBoxPaymentMethod.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.comboBoxPaymentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPaymentMethod.Properties.Buttons"))))});
			this.comboBoxPaymentMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.labelAccount, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.labelNominal, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.labelProducts, 0, 7);
			this.tableLayoutPanel.Controls.Add(this.labelDiscount, 0, 10);
			this.tableLayoutPanel.Controls.Add(this.checkCanDisplayChange, 1, 11);
			this.tableLayoutPanel.Controls.Add(this.rcReplaceDiscount, 1, 10);
			this.tableLayoutPanel.Controls.Add(this.checkProcessAsDiscount, 1, 8);
			this.tableLayoutPanel.Controls.Add(this.rcAccount, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.ddtProducts, 1, 7);
			this.tableLayoutPanel.Controls.Add(this.checkEditIsAmountNominal, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.checkApplyToSelectedProductsAndGroupsOnly, 1, 6);
			this.tableLayoutPanel.Controls.Add(this.teNominal, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.chkPrintNonFiscalCheque, 1, 5);
			this.tableLayoutPanel.Controls.Add(this.chkFiscalType, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.lblNominalCurrency, 2, 2);
			this.tableLayoutPanel.Controls.Add(this.labelPaymentMethod, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.comboBoxPaymentMethod, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.checkFiscalizeAsDiscount, 1, 9);
			this.tableLayoutPanel.Controls.Add(this.checkEditFiscalizeZeroBill, 1, 12);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// labelAccount
			// 
			resources.ApplyResources(this.labelAccount, "labelAccount");
			this.labelAccount.Name = "labelAccount";
			// 
			// labelNominal
			// 
			resources.ApplyResources(this.labelNominal, "labelNominal");
			this.labelNominal.Name = "labelNominal";
			// 
			// labelProducts
			// 
			resources.ApplyResources(this.labelProducts, "labelProducts");
			this.labelProducts.Name = "labelProducts";
			// 
			// labelDiscount
			// 
			resources.ApplyResources(this.labelDiscount, "labelDiscount");
			this.labelDiscount.Name = "labelDiscount";
			// 
			// labelPaymentMethod
			// 
			resources.ApplyResources(this.labelPaymentMethod, "labelPaymentMethod");
			this.labelPaymentMethod.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelPaymentMethod.Appearance.Image")));
			this.labelPaymentMethod.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPaymentMethod.Appearance.Options.UseImage = true;
			this.labelPaymentMethod.Appearance.Options.UseImageAlign = true;
			this.labelPaymentMethod.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelPaymentMethod.Name = "labelPaymentMethod";
			// 
			// checkFiscalizeAsDiscount
			// 
			this.tableLayoutPanel.SetColumnSpan(this.checkFiscalizeAsDiscount, 2);
			resources.ApplyResources(this.checkFiscalizeAsDiscount, "checkFiscalizeAsDiscount");
			this.checkFiscalizeAsDiscount.Name = "checkFiscalizeAsDiscount";
			this.checkFiscalizeAsDiscount.Properties.AutoWidth = true;
			this.checkFiscalizeAsDiscount.Properties.Caption = resources.GetString("checkFiscalizeAsDiscount.Properties.Caption");
			this.checkFiscalizeAsDiscount.CheckedChanged += new System.EventHandler(this.checkFiscalizeAsDiscount_CheckedChanged);
			// 
			// checkEditFiscalizeZeroBill
			// 
			this.tableLayoutPanel.SetColumnSpan(this.checkEditFiscalizeZeroBill, 2);
			resources.ApplyResources(this.checkEditFiscalizeZeroBill, "checkEditFiscalizeZeroBill");
			this.checkEditFiscalizeZeroBill.Name = "checkEditFiscalizeZeroBill";
			this.checkEditFiscalizeZeroBill.Properties.AutoWidth = true;
			this.checkEditFiscalizeZeroBill.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
			// 
			// VoucherPaymentPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "VoucherPaymentPanel";
			((System.ComponentModel.ISupportInitialize)(this.chkPrintNonFiscalCheque.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCanDisplayChange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcReplaceDiscount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkProcessAsDiscount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIsAmountNominal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teNominal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkApplyToSelectedProductsAndGroupsOnly.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxPaymentMethod.Properties)).EndInit();
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkFiscalizeAsDiscount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFiscalizeZeroBill.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Вложенный класс ProductNode
		/// <summary>
		/// Tree node for either a product group or a product, keyed by entity id and linked to its
		/// parent's id.
		/// </summary>
		private sealed class ProductNode : DropDownTreeControl.TreeNode
		{
			/// <summary>
			/// Every entity without a parent uses this same parent key, which places it at the top
			/// of the tree.
			/// </summary>
			private static Guid rootGuid = Guid.Empty;

			public ProductTreeEntity Product { get; private set; }

			public ProductNode(ProductTreeEntity product) : base(product.Id, product.Parent?.Id ?? ProductNode.rootGuid, CheckState.Unchecked, product.NameLocal)
			{
				this.Product = product;
			}

			/// <summary>
			/// Groups are reported as group nodes, so the tree can treat them differently from
			/// products.
			/// </summary>
			public override bool IsGroupNode()
			{
				return this.Product is ProductGroup;
			}
		}
		#endregion
	}
}
