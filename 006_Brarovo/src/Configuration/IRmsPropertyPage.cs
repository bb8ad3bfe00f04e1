/*
 * Extends IPropertyPage with steps to move UI into the model, validate and save.
 */
using Brarovo.Framework;

namespace Brarovo.Configuration {
    public interface IRmsPropertyPage : IPropertyPage {
        void UpdateModelByUi();

        bool ValidateDataRms();

        bool SaveChanges();
    }
}
