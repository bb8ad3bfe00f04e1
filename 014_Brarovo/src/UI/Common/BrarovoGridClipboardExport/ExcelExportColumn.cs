/*
 * Defines a fixed set of spreadsheet column kinds, each one a static instance with a code name and
 * a localized caption. Since the constructors are private, these instances are the only ones. They
 * serve as keys in the format descriptor's dictionary, and both equality and hashing go by the
 * caption, not the name.
 */
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport
{
    /// <summary>
    /// Коротая информация о значении столбца
    /// </summary>
    public class ExcelExportColumn
    {
        /// <summary>
        /// Название
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Отображаемое имя столбца
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// Both fields start as empty strings, and the parameterless constructor leaves them that
        /// way.
        /// </summary>
        private string caption = "";
        private string name = "";

        /// <summary>
        /// Генерирует новый объект
        /// </summary>
        private ExcelExportColumn()
        {
        }

        /// <summary>
        /// Генерирует новый объект
        /// </summary>
        private ExcelExportColumn(string name, string caption)
        {
            Name = name;
            Caption = caption;
        }

        /// <summary>
        /// Two columns are equal when their captions match, so two kinds whose localized captions
        /// were the same would count as one key; Name plays no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The reference check returns early, so the static instances compared with themselves
            // never reach the caption comparison.
            if (this == obj)
            {
                return true;
            }

            var column = obj as ExcelExportColumn;
            // A null argument or one that is not a column fails the as cast and gives false.
            return column != null && column.Caption.Equals(caption);
        }

        public override int GetHashCode()
        {
            // The hash follows the caption to stay consistent with Equals; with an empty caption
            // it falls back to the object's identity hash.
            if (string.IsNullOrEmpty(Caption))
            {
                return base.GetHashCode();
            }

            return Caption.GetHashCode();
        }

        /// <summary>
        /// Имя товара
        /// </summary>
        public static readonly ExcelExportColumn PRODUCT_NAME = new ExcelExportColumn("PRODUCT_NAME", Resources.ExcelExportColumnProductName);

        /// <summary>
        /// Код товара
        /// </summary>
        public static readonly ExcelExportColumn PRODUCT_CODE = new ExcelExportColumn("PRODUCT_CODE", Resources.ExcelExportColumnProductCode);

        /// <summary>
        /// Внешнее имя товара
        /// </summary>
        public static readonly ExcelExportColumn OUTER_PRODUCT_NAME = new ExcelExportColumn("OUTER_PRODUCT_NAME", Resources.ExcelExportColumnOuterProductName);

        /// <summary>
        /// Внешний код
        /// </summary>
        public static readonly ExcelExportColumn OUTER_PRODUCT_CODE = new ExcelExportColumn("OUTER_PRODUCT_CODE", Resources.ExcelExportColumnOuterProductCode);

        /// <summary>
        /// Количество в таре
        /// </summary>
        public static readonly ExcelExportColumn AMOUNT_IN_CONTAINERS = new ExcelExportColumn("AMOUNT_IN_CONTAINERS", Resources.ExcelExportColumnAmountInContainer);

        /// <summary>
        /// Цена
        /// </summary>
        public static readonly ExcelExportColumn PRODUCT_PRICE = new ExcelExportColumn("PRODUCT_PRICE", Resources.ExcelExportColumnProductPrice);

        /// <summary>
        /// Ставка НДС
        /// </summary>
        public static readonly ExcelExportColumn PRODUCT_NDS_PERCENT = new ExcelExportColumn("PRODUCT_NDS_PERCENT", Resources.ExcelExportColumnProductNdsPercent);

        /// <summary>
        /// Сумма по прайсу
        /// </summary>
        public static readonly ExcelExportColumn MONEY_COST = new ExcelExportColumn("MONEY_COST", Resources.ExcelExportColumnMoneyCost);

        /// <summary>
        /// Тара
        /// </summary>
        public static readonly ExcelExportColumn CONTAINER_NAME = new ExcelExportColumn("CONTAINER_NAME", Resources.ExcelExportColumnContainerName);

        /// <summary>
        /// Название склада
        /// </summary>
        public static readonly ExcelExportColumn STORE_NAME = new ExcelExportColumn("STORE_NAME", Resources.ExcelExportColumnStoreName);
    }
}
