using System;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Menu item row; parent, category and modifier group ids refer to local ids of other records,
    /// so those must exist.
    /// </summary>
    public interface IMenuItemRecord
    {
        void SetLocalId(Int64 value);
        void SetName(String value);
        void SetPrice(Decimal value);
        void SetCode(String value);
        /// <summary>
        /// Tree type is a string code, passed through as is.
        /// </summary>
        void SetTreeType(String value);
        void SetLimitPrice(Decimal value);
        /// <summary>
        /// Category id must match a category record's local id.
        /// </summary>
        void SetCategoryId(Int64 value);
        void SetParentId(Int64 value);
        void SetModifiersGroupId(Int64 value);

        /// <summary>
        /// Если нет в наличии.
        /// </summary>
        void SetLack(Boolean value);

        /// <summary>
        /// Альтернативное название.
        /// </summary>
        void SetAltName(String value);

        /// <summary>
        /// Ставка налога НДС.
        /// </summary>
        void SetNalog(Int32 value);

        /// <summary>
        /// Имя файла в котором содержится изображение.
        /// </summary>
        void SetImage(Int32 value);

        /// <summary>
        /// Степень выполнения.
        /// </summary>
        void SetConSumma(Int32 value);

        /// <summary>
        /// Минимальный остаток.
        /// </summary>
        void SetMinRest(Int32 value);

        /// <summary>
        /// Остаток на момент печати.
        /// </summary>
        void SetPrnRest(Int32 value);

        /// <summary>
        /// Время приготовления.
        /// </summary>
        void SetCookTime(Int32 value);

        /// <summary>
        /// Количество позиции в чеке.
        /// </summary>
        void SetCntPrice(Int32 value);

        /// <summary>
        /// Для какого потока предназначена позиция.
        /// </summary>
        void SetStream(Int32 value);

        /// <summary>
        /// Бар код.
        /// </summary>
        void SetBarcode(String value);

        /// <summary>
        /// Заполнить дополнительные параметры.
        /// </summary>
        void FillExtraParameters();
    }
}
