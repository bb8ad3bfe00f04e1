/*
 * Model contract for a cooking place map: an untyped DataSource list, section choices for combos,
 * and SetChanged with a DataSourceChanged event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Configuration {
    public interface ICookingPlaceMapModel {
        IEnumerable<RestaurantSectionModel> GetSectionsComboData(bool useEmptyRow = true);
        IList DataSource { get; }
        void SetChanged();
        event EventHandler DataSourceChanged;
    }
}
