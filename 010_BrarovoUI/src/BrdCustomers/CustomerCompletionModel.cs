using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// The customers of the delivery customer base as a completion list: shown by name, filtered
    /// by the hard and soft filters set.
    /// </summary>
    public class CustomerCompletionModel : ICompletionDataModel
    {
        private readonly List<Customer> customers = new List<Customer>();
        private readonly List<CompletionDataFilter> hardFilters = new List<CompletionDataFilter>();
        private readonly List<CompletionDataFilter> softFilters = new List<CompletionDataFilter>();
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();

        public CustomerCompletionModel()
        {
            StringHandler = data => data is Customer ? ((Customer)data).Name : string.Empty;
        }

        /// <summary>Reads the customers from the server and shows them.</summary>
        public void Init()
        {
            BrdCommonEntitiesManager.Instance.UpdateCustomers();
            customers.Clear();
            customers.AddRange(BrdCommonEntitiesManager.Instance.GetAllCustomers().OrderBy(c => c.Name, StringComparer.CurrentCultureIgnoreCase));
            if (OnDataChanged != null)
                OnDataChanged();
        }

        public IList Data
        {
            get { return customers.Where(c => hardFilters.All(f => f.IsIncluded(c)) && softFilters.All(f => f.IsIncluded(c))).ToList(); }
        }

        public ToStringHandler StringHandler { get; set; }

        public List<CompletionDataFilter> HardFilters
        {
            get { return hardFilters; }
        }

        public List<CompletionDataFilter> SoftFilters
        {
            get { return softFilters; }
        }

        public List<CompletionColumn> Columns
        {
            get { return columns; }
        }

        public IEntityEditFactoryNoGen EditorFactory { get; set; }

        public void AddSoftFilter(CompletionDataFilter.FilterFunction filter)
        {
            softFilters.Add(new CompletionDataFilter(null, filter));
        }

        public void AddHardFilter(CompletionDataFilter.FilterFunction filter)
        {
            hardFilters.Add(new CompletionDataFilter(null, filter));
        }

        public bool Contains(object value)
        {
            var customer = value as Customer;
            return customer != null && customers.Any(c => c.Id == customer.Id);
        }

        public event ModelDataChanged OnDataChanged;

        public void Dispose()
        {
            customers.Clear();
        }
    }
}
