/*
 * Builds a DevExpress submenu of mutually exclusive format choices and applies the one chosen.
 * Choices maps a format string to its caption, and BuildMenuItem turns each entry into a check
 * item tagged with its format, checked when that format equals DefaultFormat. Clicking an item or
 * setting SelectedFormat goes through SelectItem, which unchecks the others, passes the format to
 * the optional ColumnsFormatSwitcher and raises FormatSelected. CreateDefaultScaleItemWrapper
 * fills the choices with numeric scales and builds the menu in one step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Properties;

namespace Brarovo.UI.ColumnsFormat
{
    public class MenuFormatItemWrapper
    {
        private readonly Dictionary<string, string> choices = new Dictionary<string, string>();

        public event ColumnFormatSelectedEventHandler FormatSelected;

        public MenuFormatItemWrapper()
        {
            // Starts from the currency format given by CurrencyHelper, which SelectedFormat also
            // returns until a menu is built.
            DefaultFormat = CurrencyHelper.GetFormat();
        }

        public DXSubMenuItem MenuItem { get; private set; }

        public ColumnsFormatSwitcher Switcher { get; set; }
        
        public String DefaultFormat { get; set; }

        public Dictionary<String, String> Choices { get { return choices; } }

        /// <summary>
        /// Reads the first checked item's tag; with no menu, no checked item, or a tag that is not
        /// a string, DefaultFormat is returned.
        /// </summary>
        public string SelectedFormat
        {
            get
            {
                string result = DefaultFormat;

                if (MenuItem != null)
                {
                    foreach (var item in MenuItem.Items)
                    {
                        var checkItem = item as DXMenuCheckItem;
                        if (checkItem != null && checkItem.Checked)
                        {
                            var format = ExtractFormat(checkItem);
                            if (format == null)
                                break;

                            result = format;
                            break;
                        }
                    }
                }

                return result;
            }
            set
            {
                // A null value, a missing menu or a format no item carries changes nothing. A
                // match is selected as if clicked, so the switcher and the event fire even when
                // that item was already checked.
                if (value != null && MenuItem != null)
                {
                    foreach (var item in MenuItem.Items)
                    {
                        var checkItem = item as DXMenuCheckItem;
                        if (checkItem != null)
                        {
                            var format = ExtractFormat(checkItem);
                            if (format == value)
                            {
                                SelectItem(checkItem);
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces any earlier menu; choices added afterwards do not appear until the menu is
        /// built again.
        /// </summary>
        public void BuildMenuItem(string caption)
        {
            MenuItem = new DXSubMenuItem(caption);

            foreach (var choice in Choices)
            {
                var caption2 = choice.Value;
                var format = choice.Key;

                var item = new DXMenuCheckItem(caption2, format == DefaultFormat);
                item.Click += CheckItemOnClick;
                item.Tag = format;

                MenuItem.Items.Add(item);
            }
        }

        private void CheckItemOnClick(object sender, EventArgs eventArgs)
        {
            var checkItem = sender as DXMenuCheckItem;
            if (checkItem != null)
                SelectItem(checkItem);
        }

        private string ExtractFormat(DXMenuCheckItem checkItem)
        {
            return checkItem.Tag as string;
        }

        private void SelectItem(DXMenuCheckItem checkItem)
        {
            var previousFormat = SelectedFormat;
            checkItem.Checked = true;

            // Radio behaviour: every other check item is unchecked, leaving only the given one
            // checked.
            foreach (var item in MenuItem.Items)
            {
                var item2 = item as DXMenuCheckItem;
                if (item2 != null && item2 != checkItem)
                    item2.Checked = false;
            }

            var format = ExtractFormat(checkItem);
            if (format != null)
            {
                if (Switcher != null)
                    Switcher.SwitchTo(format);
                // SelectedFormat is read before the check changes, so PreviousFormat is the
                // earlier choice.
                OnFormatSelected(previousFormat, format);
            }
        }

        private void OnFormatSelected(String previousFormat, String selectedFormat)
        {
            if (FormatSelected != null)
            {
                FormatSelected(this, new ColumnFormatChangeEventArgs
                {
                    PreviousFormat = previousFormat,
                    SelectedFormat = selectedFormat
                });
            }
        }

        /// <summary>
        /// Adds one choice per display precision from the minimum to the maximum. The named
        /// standard (2), medium (4) and full (9) scales are added only where that precision lies
        /// above the maximum, and so outside the loop's range. For example, with a maximum of 3 the
        /// loop ends at 3, the 2 entry is skipped, and 4 and 9 are added.
        /// </summary>
        public static MenuFormatItemWrapper CreateDefaultScaleItemWrapper(ColumnsFormatSwitcher columnsFormatSwitcher, bool beginGroup = false)
        {
            var menuFormatItemWrapper = new MenuFormatItemWrapper() { Switcher = columnsFormatSwitcher };

            for (var i = CurrencyServerConstants.MIN_DISPLAY_PRECISION.Precision; i <= CurrencyServerConstants.MAX_DISPLAY_PRECISION.Precision; i++)
                menuFormatItemWrapper.Choices.Add(KnownSumScales.GetNumericFormat(i), Properties.Resources.ScaleItemCaption + i);

            if (2 > CurrencyServerConstants.MAX_DISPLAY_PRECISION.Precision)
                menuFormatItemWrapper.Choices.Add(KnownSumScales.GetNumericFormat(2), Properties.Resources.SumScaleStandardDescription);
            if (4 > CurrencyServerConstants.MAX_DISPLAY_PRECISION.Precision)
                menuFormatItemWrapper.Choices.Add(KnownSumScales.GetNumericFormat(4), Properties.Resources.SumScaleMediumDescription);
            if (9 > CurrencyServerConstants.MAX_DISPLAY_PRECISION.Precision)
                menuFormatItemWrapper.Choices.Add(KnownSumScales.GetNumericFormat(9), Properties.Resources.SumScaleFullDescription);

            menuFormatItemWrapper.BuildMenuItem(Properties.Resources.ScaleMenuItemCaption);
            // BeginGroup is set after BuildMenuItem because MenuItem exists only once the menu is
            // built.
            menuFormatItemWrapper.MenuItem.BeginGroup = beginGroup;

            return menuFormatItemWrapper;
        }
    }
}
