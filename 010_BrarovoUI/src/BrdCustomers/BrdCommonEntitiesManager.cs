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

        /// <summary>Forgets the customers read so far, so the next lookups ask the server again.</summary>
        public void UpdateCustomers()
        {
            lock (customers)
                customers.Clear();
        }

        /// <summary>The customer with this id (asked from the server once), or null when it is unknown.</summary>
        public Customer TryGetCustomerById(Guid customerId)
        {
            lock (customers)
            {
                Customer customer;
                if (!customers.TryGetValue(customerId, out customer))
                {
                    var found = ServiceClientFactory.CustomerService.GetCustomers(new List<Guid> { customerId }).CallSync();
                    customer = found == null ? null : found.FirstOrDefault(c => c.Id == customerId);
                    customers[customerId] = customer;
                }
                return customer;
            }
        }
    }
}
