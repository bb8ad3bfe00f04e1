using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    partial class IncomingInvoiceGrid
    {

        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomingInvoiceGrid));
            this.barManagerActions = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonIncomingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOutgointInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupCreate = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOperations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCreate)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerActions
            // 
            this.barManagerActions.Form = this;
            this.barManagerActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonIncomingInvoice,
            this.barButtonOutgointInvoice});
            this.barManagerActions.MaxItemId = 2;
            // 
            // barButtonIncomingInvoice
            // 
            resources.ApplyResources(this.barButtonIncomingInvoice, "barButtonIncomingInvoice");
            this.barButtonIncomingInvoice.Id = 0;
            this.barButtonIncomingInvoice.Name = "barButtonIncomingInvoice";
            this.barButtonIncomingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIncomingInvoice_ItemClick);
            // 
            // barButtonOutgointInvoice
            // 
            resources.ApplyResources(this.barButtonOutgointInvoice, "barButtonOutgointInvoice");
            this.barButtonOutgointInvoice.Id = 1;
            this.barButtonOutgointInvoice.Name = "barButtonOutgointInvoice";
            this.barButtonOutgointInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOutgointInvoice_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = null;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = null;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = null;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = null;
            // 
            // popupCreate
            // 
            this.popupCreate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIncomingInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOutgointInvoice)});
            this.popupCreate.Manager = this.barManagerActions;
            this.popupCreate.Name = "popupCreate";
            // 
            // IncomingInvoiceGrid
            // 
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "IncomingInvoiceGrid";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.splitContainer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOperations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCreate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BarManager barManagerActions;
        private BarButtonItem barButtonIncomingInvoice;
        private BarButtonItem barButtonOutgointInvoice;
        private PopupMenu popupCreate;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;

    }
}
