/*
 * Fixed set of printer two-dimensional code commands offered for selection: three raw command
 * forms whose caption equals their value, and two graphic image commands with captions from
 * resources. All lists the five instances, and GetOrDefault maps a saved value back to its item or
 * to a fallback.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Properties;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration.Devices.DataSource
{
    /// <summary>
    /// Элемент списка команд печати двухмерного кода принтером.
    /// </summary>
    public class QrcodeCommandDataSourceItem
    {
        #region Data members

        /// <summary>
        /// The values of Gs_28, Gs_28_k and Gs_28_k_0 are prefixes of one another; they stay
        /// distinct because lookups compare whole strings, so "GS ( k" matches Gs_28_k and not
        /// Gs_28.
        /// </summary>
        public static readonly QrcodeCommandDataSourceItem Gs_28 = new QrcodeCommandDataSourceItem("GS (", "GS (");

        public static readonly QrcodeCommandDataSourceItem Gs_28_k = new QrcodeCommandDataSourceItem("GS ( k", "GS ( k");

        public static readonly QrcodeCommandDataSourceItem Gs_28_k_0 = new QrcodeCommandDataSourceItem("GS ( k 0", "GS ( k 0");

        public static readonly QrcodeCommandDataSourceItem Graphic_Gs_v_0 =
            new QrcodeCommandDataSourceItem("GS v 0", Common.Properties.Resources.Graphic_Gs_v_0);

        public static readonly QrcodeCommandDataSourceItem Graphic_Gs_28_L =
            new QrcodeCommandDataSourceItem("GS ( L", Common.Properties.Resources.Graphic_Gs_28_L);

        public static readonly IReadOnlyList<QrcodeCommandDataSourceItem> All = new[]
        {
            Gs_28,

            Gs_28_k,

            Gs_28_k_0,

            Graphic_Gs_v_0,

            Graphic_Gs_28_L
        };

        #endregion

        #region Properties

        public string Value { get; }

        public string Caption { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so the five static fields are the only instances.
        /// </summary>
        private QrcodeCommandDataSourceItem(string value, string caption)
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

    public static class QrcodeCommandDataSourceItemExtensions
    {
        public static QrcodeCommandDataSourceItem GetOrDefault(this IEnumerable<QrcodeCommandDataSourceItem> items,
            string value, QrcodeCommandDataSourceItem defaultItem)
        {
            // Null or an unlisted value such as "GS ( k 1" returns defaultItem.
            return items.FirstOrDefault(pair => pair.Value == value) ?? defaultItem;
        }
    }
}
