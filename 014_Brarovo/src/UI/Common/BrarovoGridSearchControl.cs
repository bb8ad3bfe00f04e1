/*
 * Filters a DevExpress GridView down to the rows matching the search text and moves focus between
 * the rows that stay visible. RefreshNavigation subscribes once to the view's CustomRowFilter when
 * the text first becomes non-empty. It then refreshes the view at once, or, when custom or
 * delivery search is allowed, restarts a one-second timer so a burst of typing gives one refresh.
 * The filter hides rows in which no column's display text contains the string, ignoring case. In
 * custom or delivery mode the rows' own ITextSearchSupportable check decides instead. SourceGrid
 * must be set, and its MainView must be a GridView.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Панель поиска по гриду
    /// </summary>
    public class BrarovoGridSearchControl
        : BrarovoSearchControl
    {
        /// <summary>
        /// Доступный контрол
        /// </summary>
        private GridControl sourceGrid;

        public BrarovoGridSearchControl()
        {
            // In the designer the timer is not wired and the buttons keep their default state.
            if (this.DesignMode)
                return;

            // A one-second delay; each ResetTimer call pushes the refresh a full second later.
            timer.Interval = 1000;
            timer.Tick += RefreshDataWithTimer;

            SetNavigationButtonsEnable(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Задает/ возвращает когда произойдет обновление строки поиска
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode
        {
            get { return textEditSearch.Properties.EditValueChangedFiringMode; }
            set { textEditSearch.Properties.EditValueChangedFiringMode = value; }
        }

        /// <summary>
        /// Makes sure the filter handler is attached only once, to the view present at the first
        /// non-empty search.
        /// </summary>
        private bool isFilterSubscribed = false;
        private bool allowCustomSearch;
        public bool AllowCustomSearch
        {
            get { return allowCustomSearch; }
            set { allowCustomSearch = value; }
        }

        private bool allowDeliverySearch;
        public bool AllowDeliverySearch
        {
            get { return allowDeliverySearch; }
            set { allowDeliverySearch = value; }
        }

        /// <summary>
        /// Обновить панель "Следующий, Предыдущий, Очистить"
        /// </summary>
        protected override void RefreshNavigation()
        {
            base.RefreshNavigation();

            // Subscription waits for a non-empty string; afterwards the handler itself lets every
            // row through while the string is empty.
            if (!String.IsNullOrEmpty(SearchString) && SourceGrid != null && SourceGrid.MainView != null && !isFilterSubscribed)
            {
                isFilterSubscribed = true;
                MainView.CustomRowFilter += BrarovoGridSearchControl_CustomRowFilter;
            }
            if (SourceGrid != null)
            {
                // Custom and delivery searches are throttled through the timer, while the plain
                // column search refreshes immediately.
                if (AllowCustomSearch || AllowDeliverySearch)
                {
                    ResetTimer();
                }
                else
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Обработчик нажатия на кнопку предыдущий
        /// </summary>
        protected override void Previous()
        {
            if (sourceGrid.MainView is GridView)
            {
                // When there is no earlier visible row the result is negative, and focus wraps to
                // the last data row. For example, with 10 rows focus goes to handle 9.
                var prev = MainView.GetPrevVisibleRow(MainView.FocusedRowHandle);
                if (prev < 0)
                {
                    prev = MainView.DataRowCount - 1;
                }
                MainView.FocusedRowHandle = prev;
            }
        }

        /// <summary>
        /// Обработчик нажатия на кпопку следующий
        /// </summary>
        protected override void Next()
        {
            base.Next();

            if (sourceGrid.MainView is GridView)
            {
                MainView.FocusedRowHandle = GetNextRowHandle(MainView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Steps forward past visible rows that are not data rows, such as group rows. When it runs
        /// off the end, the negative result wraps to 0.
        /// </summary>
        private int GetNextRowHandle(int curRowHandle)
        {
            var nextVisible = MainView.GetNextVisibleRow(curRowHandle);
            while (nextVisible >= 0 && !MainView.IsDataRow(nextVisible))
            {
                nextVisible = MainView.GetNextVisibleRow(nextVisible);
            }

            return nextVisible >= 0 ? nextVisible : 0;
        }

        /// <summary>
        /// Обработчик нажатия на кнопку стоп
        /// </summary>
        protected override void Stop()
        {
            base.Stop();
            // Refreshing the view makes the row filter run again after base.Stop, so rows hidden
            // by the last search are re-evaluated.
            SourceGrid.MainView.RefreshData();
        }

        /// <summary>
        /// Грид
        /// </summary>
        public GridControl SourceGrid
        {
            get { return sourceGrid; }
            set { sourceGrid = value; }
        }

        private void BrarovoGridSearchControl_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Rows already hidden by other filters stay hidden; this handler only ever hides
            // further.
            if (!e.Visible)
                return;

            if (!String.IsNullOrEmpty(SearchString) && SourceGrid != null && SourceGrid.MainView != null)
            {
                int rowHandle = MainView.GetRowHandle(e.ListSourceRow);
                // Source rows without a valid handle in the view are left to the grid's default
                // decision.
                if (rowHandle < 0)
                    return;

                if (allowCustomSearch || allowDeliverySearch)
                {
                    HandleRowFilterByDataSource(e);
                    return;
                }

                foreach (GridColumn column in MainView.Columns)
                {
                    string text = MainView.GetRowCellDisplayText(rowHandle, column);
                    // Compares upper-cased text, so "abc" matches "xABCy". The first column that
                    // matches keeps the row visible, and the remaining columns are skipped.
                    if (!String.IsNullOrEmpty(text) && text.ToUpper().Contains(SearchString.ToUpper()))
                    {
                        e.Visible = true;
                        return;
                    }
                }

                // Handled must be set with Visible = false so the grid applies this result instead
                // of its own.
                e.Visible = false;
                e.Handled = true;
            }
        }

        private void HandleRowFilterByDataSource(RowFilterEventArgs e)
        {
            // The DataSource must be an IList whose items implement ITextSearchSupportable,
            // indexed by ListSourceRow. Otherwise either cast throws.
            var rows = ((IList)MainView.DataSource);
            var row = (ITextSearchSupportable)rows[e.ListSourceRow];
            if (!row.RowContainsText(SearchString))
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        private void RefreshData()
        {
            if (MainView != null)
            {
                MainView.RefreshData();
                // After filtering, the text shows as not found when no data rows remain visible.
                SetTextColor(MainView.DataRowCount > 0);
            }
        }

        private readonly Timer timer = new Timer();

        private void RefreshDataWithTimer(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per ResetTimer rather than repeating every
            // second.
            timer.Stop();
            RefreshData();
        }

        private void ResetTimer()
        {
            timer.Stop();
            timer.Start();
        }

        private GridView MainView
        {
            // The cast throws if MainView is not a GridView, which is why Previous and Next test
            // the type first.
            get { return (GridView)sourceGrid.MainView; }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrarovoGridSearchControl));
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
            // BrarovoGridSearchControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BrarovoGridSearchControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
