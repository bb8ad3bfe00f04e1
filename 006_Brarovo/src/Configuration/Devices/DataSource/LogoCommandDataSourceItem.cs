/*
 * Fixed set of printer logo commands offered for selection, each item holding a command value and
 * an identical caption; All lists the three instances, and GetOrDefault maps a saved value back to
 * its item or to a fallback.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Configuration.Devices.DataSource
{
    /// <summary>
    /// Элемент списка команд печати логотипа принтеров
    /// </summary>
    public class LogoCommandDataSourceItem
    {
        #region Data members

        public static readonly LogoCommandDataSourceItem Fs_p = new LogoCommandDataSourceItem("FS p", "FS p");

        public static readonly LogoCommandDataSourceItem Gs_L = new LogoCommandDataSourceItem("GS L", "GS L");

        public static readonly LogoCommandDataSourceItem Gs_28_L = new LogoCommandDataSourceItem("GS ( L", "GS ( L");

        public static readonly IReadOnlyList<LogoCommandDataSourceItem> All = new[]
        {
            Fs_p,

            Gs_L,

            Gs_28_L
        };

        #endregion

        #region Properties

        public string Value { get; }

        public string Caption { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so Fs_p, Gs_L and Gs_28_L are the only instances and can be compared by
        /// reference.
        /// </summary>
        private LogoCommandDataSourceItem(string value, string caption)
        {
            Value = value;
            Caption = caption;
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            return Caption;
        }

        #endregion
    }

    public static class LogoCommandDataSourceItemExtensions
    {
        public static LogoCommandDataSourceItem GetOrDefault(this IEnumerable<LogoCommandDataSourceItem> items,
            string value, LogoCommandDataSourceItem defaultItem)
        {
            // The first item with an exactly equal Value wins; null or an unlisted value such as
            // "GS ( k" returns defaultItem.
            return items.FirstOrDefault(pair => pair.Value == value) ?? defaultItem;
        }
    }
}
