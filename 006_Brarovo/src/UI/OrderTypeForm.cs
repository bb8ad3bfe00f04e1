/*
 * Edits one order type in a modal dialog. SetData loads an existing type, or builds a fresh one
 * when given null, and must run before saving because the save handler reads orderType. The Save
 * handler validates the name, service type and the default and delete flags, then sends an add or
 * update call to the accounting service. A change to the deleted state goes in a separate call,
 * made only after that save succeeds. The static CheckIsSingleDefaultType asks the user before
 * clearing the default flag on other types of the same service type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
	public partial class OrderTypeForm : XtraForm
	{
		public OrderTypeForm()
		{
			InitializeComponent();
			cbType.Properties.Items.Clear();
			// The combo holds OrderServiceType objects, so buttonSave_Click can cast EditValue
			// back to that type.
			cbType.Properties.Items.AddRange(OrderServiceType.VALUES);
		}

		private bool newOrderType;

		private OrderType orderType;

		#region properties

		/// <summary>
		/// Тип заказа
		/// </summary>
		public OrderType Result => orderType;

		#endregion

		public void SetData(OrderType type, bool isAnySectionDefault)
		{
			orderType = type;
			// newOrderType later chooses between AddOrderType and UpdateOrderType; a new instance
			// gets a fresh id from GuidGenerator and starts as COMMON.
			newOrderType = (orderType == null);
			if (newOrderType)
			{
				orderType = new OrderType(GuidGenerator.Next(), new LocalizableValue(string.Empty), OrderServiceType.COMMON);
			}
			textEditName.Text = orderType.NameLocal;
			cbType.EditValue = orderType.OrderServiceType;
			// The service type can be changed only when isAnySectionDefault is false and the type
			// is new or COMMON. For example, an existing delivery type stays locked.
			cbType.Enabled = !isAnySectionDefault && (newOrderType || orderType.OrderServiceType == OrderServiceType.COMMON);
			checkIsDefault.Checked = orderType.DefaultForServiceType.GetValueOrFakeDefault();
			checkDelete.Checked = orderType.Deleted;
		}

		private void PayInOutTypeForm_Load(object sender, EventArgs e)
		{
			ActiveControl = textEditName;
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			var name = textEditName.Text.Trim();
			if (name.IsNullOrEmpty())
			{
				GuiUtil.ShowErrorMessage(this, Configuration.Properties.Resources.OrderTypeEmptyNameWarning);
				textEditName.Focus();
				return;
			}

			// Compares the trimmed name with NameLocal of each non-deleted type except this one,
			// so saving a type under its own name passes.
			if (EntityManager.INSTANCE.GetAllNotDeleted<OrderType>().Any(ot => ot.NameLocal == name && ot.Id != orderType.Id))
			{
				GuiUtil.ShowErrorMessage(this, Configuration.Properties.Resources.OrderTypeNameAlreadyExistsWarning);
				textEditName.Focus();
				return;
			}

			var orderServiceType = cbType.EditValue as OrderServiceType;
			if (orderServiceType == null) throw new ArgumentNullException(nameof(orderServiceType));

			// Runs only for a type that stays active. It may clear other defaults on the server
			// before this type is saved, and returns false if the user cancels.
			if (checkIsDefault.Checked && !checkDelete.Checked
				&& !OrderTypeForm.CheckIsSingleDefaultType(orderServiceType, name, orderType.Id, this)) return;

			// For delivery types, a default cannot be deleted, and a type that is already default
			// cannot drop the flag.
			if (orderServiceType.In(OrderServiceType.DELIVERY_BY_COURIER, OrderServiceType.DELIVERY_PICKUP))
			{
				//Доставка №0 не может быть одновременно удаленной и главной
				if (checkDelete.Checked && checkIsDefault.Checked)
				{
					GuiUtil.ShowErrorMessage(this, Configuration.Properties.Resources.DefaultDeliveryOrderTypeCanNotBeDeleted);
					return;
				}

				//Доставка №0 не может перестать быть главной
				if (orderType.DefaultForServiceType.GetValueOrFakeDefault() && !checkIsDefault.Checked)
				{
					GuiUtil.ShowErrorMessage(this, Configuration.Properties.Resources.DeliveryOrderTypeDefaultnessCanNotBeUnset);
					return;
				}
			}

			orderType.OrderServiceType = orderServiceType;
			orderType.Name = new LocalizableValue(name);
			orderType.DefaultForServiceType = checkIsDefault.Checked;

			var byValueOrderType = new ByValue<OrderType>(orderType);
			var call = newOrderType
				? ServiceClientFactory.AccountingService.AddOrderType(byValueOrderType)
				: ServiceClientFactory.AccountingService.UpdateOrderType(byValueOrderType);
			// Call returns false when the service call fails, which leaves the dialog open.
			if (!new AsyncCallHelper(this).Call(call)) return;

			//Для случая, когда уже добавленному типу потребовалось изменить deleted
			if (checkDelete.Checked != orderType.Deleted)
			{
				var orderDb = EntityManager.INSTANCE.Get<OrderType>(orderType.Id);
				var deleteCall = checkDelete.Checked
					? ServiceClientFactory.AccountingService.DeleteOrderType(orderDb)
					: ServiceClientFactory.AccountingService.UndeleteOrderType(orderDb);
				if (!new AsyncCallHelper(this).Call(deleteCall)) return;
			}

			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Возвращает true, если текущий заявленный дефолтом тип заказа является единственным дефолтом для данного <c>orderServiceType</c>,
		/// в противном случае - false.
		/// Если проверка провалена, то отображается соотвествующее сообщение.
		/// В случае, если в базе с таким формат-типом уже есть, заявленные для переопределения другие дефолты, то для них сбрасываются флаги дефолта.
		/// </summary>
		/// <returns>true, если текущий заявленный дефолтом тип заказа является единственным дефолтом для данного <c>orderServiceType</c>, в противном случае - false</returns>
		public static bool CheckIsSingleDefaultType(OrderServiceType orderServiceType, string name, Guid orderTypeId, System.Windows.Forms.Control window)
		{
			// Collects the other non-deleted types marked default for the same service type; if
			// there are none, there is no conflict.
			var orderTypes =
				EntityManager.INSTANCE.GetAllNotDeleted<OrderType>()
					.Where(
						o =>
							o.DefaultForServiceType.GetValueOrFakeDefault() && o.OrderServiceType == orderServiceType &&
							o.Id != orderTypeId).ToList();
			if (orderTypes.Count == 0) return true;

			var messageText = string.Format(Configuration.Properties.Resources.AnotherDefaultOrderTypeQuestionFormat,
				orderServiceType.GetLocalName(),
				string.Join(", ", orderTypes.Select(t => t.NameLocal).ToArray()),
				name);
			// The message shows the service type's local name, the conflicting names joined by
			// commas, and the new name; anything but OK aborts the caller's save.
			if (GuiUtil.ShowOkCancelMessageBox(window, messageText, Framework.Properties.Resources.GuiUtilWarningMessageCaption) != System.Windows.Forms.DialogResult.OK)
				return false;
			foreach (var type in orderTypes)
			{
				type.DefaultForServiceType = false;
				var byValueOrderType = new ByValue<OrderType>(type);
				var updateCall = ServiceClientFactory.AccountingService.UpdateOrderType(byValueOrderType);
				// Stops at the first failed update; types updated before it keep their cleared
				// flag.
				if (!new AsyncCallHelper(window).Call(updateCall)) return false;
			}
			return true;
		}
	}
}
