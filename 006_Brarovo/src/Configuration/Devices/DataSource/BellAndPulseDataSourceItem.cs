/*
 * Builds the selectable list of bell and drawer-pulse commands from printer raw command options
 * and always ends it with a shared custom-value entry whose Esc is null; GetByEsc maps a stored
 * command back to its list entry, falling back to that custom entry.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Properties;
using Brarovo.Framework.Common.Print.VirtualTape.Drivers.RawCommands;

namespace Brarovo.Configuration.Devices.DataSource
{
    /// <summary>
    /// Элемент источника данных команд вывода звукового сигнала избирателем сигналов и длительности работы электромагнита денежного ящика
    /// </summary>
    public class BellAndPulseDataSourceItem
    {
        #region Data members

        /// <summary>
        /// One instance shared by every list GetAll returns; its IsCustomValue flag is what
        /// GetByEsc uses to find the fallback.
        /// </summary>
        public static BellAndPulseDataSourceItem CustomValue = new BellAndPulseDataSourceItem(null, Resources.CustomValue, true);

        #endregion

        #region Properties

        public string Esc { get; }

        public string Caption { get; }

        public bool IsCustomValue { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Получение списка.
        /// </summary>
        /// <param name="source">Исходный список, на основе которого формируется результирующий.</param>
        /// <returns>Результат.</returns>
        public static IReadOnlyList<BellAndPulseDataSourceItem> GetAll(IEnumerable<PrinterRawCommandOption> source)
        {
            // A null source yields a list holding just CustomValue; two options yield three items,
            // with the custom one last.
            var result = source == null? new List<BellAndPulseDataSourceItem>() : source
                .Select(item => new BellAndPulseDataSourceItem(item.Esc, item.Caption, false)).ToList();
            result.Add(CustomValue);
            return result;
        }
        #endregion

            #region Constructors

        private BellAndPulseDataSourceItem(string esc, string caption, bool isCustomValue)
        {
            Esc = esc;
            Caption = caption;
            IsCustomValue = isCustomValue;
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            return Caption;
        }

        #endregion
    }

    public static class BellAndPulseDataSourceItemExtensions
    {
        public static BellAndPulseDataSourceItem GetByEsc(this IList<BellAndPulseDataSourceItem> items, string esc)
        {
            // Looking up null finds CustomValue directly, since its Esc is null. SingleOrDefault
            // throws if two entries share the Esc, and Single throws unless exactly one entry is
            // flagged custom.
            var result = items.SingleOrDefault(item => item.Esc == esc) ?? items.Single(item => item.IsCustomValue);
            return result;
        }
    }
}
