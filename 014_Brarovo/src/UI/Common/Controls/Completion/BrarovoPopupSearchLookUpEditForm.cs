using DevExpress.Utils.Popup;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Popup;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// Represents the View class of the BrarovoPopupSearchLookUpEdit control.
    /// </summary>
    public class BrarovoPopupSearchLookUpEditForm : PopupSearchLookUpEditForm
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PopupSearchLookUpEditForm"/> class. 
        /// </summary>
        public BrarovoPopupSearchLookUpEditForm(SearchLookUpEdit ownerEdit)
            : base(ownerEdit)
        {
        }

        #endregion


        /// <summary>
        /// Handlers of the properties' display-filter event may replace the text before the base
        /// class uses it. If no handler changes it, the original text passes through.
        /// </summary>
        protected override void UpdateDisplayFilter(string displayFilter)
        {
            var e = new DisplayFilterEventArgs(displayFilter);
            Properties.RaiseUpdateDisplayFilter(e);
            base.UpdateDisplayFilter(e.FilterText);
        }

        /// <summary>
        /// Gets the BrarovoRepositoryItemSearchLookUpEdit instance which contains the dialog form.
        /// </summary>
        public new BrarovoRepositoryItemSearchLookUpEdit Properties
        {
            // Null unless the owner's properties are a BrarovoRepositoryItemSearchLookUpEdit.
            // UpdateDisplayFilter calls through it without a check.
            get { return base.Properties as BrarovoRepositoryItemSearchLookUpEdit; }
        }
    }
}
