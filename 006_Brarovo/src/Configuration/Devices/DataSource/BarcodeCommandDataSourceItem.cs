/*
 * Fixed set of printer barcode commands offered for selection: each item pairs a stored command
 * value with a display caption, All exposes the three instances, and GetOrDefault maps a saved
 * value back to its item or to a fallback.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Properties;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration.Devices.DataSource
{
    /// <summary>
    /// Элемент списка команд штрихкодирования принтеров
    /// </summary>
    public class BarcodeCommandDataSourceItem
    {
        #region Data members

        /// <summary>
        /// Caption repeats the command text here, while the two graphic variants take their
        /// captions from resources.
        /// </summary>
        public static readonly BarcodeCommandDataSourceItem Gs_k = new BarcodeCommandDataSourceItem("GS k", "GS k");

        public static readonly BarcodeCommandDataSourceItem Graphic_Gs_v_0 =
            new BarcodeCommandDataSourceItem("GS v 0", Common.Properties.Resources.Graphic_Gs_v_0);

        public static readonly BarcodeCommandDataSourceItem Graphic_Gs_28_L =
            new BarcodeCommandDataSourceItem("GS ( L", Common.Properties.Resources.Graphic_Gs_28_L);

        public static readonly IReadOnlyList<BarcodeCommandDataSourceItem> All = new[]
        {
            Gs_k,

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
        /// Private, so the static fields are the only instances and items can be compared by
        /// reference.
        /// </summary>
        private BarcodeCommandDataSourceItem(string value, string caption)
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

    public static class BarcodeCommandDataSourceExtensions
    {
        public static BarcodeCommandDataSourceItem GetOrDefault(this IEnumerable<BarcodeCommandDataSourceItem> items,
            string value, BarcodeCommandDataSourceItem defaultItem)
        {
            // Exact, case-sensitive match on Value: "GS ( L" returns Graphic_Gs_28_L, while null
            // or "gs k" returns defaultItem.
            return items.FirstOrDefault(pair => pair.Value == value) ?? defaultItem;
        }
    }
}
