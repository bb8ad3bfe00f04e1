/*
 * Pivot grid that colours field headers by filter and hover state, and replaces the header filter
 * dropdowns with OLAP filter editors. Its nested classes form a chain from the view info data
 * through the headers to the filter popup form, so each level creates the next OLAP-specific
 * object. When a dropdown is built, GetOlapFilter is raised with a new filter so handlers can fill
 * it. When its popup closes normally, OlapFilterChanged is raised with that same filter object.
 * Field lists use Highlight, StartDragField and TryShowFilterPopupAt to drive the grid, and in the
 * designer the constructor and CreateData fall back to base behaviour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.FilterDropDown;
using DevExpress.XtraPivotGrid.ViewInfo;
using Brarovo.Common;
using Brarovo.Front.Common.OLAP;
using Brarovo.UI.Common.Controls.BrarovoPivotGrid;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.UI.Common.OLAP
{
    public class OlapPivotGrid : BrarovoPivotGrid, IOlapHighlightableArea
    {
        /// <summary>
        /// The setter replaces null with a new NullPivotFields, so header painting and the drag
        /// manager can use it without null checks.
        /// </summary>
        [NotNull]
        private IPivotFields pivotFields = new NullPivotFields();
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPivotFields PivotFields
        {
            get { return pivotFields; }
            set { pivotFields = value ?? new NullPivotFields(); }
        }
        
        /// <summary>
        /// Set by Highlight. While true, CustomDrawFieldHeaderArea fills the header areas with
        /// AreaHighlightBrush.
        /// </summary>
        private bool highlighted;
        
        public OlapPivotGrid()
        {
            if (VsHelper.IsDesigntime)
                return;

            // Makes grand total cells bold while keeping their font family and size.
            Appearance.GrandTotalCell.Font = new Font(Appearance.GrandTotalCell.Font.FontFamily,
                Appearance.GrandTotalCell.Font.Size, FontStyle.Bold);

            CustomDrawFieldHeader += this_CustomDrawFieldHeader;
            CustomDrawFieldHeaderArea += this_CustomDrawFieldHeaderArea;
        }

        /// <summary>
        /// Raised from the filter dropdown constructor with a newly created filter, before its
        /// editor exists.
        /// </summary>
        public event EventHandler<Framework.Common.EventArgs<OlapListFilter>> GetOlapFilter;
        private void RaiseGetOlapFilterEvent(OlapListFilter filter)
        {
            if (GetOlapFilter != null)
                GetOlapFilter(this, new Framework.Common.EventArgs<OlapListFilter>(filter));
        }

        /// <summary>
        /// Raised only when the popup closes in Normal mode and the editor's CheckForClose allows
        /// the close.
        /// </summary>
        public event EventHandler<Framework.Common.EventArgs<OlapListFilter>> OlapFilterChanged;
        private void RaiseOlapFilterChangedEvent(OlapListFilter filter)
        {
            if (OlapFilterChanged != null)
                OlapFilterChanged(this, new Framework.Common.EventArgs<OlapListFilter>(filter));
        }

        /// <summary>
        /// Plugs the OLAP view info and drag manager into the grid. Each new drag manager receives
        /// the grid's PivotFields as it is at creation time.
        /// </summary>
        private sealed class OlapPivotGridViewInfoData : BrarovoPivotGridViewInfoData
        {
            public OlapPivotGridViewInfoData(OlapPivotGrid olapPivotGrid)
                : base(olapPivotGrid)
            {
            }

            protected override PivotGridViewInfo CreateViewInfo()
            {
                return new OlapPivotGridViewInfo(this);
            }

            protected override PivotGridDragManager CreateDragManager(PivotFieldItem field, DragCompletedCallback callback)
            {
                return new OlapPivotGridDragManager(this, field, callback, ((OlapPivotGrid) GridControl).PivotFields);
            }
        }

        protected override PivotGridViewInfoData CreateData()
        {
            if (VsHelper.IsDesigntime)
                return base.CreateData();

            return new OlapPivotGridViewInfoData(this);
        }

        /// <summary>
        /// If the field that currently drives summary sorting moves to the filter area, summary
        /// sorting is cleared. A field moved to the row area gets summary sorting applied, and any
        /// other move resets that field's own summary sort. All of this happens before the base
        /// notification runs.
        /// </summary>
        protected override void RaiseFieldAreaChanged(PivotGridField field)
        {
            if (field == summarySortField && field.Area == PivotArea.FilterArea)
                SetSummarySorting(null, PivotSortOrder.Ascending);
            else if (field.Area == PivotArea.RowArea)
                ApplyFieldSummarySorting(field);
            else
                field.SortBySummaryInfo.Reset();

            base.RaiseFieldAreaChanged(field);
        }

        // ReSharper disable SuggestBaseTypeForParameter
        private sealed class OlapPivotGridViewInfo : BrarovoPivotGridViewInfo
        {
            public OlapPivotGridViewInfo(PivotGridViewInfoData data)
                : base(data)
            {
            }

            /// <summary>
            /// i is the area index and is cast directly to PivotArea.
            /// </summary>
            protected override PivotHeadersViewInfoBase CreateHeadersViewInfo(int i)
            {
                return new OlapPivotHeadersViewInfo(this, (PivotArea) i);
            }
        }

        private sealed class OlapPivotHeadersViewInfo : PivotHeadersViewInfo
        {
            public OlapPivotHeadersViewInfo(PivotGridViewInfo viewInfo, PivotArea area)
                : base(viewInfo, area)
            {
            }

            protected override PivotHeaderViewInfoBase CreateHeaderViewInfo(PivotFieldItem field)
            {
                return new OlapPivotHeaderViewInfo(ViewInfo, field);
            }

            /// <summary>
            /// Builds a standalone header view info for any field. TryShowFilterPopupAt uses it on
            /// the filter-area headers.
            /// </summary>
            public PivotHeaderViewInfo CreateHeaderViewInfo(PivotGridField field)
            {
                var fieldItem = Data.GetFieldItem(field);
                return CreateHeaderViewInfo(fieldItem) as PivotHeaderViewInfo;
            }
        }

        private sealed class OlapPivotHeaderViewInfo : PivotHeaderViewInfo
        {
            public OlapPivotHeaderViewInfo(PivotGridViewInfo viewInfo, PivotFieldItem field)
                : base(viewInfo, field)
            {
            }

            protected override PivotDropDownFilterEditBase CreateDropDownFilterEdit(Rectangle bounds)
            {
                return new OlapPivotDropDownFilterEdit(this, GetControlOwner(), Data, OriginalField, bounds);
            }
        }

        private sealed class OlapPivotDropDownFilterEdit : PivotDropDownFilterEditBase
        {
            /// <summary>
            /// A DateTime unbound field gets an OlapDateRangeFilter; every other field gets a plain
            /// OlapListFilter.
            /// </summary>
            [NotNull] private readonly OlapListFilter filter;

            public OlapPivotDropDownFilterEdit(IPivotGridDropDownFilterEditOwner owner,
                                               Control parentControl,
                                               PivotGridViewInfoData data,
                                               PivotGridField field, Rectangle bounds)
                : base(owner, parentControl, data, field, bounds)
            {
                filter = field.UnboundType == UnboundColumnType.DateTime
                             ? new OlapDateRangeFilter(field)
                             : new OlapListFilter(field);
                ((OlapPivotGrid) data.PivotGrid).RaiseGetOlapFilterEvent(filter);
            }

            protected override DevExpress.XtraEditors.BlobBaseEdit CreateContainerEdit()
            {
                return new OlapContainerEdit(filter, Data);
            }

            /// <summary>
            /// The popup is sized to the content rectangle of the container edit.
            /// </summary>
            protected override Size PopupFormContentSize
            {
                get { return ContainerEdit.GetViewInfo().ContentRect.Size; }
            }
        }

        private sealed class OlapContainerEdit : BlobBaseEdit
        {
            private readonly OlapListFilter filter;
            private readonly PivotGridViewInfoData data;

            public OlapContainerEdit(OlapListFilter filter, PivotGridViewInfoData data)
            {
                this.filter = filter;
                this.data = data;
            }

            protected override PopupBaseForm CreatePopupForm()
            {
                return new OlapFilterPopupForm(this, filter);
            }

            /// <summary>
            /// Any close mode is cancelled while the editor's CheckForClose returns false. Only a
            /// Normal close raises OlapFilterChanged; other modes close without raising it.
            /// </summary>
            protected override void ClosePopup(PopupCloseMode closeMode)
            {
                var form = PopupForm as OlapFilterPopupForm;
                if (form != null)
                {
                    if (!form.FilterControl.CheckForClose())
                        return;
                    if (closeMode == PopupCloseMode.Normal)
                        ((OlapPivotGrid) data.PivotGrid).RaiseOlapFilterChangedEvent(filter);
                }
                
                base.ClosePopup(closeMode);
            }
        }
        
        private sealed class OlapFilterPopupForm : BlobBasePopupForm
        {
            /// <summary>
            /// Minimum popup size of 236 by 180 pixels.
            /// </summary>
            private readonly Size defaultFormSize = new Size(236, 180);

            [NotNull]
            public System.Windows.Forms.UserControl FilterControl { get; private set; }
            
            /// <summary>
            /// Picks the editor by the filter's runtime type. The OK button is then enabled or
            /// disabled each time the editor reports whether a filter is defined.
            /// </summary>
            public OlapFilterPopupForm(BlobBaseEdit ownerEdit, OlapListFilter filter)
                : base(ownerEdit)
            {
                var dateRangeFilter = filter as OlapDateRangeFilter;
                FilterControl = dateRangeFilter == null
                                    ? (UserControl) new OlapListFilterEditor(filter)
                                    : new OlapDateRangeFilterEditor(dateRangeFilter);
                ((IOlapFilterEditor) FilterControl).FilterDefinedChanged += UpdateOkButton;
                Controls.Add(FilterControl);
            }

            private void UpdateOkButton(object sender, Framework.Common.EventArgs<bool> e)
            {
                OkButton.Enabled = e.Value;
            }

            protected override System.Windows.Forms.Control EmbeddedControl
            {
                get { return FilterControl; }
            }

            protected override Size MinFormSize
            {
                get { return defaultFormSize; }
            }
        }

        /// <summary>
        /// Skipped while an async operation is in progress, leaving the default drawing. Otherwise
        /// it fills the header by filter and hot state, draws the border and caption, and sets the
        /// built-in filter button's Filtered flag from PivotFields before drawing the inner
        /// elements. Handled is set so the default header is not drawn over it.
        /// </summary>
        private void this_CustomDrawFieldHeader(object sender, PivotCustomDrawFieldHeaderEventArgs e)
        {
            if (IsAsyncInProgress)
                return;

            var filtered = PivotFields.HasFilter(e.Field);
            e.Graphics.FillRectangle(OlapUiSettings.GetFieldBrush(filtered, e.Info.State.HasFlag(ObjectState.Hot)), e.Bounds);
            e.Graphics.DrawRectangle(OlapUiSettings.BorderPen, e.Bounds);
            e.Appearance.DrawString(e.GraphicsCache, e.Info.Caption, e.Info.CaptionRect);

            var filterButtonDrawElement = e.Info.InnerElements.Find(typeof (GridFilterButtonInfoArgs));
            if (filterButtonDrawElement != null)
            {
                var filterButtonInfoArgs = filterButtonDrawElement.ElementInfo as GridFilterButtonInfoArgs;
                if (filterButtonInfoArgs != null)
                    filterButtonInfoArgs.Filtered = filtered;
            }
            e.Info.InnerElements.DrawObjects(e.Info, e.GraphicsCache, Point.Empty);
            e.Handled = true;
        }
        
        private void this_CustomDrawFieldHeaderArea(object sender, PivotCustomDrawHeaderAreaEventArgs e)
        {
            if (highlighted)
                e.Graphics.FillRectangle(OlapUiSettings.AreaHighlightBrush, e.Bounds);
        }

        public void Highlight(PivotGridAllowedAreas areasToHighlight)
        {
            // Only the row and column areas count. For example, RowArea | DataArea turns
            // highlighting on, and DataArea alone turns it off.
            highlighted = (areasToHighlight & (PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea)) != 0;
            Invalidate();
        }

        /// <summary>
        /// Starts the grid's built-in header drag for the field, with no completion callback.
        /// </summary>
        public void StartDragField(PivotGridField field)
        {
            ViewInfo.StartDragging(Data.GetFieldItem(field), null);
        }

        /// <summary>
        /// Places a temporary filter-area header's filter button over the given screen rectangle,
        /// converted to client coordinates and grown by 2 pixels above and below, then opens its
        /// popup there. Returns false when that header has no filter button.
        /// </summary>
        public bool TryShowFilterPopupAt(PivotGridField field, Rectangle filterButtonBounds)
        {
            var headerInfo = ((OlapPivotHeadersViewInfo) Data.ViewInfo.FilterHeaders)
                .CreateHeaderViewInfo(field);
            if (headerInfo.FilterInfo == null)
                return false;

            var buttonScreenPos = PointToClient(filterButtonBounds.Location);
            headerInfo.FilterInfo.Bounds = new Rectangle(buttonScreenPos.X,
                buttonScreenPos.Y - 2,
                filterButtonBounds.Width,
                filterButtonBounds.Height + 4);
            headerInfo.ShowFilterPopup();
            return true;
        }
    }
}
