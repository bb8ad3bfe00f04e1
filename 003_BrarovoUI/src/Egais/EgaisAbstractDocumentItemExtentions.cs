/*
 * Finds the importer organization of an EGAIS document item: the item's transaction B-register key
 * supplies an A-register id, which is matched against the forms A that
 * EgaisDocumentHelper.GetEgaisFormsA returns.
 */
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Egais
{
    public static class EgaisAbstractDocumentItemExtentions
    {
        public static EgaisOrganizationInfo GetImporterSafe(this EgaisAbstractDocumentItem item)
        {
            var itemWithABRegId = item as IEgaisRecordWithTransactionBRegId;
            // Items without B-register data, or with a blank A-register id, yield null instead of
            // throwing.
            if (itemWithABRegId == null || itemWithABRegId.TransactionBRegId == null)
            {
                return null;
            }

            var aRegId = itemWithABRegId.TransactionBRegId.Key.ARegId;

            if (aRegId.IsNullOrWhiteSpace())
            {
                return null;
            }

            return EgaisDocumentHelper.GetEgaisFormsA().Where(formA => formA.ARegId == aRegId)
                .Select(formA => formA.OriginalClient).FirstOrDefault();
        }
    }
}
