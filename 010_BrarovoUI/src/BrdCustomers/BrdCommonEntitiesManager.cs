using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// The delivery customer-base entities shared by the screens: the streets come from the entity cache,
    /// which the server keeps current, so updating only re-reads the cache.
    /// </summary>
    public sealed class BrdCommonEntitiesManager
    {
        private static readonly BrdCommonEntitiesManager instance = new BrdCommonEntitiesManager();

        private Dictionary<Guid, Street> streets = new Dictionary<Guid, Street>();

        private BrdCommonEntitiesManager()
        {
        }

        public static BrdCommonEntitiesManager Instance
        {
            get { return instance; }
        }

        /// <summary>Re-reads the streets from the entity cache; true when it was read.</summary>
        public bool UpdateStreets()
        {
            streets = EntityManager.INSTANCE.GetAll<Street>().ToDictionary(s => s.Id);
            return true;
        }

        /// <summary>Every known street, deleted ones included.</summary>
        public IEnumerable<Street> GetAllStreets()
        {
            return streets.Values.ToList();
        }

        /// <summary>The street with this id, or null when it is unknown.</summary>
        public Street GetStreetById(Guid streetId)
        {
            Street street;
            if (!streets.TryGetValue(streetId, out street))
            {
                street = EntityManager.INSTANCE.Get<Street>(streetId);
                if (street != null)
                    streets[streetId] = street;
            }
            return street;
        }
    
        private readonly Dictionary<Guid, Customer> customers = new Dictionary<Guid, Customer>();

        /// <summary>Reads the customers from the server again; true when they were read.</summary>
        public bool UpdateCustomers()
        {
            var list = ServiceClientFactory.CustomerService.GetCustomers(new List<Guid>()).CallSync();
            if (list == null)
                return false;
            customers.Clear();
            foreach (var customer in list.Where(c => c != null))
                customers[customer.Id] = customer;
            return true;
        }

        /// <summary>Every customer read so far.</summary>
        public IEnumerable<Customer> GetAllCustomers()
        {
            return customers.Values.ToList();
        }

        /// <summary>The customer with this id, asked of the server when not read yet; null when unknown.</summary>
        public Customer TryGetCustomerById(Guid customerId)
        {
            Customer customer;
            if (!customers.TryGetValue(customerId, out customer))
            {
                var list = ServiceClientFactory.CustomerService.GetCustomers(new List<Guid> { customerId }).CallSync();
                customer = list == null ? null : list.FirstOrDefault(c => c != null && c.Id == customerId);
                if (customer != null)
                    customers[customerId] = customer;
            }
            return customer;
        }

        public Customer GetCustomerById(Guid customerId)
        {
            return TryGetCustomerById(customerId);
        }
    }
}
