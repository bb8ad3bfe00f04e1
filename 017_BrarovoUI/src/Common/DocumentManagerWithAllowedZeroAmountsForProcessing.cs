/*
 * Supplies the base document manager with a DefaultProcessabilityChecker over
 * AbstractDocumentListRecord, which decides which listed documents may be processed. The
 * constructors only pass the document type and the optional date range on to the base class.
 */
using Brarovo.Data;
using Brarovo.UI.DocumentManager.GroupProcessing;
// ReSharper disable once ConvertToUsingDeclaration
using RecordType =
Brarovo.Data.AbstractDocumentListRecord;

namespace Brarovo.UI.Common {
    /// <summary>
    /// Менеджер документов, предоставляющий возможность массового проведения документов за нулевую сумму
    /// </summary>
    public class DocumentManagerWithAllowedZeroAmountsForProcessing : AbstractDocumentManager {
        #region Конструкторы
        public DocumentManagerWithAllowedZeroAmountsForProcessing() {
        }

        public DocumentManagerWithAllowedZeroAmountsForProcessing(DocumentType type) : base(type) {
        }

        protected DocumentManagerWithAllowedZeroAmountsForProcessing(DocumentType type, System.DateTime dateFrom, System.DateTime dateTo) : base(type, dateFrom, dateTo) {
        }
        #endregion

        /// <summary>
        /// A new checker is created on every call; none is kept in a field.
        /// </summary>
        protected override IDocumentProcessabilityChecker<RecordType> GetProcessabilityChecker() {
            return new DefaultProcessabilityChecker<RecordType>();
        }
    }
}
