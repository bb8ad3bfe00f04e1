/*
 * Document settings panel built from two store panels, a product editor, an operation combo and a
 * read-only info check box. Init must run first: it fills the panel, loads both store panels,
 * gives the product editor its data model and fills the operation list.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Properties;

namespace Brarovo.UI.PaymentTypes.SubPanels
{
	/// <summary>
	/// Панель настроек документа перемещения.
	/// </summary>
	public partial class TransformationDocumentPanel : XtraUserControl, IDocumentSettingsPanel
	{
		public TransformationDocumentPanel()
		{
			InitializeComponent();
            InitializeNotLocalizableControls();
		}

	    private void InitializeNotLocalizableControls()
	    {
            // The info text comes from Resources at run time. ErrorType.Information shows it as an
            // information icon, not an error.
            dxErrorProvider.SetError(checkStoreInfoLabel, Resources.CommonDocumentSettingsPanelStoreInfoMessage);
	        dxErrorProvider.SetErrorType(checkStoreInfoLabel, ErrorType.Information);
	    }

        public DocumentStoreSelectionPanel StoreFromSelection
		{
			get { return storeFromSelection; }
		}

        public DocumentStoreSelectionPanel StoreToSelection
		{
			get { return storeToSelection; }
		}

		public ItemOperation Operation
		{
			// Operation means something only after Init has filled the list and selected its first
			// entry.
			get { return (ItemOperation) cbOperation.SelectedItem; }
            set { cbOperation.SelectedItem = value; }
		}

		public Product Product
		{
			get { return (Product) rcProduct.EditValue; }
			set { rcProduct.EditValue = value;}
		}

		public void Init()
		{
			Dock = DockStyle.Fill;
            storeToSelection.Init();
            storeFromSelection.Init();

		    rcProduct.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateProduct ();
			cbOperation.Properties.Items.AddRange( ItemOperation.VALUES );
            // AddRange appends, so each call of Init adds ItemOperation.VALUES again.
            cbOperation.SelectedIndex = 0;

            // The info check box is visible only when the configuration reports a chain.
            checkStoreInfoLabel.Visible = VisualConfiguration.INSTANCE.IsChain;
		}
	}
}
