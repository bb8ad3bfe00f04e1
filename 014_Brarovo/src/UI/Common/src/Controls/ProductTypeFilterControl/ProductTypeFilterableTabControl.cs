/*
 * A tab control that hosts one grid and moves it between tabs, each tagged with a set of product
 * types; selecting a tab applies its set as the filter of an IFilterableByProductType control.
 * SourceGrid and ShowFilterTabs must be set before InitControl builds the tabs. The filterable
 * control can ask for a type set through RequestToChangeTypes, which switches to a matching tab or
 * applies the filter directly. Without filter tabs, the grid sits on one untitled page with
 * headers hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraTab;

using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.src.Controls.ProductTypeFilterControl
{
    public class ProductTypeFilterableTabControl : XtraTabControl
    {
        private GridControl sourceGrid;
        private bool showFilterTabs;

        private IFilterableByProductType filterableControl;

        /// <summary>
        /// The setter docks the grid to fill whichever page holds it.
        /// </summary>
        public GridControl SourceGrid
        {
            get { return sourceGrid; }
            set
            {
                sourceGrid = value;
                sourceGrid.Dock = DockStyle.Fill;
            }
        }

        public bool ShowFilterTabs
        {
            get { return showFilterTabs; }
            set
            {
                showFilterTabs = value;
            }
        }

        public ProductTypeFilterableTabControl()
        {
            ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Throws a BrarovoException when the control or SourceGrid is missing. Existing tab pages
        /// are cleared and rebuilt on each call.
        /// </summary>
        public void InitControl(IFilterableByProductType control)
        {
            if (control == null)
            {
                throw new BrarovoException("Invalid IFilterableByProductType control");
            }
            if (sourceGrid == null)
            {
                throw new BrarovoException("SourceGrid is null");
            }
            filterableControl = control;
            TabPages.Clear();
            if (ShowFilterTabs && filterableControl.AvailableProductTypes.Count() > 0)
            {
                // The handler is subscribed before tabs are added, so selections made while adding
                // them, such as the default tab in AddTabPage, already move the grid and apply the
                // filter.
                SelectedPageChanged += ProductTypeFilterableTabControl_SelectedPageChanged;
                // The combined "All" tab, tagged with every available type, comes before the
                // per-type tabs and appears only for users with this permission.
                if(Permission.CAN_VIEW_ALLTYPES_IN_DOCUMENT.IsAllowedForCurrentUser)
                {
                    AddTabPage(Brarovo.GuiCommon.Properties.Resources.ProductTypeFilterableTabControlTabPageAllCaption, filterableControl.AvailableProductTypes);
                }
                foreach (var prodType in filterableControl.AvailableProductTypes)
                {
                    // Each type gets its own tab, tagged with a one-element sequence.
                    AddTabPage(GetTabCaptionByType(prodType), EnumerableEx.Return(prodType));
                }

                filterableControl.RequestToChangeTypes += RequestToChangeTypes;
                 
                ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                var resultPage = new XtraTabPage();
                sourceGrid.Dock = DockStyle.Fill;
                resultPage.Controls.Add(sourceGrid);               
                TabPages.Add(resultPage);
                ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            }
            AppearancePage.Header.Font = new Font(AppearancePage.Header.Font.FontFamily, 10);
        }

        /// <summary>
        /// Tags are compared in order with SequenceEqual. If a tab other than the selected one
        /// matches, selecting it lets the page-change handler apply the filter. Otherwise,
        /// including when the matching tab is already selected, the filter is applied directly and
        /// the tab stays. For example, requesting [GOODS] while the "All" tab is shown switches to
        /// a GOODS tab if one exists.
        /// </summary>
        public void RequestToChangeTypes(IEnumerable<ProductType> requestedTypes)
        {
            foreach (XtraTabPage tab in TabPages)
            {
                var productTypeFilter = (IEnumerable<ProductType>)tab.Tag;
                if (requestedTypes.SequenceEqual(productTypeFilter) && SelectedTabPage != tab)
                {
                    SelectedTabPage = tab;
                    return;
                }
            }
            filterableControl.SetProductTypeFilter(requestedTypes);
        }

        /// <summary>
        /// Returns the localized caption for each known product type; any other type throws with
        /// its local name.
        /// </summary>
        private static string GetTabCaptionByType(ProductType type)
        {
            if (type == ProductType.DISH)
            {
                return Brarovo.GuiCommon.Properties.Resources.ProductTypeFilterableTabControlTabPageDishCaption;
            }
            if (type == ProductType.GOODS)
            {
                return Brarovo.GuiCommon.Properties.Resources.ProductTypeFilterableTabControlTabPageGoodsCaption;
            }
            if (type == ProductType.MODIFIER)
            {
                return Brarovo.GuiCommon.Properties.Resources.ProductTypeFilterableTabControlTabPageModifierCaption;
            }
            if (type == ProductType.OUTER)
            {
                return Brarovo.GuiCommon.Properties.Resources.ProductTypeFilterableTabControlTabPageOuterCaption;
            }
            if (type == ProductType.SERVICE)
            {
                return Brarovo.GuiCommon.Properties.Resources.ProductTypeFilterableTabControlTabPageServiceCaption;
            }
            if (type == ProductType.PREPARED)
            {
                return Brarovo.GuiCommon.Properties.Resources.ProductTypeFilterableTabControlTabPagePreparedCaption;
            }
            if (type == ProductType.RATE)
            {
                return Brarovo.GuiCommon.Properties.Resources.ProductTypeFilterableTabControlTabPageRateCaption;
            }
            throw new BrarovoException(string.Format("Unknown type {0}", type.GetLocalName()));
        }


        private void ProductTypeFilterableTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The grid is removed from the previous page and added to the new one, so only the
            // shown page contains it.
            var prodTypes = e.Page.Tag as IEnumerable<ProductType>;
            if (e.PrevPage != null && e.PrevPage.Controls.Contains(sourceGrid))
            {
                e.PrevPage.Controls.Remove(sourceGrid);
            }
            e.Page.Controls.Add(sourceGrid);
            filterableControl.SetProductTypeFilter(prodTypes);
        }

        private void AddTabPage(string caption, IEnumerable<ProductType> productTypes)
        {
            if (string.IsNullOrEmpty(caption))
            {
                throw new BrarovoException("caption is empty or null");
            }

            var newPage = new XtraTabPage {
                Text = caption,
                Tag = productTypes,
                Width = 175
            };
            TabPages.Add(newPage);
            // The tab whose type sequence equals DefaultProductTypes, in the same order, becomes
            // the selected one.
            if (productTypes.SequenceEqual(filterableControl.DefaultProductTypes))
            {
                SelectedTabPage = newPage;
                SelectedTabPage.Visible = true;
            }
        }
    
    }
}
