using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using log4net;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement {
    /// <summary>
    /// Base for product card tabs: loading is lazy, change tracking is paused while loading, and
    /// each change is reported to the card.
    /// </summary>
    public class ProductEditorTab : XtraUserControl {
        private static readonly ILog Log = LogManager.GetLogger(typeof (ProductEditorTab));
        /// <summary>
        /// Сервис для подавления обработки событий карточки, если эти события являются следствиями заполнения и перезаполнения карточки товара.
        /// </summary>
        protected readonly EventSuppressor supressor = new EventSuppressor();
        private bool isLoading;
        private bool isChanged;

        private DataController controller;

        /// <summary>
        /// Флаг, означает что загрузка данных закончена, и контрол полезен.
        /// </summary>
        public bool HasBeenInitialized { get; protected set; }

        /// <summary>
        /// Заголовок для вкладки карточки товара.
        /// </summary>
        public virtual string Caption => string.Empty;
        
        /// <summary>
        /// Флаг изменения данных на табе, означает, что на табе есть неваписанные изменения
        /// </summary>
        public bool IsChanged => isChanged;

        /// <summary>
        /// Идет ли в данный момент загрузка данных в карточку товара.
        /// </summary>
        public bool IsLoading => isLoading;

        /// <summary>
        /// Начать процесс загрузки.
        /// </summary>
        private void BeginLoading() {
            isLoading = true;
        }

        /// <summary>
        /// Закончить процесс загрузки.
        /// </summary>
        public void EndLoading() {
            isLoading = false;
        }

        /// <summary>
        /// Проверить правильность введенных данных в карточке товара. В случае ошибок в полях их нужно подсветить.
        /// </summary>
        /// <returns>true, если введенные данные корректны, false если нет.</returns>
        public virtual bool CheckData() {
            return false;
        }

        public virtual void OnTabSelected(object sender, System.EventArgs e) {
            if (!HasBeenInitialized) {
                InitializeTab();
            }
        }

        /// <summary>
        /// Метод инициализации. Вызывается перед показом вкладки пользователю.
        /// </summary>
        public void InitializeTab() {
            BeginLoading();
            try {
                LoadData();
                SubscribeForDataModification();
                // Runs inside the loading window, so field changes made while loading are not
                // counted as edits.
                DisableFranchiseFields();
            } finally {
                // Runs in finally so that a failed load does not leave change tracking paused.
                EndLoading();
            }
            // Cleared after loading so filling the controls does not leave the tab marked dirty.
            isChanged = false;

            HasBeenInitialized = true;
        }

        /// <summary>
        /// Метод деинициализации. Вызывается перед закрытием вкладки или панели. Также вызывается перед повторной инициализацией.
        /// </summary>
        public void UninitializeTab() {
            // Unsubscribes before unloading, so clearing the fields does not raise change events.
            UnsubscribeFromDataModification();
            UnloadData();
            HasBeenInitialized = false;
        }

        /// <summary>
        /// Подписка на события изменения данных
        /// </summary>
        protected virtual void SubscribeForDataModification() {
            
        }

        protected virtual void UnsubscribeFromDataModification() {

        }

        /// <summary>
        /// Загруза данных из карточки товара.
        /// </summary>
        public virtual void LoadData() {
        }

        /// <summary>
        /// Выгруза данных из карточки товара.
        /// </summary>
        public virtual void UnloadData() {
        }

        /// <summary>
        /// Сохранение текущего состояния табы
        /// </summary>
        public virtual void SaveData() {
        }

        /// <summary>
        /// Сообщить карточке товара о том, чтобы она фокус на этот таб.
        /// </summary>
        protected void FocusThisTab() {
            if (SetFocusToCurrentTabEvent != null) {
                this.SetFocusToCurrentTabEvent(this);
            }
        }
        /// <summary>
        /// Событие, посылаемое, после сообщения о том, чтобы сфокусироваться на текущий таб.
        /// Или когда этот таб - в текущем фокусе.
        /// </summary>
        public event SetFocusToCurrentTab SetFocusToCurrentTabEvent;

        /// <summary>
        /// Событие генерируется, когда таба внесла изменения в данные. (раньше называлось Modified)
        /// </summary>
        public event TabChanged TabChangedEvent;

        /// <summary>
        /// Отметить таб как измененный.
        /// </summary>
        protected virtual void Changed() {
            // если данные загружаются, то изменения, которые вызывают заполнение полей не считаем модификацией данных

            if (!isLoading) {
                // A change can still be counted before initialization once the constructor's
                // loading window has been closed; it is logged with a stack trace to find the
                // caller.
                if (!HasBeenInitialized) {
                    Log.WarnFormat("ProductEditor tab {0} marked as changed before it has been initialized.{1}{2}", GetType().Name,
                        Environment.NewLine, Environment.StackTrace);
                }

                isChanged = true;

                if (TabChangedEvent != null) {
                    TabChangedEvent(this);
                }
            }
        }
        
        /// <summary>
        /// Сбросить статус "Измененный" со вкладки. Вызов происходит после сохранения данных.
        /// </summary>
        public virtual void ResetChangedStatus() {
            // Raises the event even if the tab was not changed, so listeners always refresh.
            isChanged = false;
            if (TabChangedEvent != null) {
                TabChangedEvent(this);
            }
        }

        public virtual void CancelChanges() {
            // Reloading discards the edits; the loading window keeps that reload from counting as
            // a change.
            BeginLoading();
            try {
                LoadData();
            }
            finally {
                EndLoading();
            }
            isChanged = false;
            if (TabChangedEvent != null) {
                TabChangedEvent(this);
            }
        }

        /// <summary>
        /// Создание снэпшота состояния вкладки.
        /// </summary>
        /// <returns></returns>
        internal virtual ProductEditorTabState SaveState() {
            return null;
        }

        /// <summary>
        /// Восстановление вкладки из снэпшота состояния
        /// </summary>
        /// <param name="tabState"></param>
        internal virtual void LoadState(ProductEditorTabState tabState) {
        }

        private ProductEditorTab() {
            // Этот конструктор используется дизайнером
        }

        /// <summary>
        /// Конструктор контрола
        /// </summary>
        /// <param name="dataController"></param>
        protected ProductEditorTab(DataController dataController) {
            // A new tab starts in loading state, so changes are ignored until EndLoading, which
            // InitializeTab calls.
            BeginLoading();

            controller = dataController;
        }

        private void InitializeComponent() {
            SuspendLayout();
            Name = "ProductEditorTab";
            ResumeLayout(false);
        }

        /// <summary>
        /// Контроллер карточки товара.
        /// </summary>
        protected DataController Controller => controller;

        /// <summary>
        /// Данные карточки товара.
        /// </summary>
        protected ProductEditorData Data => controller?.Data;

        public virtual void DisableFranchiseFields() { }
    }

    /// <summary>
    /// Базовый класс для снэпшота состояния карточки товара.
    /// </summary>
    /// <remarks>Необходим для того, чтобы переключаться между вкладками.</remarks>
    internal abstract class ProductEditorTabState { }
}
