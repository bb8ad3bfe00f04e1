/*
 * Shared access to the corporation's property page models and its cooking place types.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Configuration {
    public interface ICorporationObjects {
        IEnumerable<IPropertyPageModel> Items { get; }
        CookingPlaceTypes CookingPlaceTypes { get; }
    }
}
