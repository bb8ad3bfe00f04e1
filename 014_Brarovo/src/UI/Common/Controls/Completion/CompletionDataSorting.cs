/*
 * Sorts completion results by several keys in priority order. Each CompletionDataSorting holds one
 * key: a function turning an item into text, a direction, an optional custom comparer that
 * replaces the text comparison, and a flag for putting null items first.
 * BrarovoCompletionSortingComparer walks its list of these keys and lets the first key that tells
 * two items apart decide, flipping the sign for descending order.
 */
using System.Collections;
using System.Collections.Generic;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class CompletionDataSorting<T>
    {
        private ToStringHandler column;
        private CompletionSortOrder sortOrder;
        private ComparerDelegate<T> comparer;
        private bool placeNullFirst;

        public CompletionDataSorting(ToStringHandler column, CompletionSortOrder sortOrder)
        {
            this.column = column;
            this.sortOrder = sortOrder;
        }

        /// <summary>
        /// Setting a comparer makes Compare skip both the column text and PlaceNullFirst for this
        /// key.
        /// </summary>
        public CompletionDataSorting(ToStringHandler column, CompletionSortOrder sortOrder, ComparerDelegate<T> comparer)
            : this(column, sortOrder)
        {
            Comparer = comparer;
        }

        public CompletionDataSorting(ToStringHandler column, CompletionSortOrder sortOrder, bool placeNullFirst)
            : this(column, sortOrder)
        {
            PlaceNullFirst = placeNullFirst;
        }

        public ToStringHandler CompletionColumn
        {
            get { return column; }
            set { column = value; }
        }

        public CompletionSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }

        public ComparerDelegate<T> Comparer
        {
            get { return comparer; }
            set { comparer = value; }
        }

        public bool PlaceNullFirst
        {
            get { return placeNullFirst; }
            set { placeNullFirst = value; }
        }
    }

    /// <summary>
    /// Использует для сортиворки результатов поиска
    /// </summary>
    public class BrarovoCompletionSortingComparer<T> : IComparer<T>
    {
        /// <summary>
        /// List order is priority order; the list is held by reference, so later changes by the
        /// caller affect sorting.
        /// </summary>
        protected readonly List<CompletionDataSorting<T>> handlers;
        /// <summary>
        /// Ignores case for strings, so "abc" and "ABC" tie on that key and the next key decides.
        /// </summary>
        protected readonly CaseInsensitiveComparer Comparer = new CaseInsensitiveComparer();

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="handlers">Колонки по которым будет сортировка. Важен порядок.</param>
        public BrarovoCompletionSortingComparer(List<CompletionDataSorting<T>> handlers)
        {
            this.handlers = handlers;
        }


        #region IComparer Members

        public int Compare(T x, T y)
        {
            // The same reference, including two nulls, is equal at once, so the null branches
            // below never see two nulls.
            if ((object)x == (object)y) return 0;
            foreach (var handler in handlers)
            {
                int result = 0;
                if (handler.Comparer == null)
                {
                    // Null items are checked only on this path; without PlaceNullFirst the column
                    // handler itself receives a null item.
                    if (handler.PlaceNullFirst)
                    {
                        if (x == null)
                        {
                            // A null x sorts first; under DESC the negation below moves nulls to
                            // the end instead.
                            result = -1;
                        }
                        else if (y == null)
                        {
                            result = 1;
                        }
                        else
                        {
                            result = Comparer.Compare(handler.CompletionColumn(x), handler.CompletionColumn(y));
                        }
                    }
                    else
                    {
                        result = Comparer.Compare(handler.CompletionColumn(x), handler.CompletionColumn(y));
                    }
                }
                else
                {
                    result = handler.Comparer(x, y);
                }
                // A zero result falls through to the next key. Example: keys name ASC then code
                // DESC, items ("a","1") and ("A","2") tie on name, code gives a negative value,
                // which is negated to positive, so the first item sorts after the second.
                if (result != 0)
                {
                    if (handler.SortOrder == CompletionSortOrder.ASC)
                        return result;
                    if (handler.SortOrder == CompletionSortOrder.DESC)
                        return -result;
                    // A nonzero difference under any sort order other than ASC or DESC still ends
                    // the loop and reports the items as equal, so later keys are not consulted.
                    return 0;
                }
            }
            // Items equal on every key, or an empty key list, compare as equal.
            return 0;
        }
        #endregion
    }

}
