using System.Collections.Generic;
using System.IO;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Управляет проверкой изменения файлов
    /// </summary>
    public interface IExportManager
    {
        /// <summary>
        /// Запрашивает содержимое файла
        /// </summary>
        /// <param name="name">имя запрашиваемого файла</param>
        /// <returns>
        /// Открытый Stream на файл для чтения с текущей позиции 0, если запрашиваемый файл 
        /// не является text-файлом; 
        /// null в противном случае
        /// </returns>
        /// <remarks>
        /// Запрашиваемые файлы RK7 параметр name будут соответствовать списку, возвращаемому
        /// методами TableFileNames и SalesFileNames.
        /// Файл с именем Files.dsk, списком файлов и их дат изменений имеется в двух папках - 
        /// папке с именем первой станции и папке Report, для импорта данных RK7 через файлы используется
        /// файл, который первым находится методом Directory.GetFiles. Этот метод возвращает имена файлов 
        /// не в алфавитном, а в порядке сохранения.
        /// </remarks>
        Stream GetFile(string name);

        /// <summary>
        /// Возвращает словарь, связывающий имена таблиц загружаемых через файлы станций 
        /// и имена файлов с в которых хранятся обновлённые данные по этим таблицам
        /// </summary>
        Dictionary<string, List<string>> DictionaryFileNames { get; }

        /// <summary>
        /// Проверяет, используется ли синхронизируемая таблица по назначению при синхронизации 
        /// RMS с RK7 в текущий момент работы приложения
        /// </summary>
        /// 
        /// <param name="table">Проверяемая таблица</param>
        bool NeedUpdateTable(string table);

        /// <summary>
        /// Возвращает список имён файлов, соответстующих загруженным позициям продаж. Использовать это
        /// список для татирования того, не были ли проставлены коды выгрузки имеющим отношение к RMS позициям
        /// продаж таблиц.
        /// </summary>
        List<string> SalesFileNames { get; }

        /// <summary>
        /// Order number used to link payment and sale events to records that take an order number.
        /// </summary>
        int GetOrderNum(Brarovo.Data.OrderPaymentEvent ev);

        /// <summary>
        /// Overload for sale events; both overloads yield the order number for the same event.
        /// </summary>
        int GetOrderNum(Brarovo.Data.ItemSaleEvent ev);
        
    }

}
