/*
 * Wraps a ProductEditor control in a child window and forwards data-setup, tab and focus calls to
 * it. The window's lifetime is tied to a card-reader subscription, which is added in the
 * constructor and removed when the window closes. While open, a swiped card's track is written
 * into the editor's barcode field. Closing is allowed only when the editor's CheckForClose agrees.
 * The static alcohol helper loads data into a new form, shows it modally and returns the product
 * only on OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.UI.Common;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Common.Controls.ChildWindow;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class ProductEditorForm : ChildWindowBase
    {
        internal enum EditorPlace
        {
            Default,
            Top,
            Down,
            Cascade,
        }

        public ProductEditorForm()
        {
            InitializeComponent();

            this.Closed += OnClosed;
            // The handler stays registered until OnClosed removes it, so every open editor window
            // receives card events while it exists.
            CardProcessor.INSTANCE.AddCardRolledHandler(OnCardRolledEvent, string.Empty);
        }

        public int OpeningOrder { get; set; }
        internal EditorPlace Place { get; set; }
        
        internal Product Product => ProductEditor.Product;

        /// <summary>
        /// Unsaved-change state comes only from the hosted editor's IsChanged flag.
        /// </summary>
        public override bool IsModify => ProductEditor.IsChanged;

        /// <summary>
        /// Метод отвечает за создание окна для добавления карточки продукта алкогольного продукта со своим заполнением в карточке товара
        /// </summary>
        public static Product CreateAlcoholProductEditor(string name, AlcoholClass alcoholClass,
            HashSet<User> producers)
        {
            // The using block disposes the form after the dialog closes, so Product is read before
            // disposal. Any result other than OK returns null. A null name becomes an empty string
            // and the group id is Guid.Empty.
            using (var productEditorForm = new ProductEditorForm())
            {
                productEditorForm.SetDataForAlcoholProduct(Guid.Empty, ProductType.GOODS, name ?? string.Empty, alcoholClass, producers);
                DialogResult result = productEditorForm.ShowDialog(MainFormInstance.MainForm);
                return result == DialogResult.OK ? productEditorForm.Product : null;
            }
        }

        private void ProductEditorForm_Load(object sender, EventArgs e) {
            // Pressing Escape then activates the editor's own cancel button.
            CancelButton = ProductEditor.panelRefreshOkCancelApply.ButtonCancel;
        }

        private void ProductEditorForm_Shown(object sender, EventArgs e)
        {            
            ProductEditor.MainTab.textEditName.Focus();
      
            // A modal window is moved one caption height right and down from its owner, or from
            // its own position if it has no owner. For example, an owner at (100,100) with a
            // caption height of 23 gives (123,123).
            if (Modal)
            {
                if (Owner != null) {
                    Location = new Point(Owner.Location.X + SystemInformation.CaptionHeight, Owner.Location.Y + SystemInformation.CaptionHeight);
                }
                else {
                    Location = new Point(Location.X + SystemInformation.CaptionHeight, Location.Y + SystemInformation.CaptionHeight);
                }
            }
        }

        /// <summary>
        /// Метод для открытия попап продукта для работы с ним
        /// </summary>
        public void SetDataForExistingProduct(Guid productId)
        {
            ProductEditor.SetDataForExistingProduct(productId);
        }

        internal void SetDataForProductCopy(Guid productId, Guid productCopyId)
        {
            ProductEditor.SetDataForProductCopy(productId, productCopyId);
        }

        internal void SetDataForNewProduct(Guid productGroupId, ProductType type, string name)
        {
            ProductEditor.SetDataForNewProduct(productGroupId, type, name);
        }

        internal void SetDataForAlcoholProduct(Guid productGroupId, ProductType type, string name, AlcoholClass alcoholClass,
            HashSet<User> producers) {
            // Alcohol data is routed to the editor's SetDataForEgaisProduct.
            ProductEditor.SetDataForEgaisProduct(productGroupId, type, name, alcoholClass,  producers);
        }

        /// <summary>
        /// Метод отвечает за открытие расположение попапа продукта на определенной вкадке
        /// </summary>
        internal void OpenTab(ProductEditorTabs tab)
        {
            ProductEditor.OpenTab(tab);
        }
        
        /// <summary>
        /// Устанавливает фокус на указанный продукт, если он есть на текущей карте сборки
        /// </summary>
        /// <param name="productToFocus">Продукт для установки фокуса</param>
        internal void SetFocusOnProductInAc(Product productToFocus)
        {
            ProductEditor.SetFocusOnProductInAс(productToFocus);
        }
        
        internal void ChangeBottomPanelInAssemblyChartTab(bool visible) {
            ProductEditor.VisibleBottomPanelInAssemblyChartTab(visible);
        }

        protected override void OnFormClosingProcess(FormClosingEventArgs e) {
            bool canClose = ProductEditor.CheckForClose();
            // The close is cancelled whenever the editor refuses it.
            e.Cancel = !canClose;
        }

        public override bool CloseWithCheck() {
            // Close is attempted only while Decision is Continue. The result is true only if
            // Decision is Close afterwards, and Decision is then reset to Continue so the next
            // call starts from the same state.
            if (Decision == CloseDecision.Continue) {
                Close();
            }
            var isOk = Decision == CloseDecision.Close;
            Decision = CloseDecision.Continue;
            return isOk;
        }

        private void OnClosed(object sender, EventArgs args) {
            // Unsubscribing here stops the reader from calling into a closed window.
            CardProcessor.INSTANCE.RemoveCardRolledHandler(OnCardRolledEvent);
        }

        /// <summary>
        /// Обработчик события, произошедшего при считывании карты с устройства считывания.
        /// </summary>
        private void OnCardRolledEvent(object sender, CardRolledEventArgs args) {
            // The cast expects SimpleCardInfo. An empty or null track returns early, leaving the
            // event unhandled.
            string cardNum = ((SimpleCardInfo) args.CardInfo).Track;
            if (string.IsNullOrEmpty(cardNum))
                return;
         
            // The barcode update goes through UiDispatcher rather than touching the control
            // directly from the event. Handled is then set so the swipe counts as consumed.
            UiDispatcher.Execute(() =>
                ProductEditor.MeasureUnitsTab.ProductEditorBarcode.UpdateBarcodeFromReader(cardNum));
            
            args.Handled = true;
        }
    }
}
