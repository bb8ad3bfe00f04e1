/*
 * Base for document editors whose departments come from stores. GetDepartments is sealed and
 * always derives departments from GetStores, which subclasses override. The defaults give no
 * stores, no template data provider and the default template model type.
 */
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;

namespace Brarovo.UI.DocumentManager
{
    /// <summary>
    /// Базовый класс для редакторов документов, упорядоченных по складам.
    /// </summary>
    public class StoreDocumentEditor : BaseDocumentEditor
    {
        protected StoreDocumentEditor()
        { }
        protected StoreDocumentEditor(DocumentType documentType) : base(documentType)
        { }

        #region Assigned departments
        protected override sealed List<DepartmentEntity> GetDepartments()
        {
            // With the default empty store list, departments are derived from an empty list.
            return GetStores().AssignedDepartments();
        }
        protected virtual IList<Store> GetStores()
        {
            return new List<Store>();
        }
        
        #endregion

        /// <summary>
        /// Subclasses override this to supply template data. The base returns null.
        /// </summary>
        protected virtual ITemplateDataProvider GetTemplateDataProvider()
        {
            return null;
        }

        protected virtual TemplateModelType GetTemplateModelType()
        {
            return TemplateModelType.Default;
        }
    }
}
