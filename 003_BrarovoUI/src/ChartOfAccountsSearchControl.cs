/*
 * Drives row selection in a chart-of-accounts table from a search panel. A navigation refresh
 * searches from the top and uses the found/not-found result to set the text colour. Next continues
 * the search forward, and Previous asks the table for the prior match. Each step lowercases the
 * search text before passing it on, and skips the table call when no table is attached.
 */
using System;

namespace Brarovo.UI
{
    using System.ComponentModel;

    using Common;
    using Brarovo;

    /// <summary>
    /// Панель поиска по плану счетов.
    /// </summary>
    public class ChartOfAccountsSearchControl : BrarovoSearchControl
    {
        /// <summary>
        /// Таблица плана счетов.
        /// </summary>
        private ChartOfAccounts chartOfAccountsControl;

        /// <summary>
        /// Таблица плана счетов.
        /// </summary>
        public ChartOfAccounts ChartOfAccountsControl
        {
            get { return chartOfAccountsControl; }
            set { chartOfAccountsControl = value; }
        }

        /// <summary>
        /// Обновление самописной панели навигации.
        /// </summary>
        protected override void RefreshNavigation()
        {
            base.RefreshNavigation();
            if (ChartOfAccountsControl != null)
            {
                // Searching from the start re-selects the first match for the current text, and
                // the boolean result is handed to SetTextColor.
                SetTextColor(FindNextRecord(true));
            }
        }

        /// <summary>
        /// Предыдущая запись.
        /// </summary>
        protected override void Previous()
        {
            base.Previous();

            if (ChartOfAccountsControl != null)
            {
                // The text is lowercased here just as in FindNextRecord, so both directions give
                // the table the same form of the search string.
                ChartOfAccountsControl.SelectPrevRecord(SearchString.ToLower());
            }
        }

        /// <summary>
        /// Следющая запись.
        /// </summary>
        protected override void Next()
        {
            base.Next();
            // Unlike RefreshNavigation, this continues from the current position (fromStart false)
            // and ignores whether a match was found.
            FindNextRecord(false);
        }

        /// <summary>
        /// Поиск следующей записи.
        /// </summary>
        /// <param name="fromStart">С начала списка.</param>
        /// <returns>Найдено?.</returns>
        private bool FindNextRecord(bool fromStart)
        {
            if (ChartOfAccountsControl == null)
            {
                // With no table attached there is nothing to search, so the result is reported as
                // not found.
                return false;
            }
            return ChartOfAccountsControl.SelectNextRecord(fromStart, SearchString.ToLower());
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ChartOfAccountsSearchControl));
            ((System.ComponentModel.ISupportInitialize)(this.textEditSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditSearch.Properties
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
            // ChartOfAccountsSearchControl
            // 
            componentResourceManager.ApplyResources(this, "$this");
            this.Name = "ChartOfAccountsSearchControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
