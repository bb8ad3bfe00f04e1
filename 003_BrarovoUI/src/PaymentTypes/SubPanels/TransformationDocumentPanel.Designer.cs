using System.ComponentModel;
using DevExpress.XtraEditors;
using Brarovo.UI.Common;
namespace Brarovo.UI.PaymentTypes.SubPanels
{
    partial class TransformationDocumentPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private LabelControl labelProduct;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DocumentStoreSelectionPanel storeFromSelection;
        private DocumentStoreSelectionPanel storeToSelection;
        private LabelControl labelOperation;
        private BrarovoCompletion rcProduct;
        private ComboBoxEdit cbOperation;
        private CheckEdit checkStoreInfoLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TransformationDocumentPanel ) );
            this.labelProduct = new DevExpress.XtraEditors.LabelControl();
            this.labelOperation = new DevExpress.XtraEditors.LabelControl();
            this.rcProduct = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkStoreInfoLabel = new DevExpress.XtraEditors.CheckEdit();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider( this.components );
            this.cbOperation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.storeToSelection = new Brarovo.UI.PaymentTypes.SubPanels.DocumentStoreSelectionPanel();
            this.storeFromSelection = new Brarovo.UI.PaymentTypes.SubPanels.DocumentStoreSelectionPanel();
            ( (System.ComponentModel.ISupportInitialize)( this.rcProduct.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.checkStoreInfoLabel.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dxErrorProvider ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.cbOperation.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            resources.ApplyResources( this.labelProduct, "labelProduct" );
            this.labelProduct.Name = "labelProduct";
            // 
            // labelOperation
            // 
            resources.ApplyResources( this.labelOperation, "labelOperation" );
            this.labelOperation.Name = "labelOperation";
            // 
            // rcProduct
            // 
            resources.ApplyResources( this.rcProduct, "rcProduct" );
            this.rcProduct.EnterMoveNextControl = true;
            this.rcProduct.Name = "rcProduct";
            this.rcProduct.Properties.AddIfNotExists = false;
            this.rcProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcProduct.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcProduct.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcProduct.Properties.Buttons1"))), resources.GetString("rcProduct.Properties.Buttons2"))} );
            this.rcProduct.Properties.CurrentObject = null;
            this.rcProduct.Properties.DataModel = null;
            this.rcProduct.Properties.DropDownRows = 13;
            this.rcProduct.Properties.ExactNameDeletedITemsShow = true;
            this.rcProduct.Properties.HotTrackItems = false;
            this.rcProduct.Properties.ImmediatePopup = true;
            this.rcProduct.Properties.NullText = resources.GetString("rcProduct.Properties.NullText");
            this.rcProduct.Properties.ShowAddButton = true;
            this.rcProduct.Properties.ShowEditButton = true;
            this.rcProduct.Properties.ShowFooter = false;
            this.rcProduct.Properties.ShowHeader = false;
            this.rcProduct.Properties.ShowPopupShadow = false;
            this.rcProduct.Properties.SortData = false;
            this.rcProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcProduct.Properties.ValidateOnEnterKey = true;
            // 
            // checkStoreInfoLabel
            // 
            resources.ApplyResources( this.checkStoreInfoLabel, "checkStoreInfoLabel" );
            this.checkStoreInfoLabel.Name = "checkStoreInfoLabel";
            this.checkStoreInfoLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.checkStoreInfoLabel.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkStoreInfoLabel.Properties.Caption = resources.GetString( "checkStoreInfoLabel.Properties.Caption" );
            this.checkStoreInfoLabel.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkStoreInfoLabel.Properties.ReadOnly = true;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // cbOperation
            // 
            resources.ApplyResources( this.cbOperation, "cbOperation" );
            this.cbOperation.Name = "cbOperation";
            this.cbOperation.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbOperation.Properties.Buttons"))))} );
            this.cbOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // storeToSelection
            // 
            resources.ApplyResources( this.storeToSelection, "storeToSelection" );
            this.storeToSelection.MaximumSize = new System.Drawing.Size( 0, 25 );
            this.storeToSelection.MinimumSize = new System.Drawing.Size( 455, 25 );
            this.storeToSelection.Name = "storeToSelection";
            // 
            // storeFromSelection
            // 
            resources.ApplyResources( this.storeFromSelection, "storeFromSelection" );
            this.storeFromSelection.MaximumSize = new System.Drawing.Size( 0, 25 );
            this.storeFromSelection.MinimumSize = new System.Drawing.Size( 455, 25 );
            this.storeFromSelection.Name = "storeFromSelection";
            // 
            // TransformationDocumentPanel
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.cbOperation );
            this.Controls.Add( this.labelProduct );
            this.Controls.Add( this.storeToSelection );
            this.Controls.Add( this.labelOperation );
            this.Controls.Add( this.storeFromSelection );
            this.Controls.Add( this.rcProduct );
            this.Controls.Add( this.checkStoreInfoLabel );
            this.Name = "TransformationDocumentPanel";
            ( (System.ComponentModel.ISupportInitialize)( this.rcProduct.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.checkStoreInfoLabel.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dxErrorProvider ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.cbOperation.Properties ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
    }
}
