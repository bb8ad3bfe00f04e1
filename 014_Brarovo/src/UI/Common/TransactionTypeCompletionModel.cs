/*
 * Supplies a completion list of transaction types. The constructor copies the given types into an
 * internal list and sets the display function. InitCustomString can append a null entry, which is
 * shown as the custom string. Hard filters decide which values Contains accepts, and both soft and
 * hard filters are stored with an empty description. No editor factory is offered, and setting one
 * is ignored.
 */
using Brarovo.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    public class TransactionTypeCompletionModel : ICompletionDataModel
    {
        public TransactionTypeCompletionModel(IList types)
        {
            // Each item is cast to TransactionType, so an element of any other type throws.
            foreach(TransactionType item in types)
            {
                data.Add(item);
            }
            // Null maps to the custom string. ADVANCE, compared by reference, is formatted through
            // the resource mask with its own short name and CUSTOM's short name. Every other type
            // shows its short name.
            stringHandler = (o) => o == null ? customString : o == TransactionType.ADVANCE ? 
                string.Format(Resources.TransactionTypeCompletionModelCustomStringMask, ((TransactionType)o).LocalShortName, TransactionType.CUSTOM.LocalShortName) :
                ((TransactionType)o).LocalShortName;
        }

        public event ModelDataChanged OnDataChanged;

        public void InitCustomString(string s)
        {
            this.customString = s;
            // Each call appends another null, so calling it twice leaves two null entries.
            data.Add(null);
        }

        private readonly List<CompletionDataFilter> hardFilters = new List<CompletionDataFilter>();
        private readonly List<CompletionDataFilter> softFilters = new List<CompletionDataFilter>();
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();

        private readonly ArrayList data = new ArrayList();
        private string customString = "";

        private ToStringHandler stringHandler;

        #region ICompletionDataModel members

        public void Dispose()
        {
        }

        public IList Data
        {
            get { return this.data; }
            // Setting Data refills the same list instead of replacing the reference, so anyone
            // holding Data sees the new items before subscribers are notified.
            set { 
                data.Clear();
                foreach(object o in value)
                {
                    data.Add(o);
                }
                if(OnDataChanged != null) 
                    OnDataChanged();
            }
        }

        public ToStringHandler StringHandler
        {
            get
            {
                return this.stringHandler;
            }
            set
            {
                this.stringHandler = value;
            }
        }

        public List<CompletionDataFilter> HardFilters
        {
            get { return this.hardFilters; }
        }

        public List<CompletionDataFilter> SoftFilters
        {
            get { return this.softFilters; }
        }

        public List<CompletionColumn> Columns
        {
            get { return this.columns; }
        }

        public IEntityEditFactoryNoGen EditorFactory
        {
            get { return null; }
            set { }
        }

        public void AddSoftFilter(CompletionDataFilter.FilterFunction filter)
        {
            this.softFilters.Add(new CompletionDataFilter((handler) => string.Empty, filter));
        }

        public void AddHardFilter(CompletionDataFilter.FilterFunction filter)
        {
            this.hardFilters.Add(new CompletionDataFilter((handler) => string.Empty, filter));
        }

        public bool Contains(object value)
        {
            List<CompletionDataFilter> filters = HardFilters;
            // Null counts as contained, and so does any value when there are no hard filters;
            // otherwise passing one filter is enough.
            return value == null || !filters.Any() || filters.Any(filter => filter.IsIncluded(value));
        }

        #endregion
    }
}
