/*
 * Fixed set of ways a printer can print text, offered for selection: with the commands of the
 * chosen code page, or with one of two graphic image commands. Each item holds a stored value and
 * a caption, All lists them, and GetOrDefault maps a saved value back to its item or to a
 * fallback.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Properties;

namespace Brarovo.Configuration.Devices.DataSource
{
    /// <summary>
    /// Элемент списка команд печати текста принтером.
    /// </summary>
    public class PrintTextCommandDataSourceItem
    {
        #region Data members

        /// <summary>
        /// Команда из набора команд выбранной кодовой страницы.
        /// </summary>
        public static readonly PrintTextCommandDataSourceItem PrinterCodePage =
            new PrintTextCommandDataSourceItem("printerCodePage", Properties.Resources.PrinterCodePage);

        /// <summary>
        /// GS v 0 - команда печати графического образа.
        /// </summary>
        public static readonly PrintTextCommandDataSourceItem Graphic_Gs_v_0 =
            new PrintTextCommandDataSourceItem("GS v 0", Common.Properties.Resources.Graphic_Gs_v_0);

        /// <summary>
        /// GS ( L - команда печати графического образа.
        /// </summary>
        public static readonly PrintTextCommandDataSourceItem Graphic_Gs_28_L =
            new PrintTextCommandDataSourceItem("GS ( L", Common.Properties.Resources.Graphic_Gs_28_L);

        /// <summary>
        /// All keeps declaration order, with PrinterCodePage first, for anything that lists or
        /// searches it.
        /// </summary>
        public static readonly IReadOnlyList<PrintTextCommandDataSourceItem> All = new[]
        {
            PrinterCodePage,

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
        /// Private, so the three static fields are the only instances.
        /// </summary>
        private PrintTextCommandDataSourceItem(string value, string caption)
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

    public static class TextCommandTypeDataSourceItemExtensions
    {
        public static PrintTextCommandDataSourceItem GetOrDefault(this IEnumerable<PrintTextCommandDataSourceItem> items,
            string value,
            PrintTextCommandDataSourceItem defaultItem)
        {
            // Matching is by Value alone, so "GS v 0" finds Graphic_Gs_v_0 here, while the same
            // text finds a different item in the barcode and QR code lists; no match returns
            // defaultItem.
            return items.FirstOrDefault(pair => pair.Value == value) ?? defaultItem;
        }
    }
}
