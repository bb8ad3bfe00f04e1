using System;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// Данные для события запроса на обновление фильтра.
    /// </summary>
    public class DisplayFilterEventArgs : EventArgs
    {
        /// <summary>
        /// Starts as the text given to the constructor; event handlers may replace it.
        /// </summary>
        private string filterText;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayFilterEventArgs"/> class. 
        /// </summary>
        public DisplayFilterEventArgs(string filterText)
        {
            this.filterText = filterText;
        }
        #endregion

        /// <summary>
        /// Gets or sets the filter text to be displayed in the tet box or label.
        /// </summary>
        public string FilterText
        {
            get { return filterText; }
            // Setting the same text changes nothing. Any other value, null included, replaces it
            // and is what BrarovoPopupSearchLookUpEditForm passes on to its base.
            set
            {
                if (filterText != value)
                {
                    filterText = value;
                }
            }
        }
    }
}
