using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.UI.Common.Repository;

namespace Brarovo.UI.BRDCustomers.Cities
{
    /// <summary>
    /// The delivery cities, kept from the entity cache (which the server keeps current); cities are
    /// edited in their own tab, not saved through this repository.
    /// </summary>
    public sealed class CitiesRepository : PersistedEntityRepository<City>
    {
        private static readonly CitiesRepository instance = new CitiesRepository();

        private CitiesRepository()
        {
        }

        public static CitiesRepository Instance
        {
            get { return instance; }
        }

        public IEnumerable<City> NotDeletedCities
        {
            get { return Data.Values.Where(city => !city.Deleted).ToList(); }
        }

        /// <summary>The cache is filled by its listener, so there is nothing to fetch.</summary>
        public override bool Update(bool fullUpdate)
        {
            return true;
        }

        public bool Update()
        {
            return Update(false);
        }

        /// <summary>The known cities among the ids (null for null).</summary>
        public IEnumerable<City> Load(IEnumerable<Guid> cityIds)
        {
            if (cityIds == null)
                return null;
            return cityIds.Select(Load).Where(city => city != null).ToList();
        }

        public override SaveDataResult Save(City entity, IBackgroundTaskContext context)
        {
            throw new NotSupportedException();
        }
    }
}
