using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.UI.MedicalBook
{
    /// <summary>
    /// The medical books of the employees still employed, those that expire first on top.
    /// </summary>
    public class MedicalBooksReportControl : EntityListControl<Data.MedicalBook>
    {
        public MedicalBooksReportControl()
            : base(LoadBooks, null, "Employee", "AnalysisType", "ValidTo")
        {
        }

        public static IEnumerable<Data.MedicalBook> LoadBooks()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.MedicalBook>(book => book.Employee != null && !book.Employee.Deleted)
                .OrderBy(book => book.ValidTo);
        }

        /// <summary>
        /// Whether a medical book needs attention: one of an employee that is no longer valid today.
        /// </summary>
        public static bool IsNeedAttentionNewsAny()
        {
            return LoadBooks().Any(book => book.ValidTo < DateTime.Today);
        }
    }
}
