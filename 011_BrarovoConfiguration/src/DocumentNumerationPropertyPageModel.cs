/*
 * A page model that adds a caption summarizing the document numeration templates set for its
 * entity.
 */
using System.Linq;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Data;

namespace Brarovo.Configuration
{
    public class DocumentNumerationPropertyPageModel : PropertyPageModel
    {
        public DocumentNumerationPropertyPageModel(PersistedEntity entity, ICorporationObjects corporationObjects) : base(
            entity, corporationObjects)
        {
        }

        public string NumerationCaption
        {
            get
            {
                // Counts the numeration records for this entity that are not deleted and whose
                // document type is not obsolete. The cast throws if CorporationObjects is not an
                // ICorporationControlModel.
                var templatesCount = ((ICorporationControlModel)CorporationObjects).DocumentNumerationRepository.GetAll()
                    .Where(numerator => !numerator.DocumentType.Obsolete)
                    .Count(documentNumerationRecord =>
                        documentNumerationRecord.CorporatedEntity.Equals(Entity) && !documentNumerationRecord.IsDeleted);
                // A count of 0 gives the "not specified" text, and a count of 3 gives the
                // templates-specified text formatted with 3.
                return templatesCount == 0 ? Resources.DocumentNumerationPropertyPageNotSpecified : string.Format(Resources.DocumentNumerationPropertyPageTemplatesSpecified,templatesCount);
            }
        }
    }
}
