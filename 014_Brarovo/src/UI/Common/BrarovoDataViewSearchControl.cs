/*
 * Links a search bar to a BrarovoDataViewControl. It passes the typed text and the next, previous
 * and clear actions on to that view, and colours the search text by whether a match was found.
 * Assigning BrarovoDataView subscribes to the view's switch event and applies the view's current
 * state at once. That disables the navigation buttons in grid mode and enables them in tree-list
 * mode. RefreshNavigation searches the whole string with no direction, or clears the view's search
 * when the string is empty. Previous and Next search backward or forward and also record
 * HasSearchResult.
 */
using Brarovo.UI.Common.Helpers;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.Common
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506",
        Justification = "Мы пользовались кодогененратором и нас эти сообщения не интересуют")]
    public class BrarovoDataViewSearchControl
        : BrarovoSearchControl
    {
        private BrarovoDataViewControl brarovoDataView;

        /// <summary>
        /// Вью для поиска
        /// </summary>
        public BrarovoDataViewControl BrarovoDataView
        {
            get { return brarovoDataView; }
            set
            {
                brarovoDataView = value;
                if (brarovoDataView != null)
                {
                    brarovoDataView.OnSwitchDataView += brarovoDataView_OnSwitchDataView;
                    // Calls the handler directly so the buttons match the view's current state
                    // right away rather than after the next switch; the handler does not read
                    // needRebuild.
                    brarovoDataView_OnSwitchDataView(brarovoDataView.DataViewState, true);
                }
            }
        }

        /// <summary>
        /// Обработчик переключения вида
        /// </summary>
        /// <param name="state">Состояние выбранного после переключения вида</param>
        /// <param name="needRebuild">Необходимо ли перестраивать интерфейс модуля</param>
        void brarovoDataView_OnSwitchDataView(BrarovoDataViewState state, bool needRebuild)
        {
            // The assigned view can be null, so the check guards against acting when no view is
            // attached.
            if (brarovoDataView != null)
            {
                // Only these two states change the buttons; any other state leaves their enabled
                // state as it was.
                if (state == BrarovoDataViewState.GridView)
                {
                    SetNavigationButtonsEnable(false);
                }
                else if (state == BrarovoDataViewState.TreeList)
                {
                    SetNavigationButtonsEnable(true);
                }
            }
        }

        /// <summary>
        /// Whether the last search found a row.
        /// </summary>
        public bool HasSearchResult { get; set; }

        /// <summary>
        /// Поиск по названию
        /// </summary>
        /// <param name="searchString">Искомая строка</param>
        /// <param name="direction">Направление поиска</param>
        private void SearchByName(string searchString, BrarovoDataSearchDirection direction)
        {
            if (brarovoDataView != null)
            {
                var isFind = brarovoDataView.SearchByName(searchString, direction);
                SetTextColor(isFind);
                // Only Next and Previous update this flag; RefreshNavigation colours the text but
                // leaves HasSearchResult unchanged.
                HasSearchResult = isFind;
            }
        }

        /// <summary>
        /// Обновить панель "Следующий, Предыдущий, Очистить"
        /// </summary>
        protected override void RefreshNavigation()
        {
            // The base runs first, so the view's search reflects SearchString as the base leaves
            // it.
            base.RefreshNavigation();

            if (brarovoDataView == null)
                return;

            // An empty string clears the view's highlight and resets the colour to the found
            // state, so an empty box never shows as not found.
            if (SearchString.Length == 0)
            {
                brarovoDataView.ClearSearch();
                SetTextColor(true);
            }
            else
            {
                // This overload takes no direction and is called again on each refresh of the
                // navigation panel.
                var isFind = brarovoDataView.SearchByName(SearchString);
                SetTextColor(isFind);
            }
        }

        /// <summary>
        /// обработчик нажатия кнопки предыдущий
        /// </summary>
        protected override void Previous()
        {
            base.Previous();
            // The base handler runs before the view moves backward to the previous match of the
            // current text.
            SearchByName(SearchString, BrarovoDataSearchDirection.Backward);
        }

        /// <summary>
        /// обработчик нажатия на кнопку следующий
        /// </summary>
        protected override void Next()
        {
            base.Next();
            SearchByName(SearchString, BrarovoDataSearchDirection.Forward);
        }

        /// <summary>
        /// обработчик нажатия на кнопку стоп
        /// </summary>
        protected override void Stop()
        {
            base.Stop();

            // After the base stop handling, the view's search is also cleared, but only when a
            // view is attached.
            if (brarovoDataView != null)
                brarovoDataView.ClearSearch();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrarovoDataViewSearchControl));
            ((System.ComponentModel.ISupportInitialize)(this.textEditSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditSearch
            // 
            this.textEditSearch.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.textEditSearch.Properties.Appearance.Options.UseBackColor = true;
            // 
            // buttonPrev
            // 
            this.buttonPrev.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonPrev.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonPrev.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonPrev.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.buttonPrev.Appearance.Options.UseBackColor = true;
            this.buttonPrev.Appearance.Options.UseBorderColor = true;
            this.buttonPrev.Appearance.Options.UseForeColor = true;
            // 
            // buttonNext
            // 
            this.buttonNext.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonNext.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonNext.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonNext.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.buttonNext.Appearance.Options.UseBackColor = true;
            this.buttonNext.Appearance.Options.UseBorderColor = true;
            this.buttonNext.Appearance.Options.UseForeColor = true;
            // 
            // buttonClearSearch
            // 
            this.buttonClearSearch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonClearSearch.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonClearSearch.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonClearSearch.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.buttonClearSearch.Appearance.Options.UseBackColor = true;
            this.buttonClearSearch.Appearance.Options.UseBorderColor = true;
            this.buttonClearSearch.Appearance.Options.UseForeColor = true;
            // 
            // BrarovoDataViewSearchControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BrarovoDataViewSearchControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
