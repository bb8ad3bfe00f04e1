using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.PaymentTypes.SubPanels
{
	/// <summary>
	/// Панель настроек документов "Конфигурируемого типа оплаты" (продажа, перемещение, расходная
	/// накладная, списание, производство, инвентаризация, возвратная накладная): счета, склады-источники
	/// и склады-получатели, покупатели. Каждый редактор документа показывает только свои элементы.
	/// </summary>
	public sealed class CommonDocumentSettingsPanel : XtraUserControl, IPairStoresDocumentSettingsPanel
	{
		private readonly LabelControl labelReveneuAccount = new LabelControl();
		private readonly BrarovoCompletion brarovoCompletionAccount = new BrarovoCompletion();
		private readonly LabelControl labelToAccount = new LabelControl();
		private readonly BrarovoCompletion brarovoCompletionAccountTo = new BrarovoCompletion();
		private readonly DocumentStoreSelectionPanel storeFromSelection = new DocumentStoreSelectionPanel();
		private readonly DocumentStoreSelectionPanel storeToSelection = new DocumentStoreSelectionPanel();
		private readonly DocumentClientSelectionPanel clientToSelection = new DocumentClientSelectionPanel();
		private readonly CheckEdit checkStoreInfoLabel = new CheckEdit();
		private readonly DXErrorProvider dxErrorProvider = new DXErrorProvider();

		public CommonDocumentSettingsPanel()
		{
			labelReveneuAccount.Name = "labelReveneuAccount";
			labelReveneuAccount.Text = "labelReveneuAccount.Text";
			brarovoCompletionAccount.Name = "brarovoCompletionAccount";
			labelToAccount.Name = "labelToAccount";
			labelToAccount.Text = "labelToAccount.Text";
			brarovoCompletionAccountTo.Name = "brarovoCompletionAccountTo";
			storeFromSelection.Name = "storeFromSelection";
			storeFromSelection.Title = "storeFromSelection.Title";
			storeToSelection.Name = "storeToSelection";
			storeToSelection.Title = "storeToSelection.Title";
			clientToSelection.Name = "clientToSelection";
			checkStoreInfoLabel.Name = "checkStoreInfoLabel";
			checkStoreInfoLabel.Text = "checkStoreInfoLabel.Text";

			// Docked to the top in reverse order, so a hidden control leaves no gap.
			var order = new Control[]
			{
				labelReveneuAccount, brarovoCompletionAccount, labelToAccount, brarovoCompletionAccountTo,
				storeFromSelection, storeToSelection, clientToSelection, checkStoreInfoLabel
			};
			for (int i = order.Length - 1; i >= 0; i--)
			{
				order[i].Dock = DockStyle.Top;
				Controls.Add(order[i]);
			}

			// The hint is attached through the error provider as an information icon, as in
			// TransformationDocumentPanel.
			dxErrorProvider.SetError(checkStoreInfoLabel, Resources.CommonDocumentSettingsPanelStoreInfoMessage);
			dxErrorProvider.SetErrorType(checkStoreInfoLabel, ErrorType.Information);
		}

		public BrarovoCompletion BrarovoCompletionAccount
		{
			get { return brarovoCompletionAccount; }
		}

		public BrarovoCompletion BrarovoCompletionAccountTo
		{
			get { return brarovoCompletionAccountTo; }
		}

		public LabelControl LabelReveneuAccount
		{
			get { return labelReveneuAccount; }
		}

		public LabelControl LabelToAccount
		{
			get { return labelToAccount; }
		}

		public CheckEdit CheckStoreInfoLabel
		{
			get { return checkStoreInfoLabel; }
		}

		public DocumentStoreSelectionPanel StoreFromSelection
		{
			get { return storeFromSelection; }
		}

		public DocumentStoreSelectionPanel StoreToSelection
		{
			get { return storeToSelection; }
		}

		public DocumentClientSelectionPanel ClientToSelection
		{
			get { return clientToSelection; }
		}

		public void Init()
		{
			Dock = DockStyle.Fill;
			storeFromSelection.Init();
			storeToSelection.Init();
			clientToSelection.FilterClients();

			brarovoCompletionAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();
			brarovoCompletionAccountTo.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();

			// The warehouse hint is shown only in chain mode.
			checkStoreInfoLabel.Visible = VisualConfiguration.INSTANCE.IsChain;
		}
	}
}
