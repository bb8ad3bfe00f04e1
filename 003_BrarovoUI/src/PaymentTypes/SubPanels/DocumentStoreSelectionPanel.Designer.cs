using DevExpress.Utils;
namespace Brarovo.UI.PaymentTypes.SubPanels
{
    partial class DocumentStoreSelectionPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DocumentStoreSelectionPanel ) );
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.checkStoreByCookingPlaceType = new DevExpress.XtraEditors.CheckEdit();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider( this.components );
            this.storeSelection = new StoreSelectionControl();
            ( (System.ComponentModel.ISupportInitialize)( this.checkStoreByCookingPlaceType.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dxErrorProvider ) ).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            resources.ApplyResources( this.labelTitle, "labelTitle" );
            this.labelTitle.Name = "labelTitle";
            // 
            // checkStoreByCookingPlaceType
            // 
            resources.ApplyResources( this.checkStoreByCookingPlaceType, "checkStoreByCookingPlaceType" );
            this.checkStoreByCookingPlaceType.Name = "checkStoreByCookingPlaceType";
            this.checkStoreByCookingPlaceType.Properties.AutoWidth = true;
            this.checkStoreByCookingPlaceType.Properties.Caption = resources.GetString( "checkStoreByCookingPlaceType.Properties.Caption" );
            this.checkStoreByCookingPlaceType.CheckedChanged += new System.EventHandler( this.checkStoreByCookingPlaceType_CheckedChanged );
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // storeSelection
            // 
            resources.ApplyResources( this.storeSelection, "storeSelection" );
            this.storeSelection.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.storeSelection.Appearance.Options.UseBackColor = true;
            this.storeSelection.IsNeedSelectAll = false;
            this.storeSelection.Name = "storeSelection";
            this.storeSelection.NeedCheckAll = false;
            // 
            // DocumentStoreSelectionPanel
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.storeSelection );
            this.Controls.Add( this.checkStoreByCookingPlaceType );
            this.Controls.Add( this.labelTitle );
            this.MaximumSize = new System.Drawing.Size( 0, 25 );
            this.MinimumSize = new System.Drawing.Size( 455, 25 );
            this.Name = "DocumentStoreSelectionPanel";
            ( (System.ComponentModel.ISupportInitialize)( this.checkStoreByCookingPlaceType.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dxErrorProvider ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.CheckEdit checkStoreByCookingPlaceType;
        private StoreSelectionControl storeSelection;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    }
}
