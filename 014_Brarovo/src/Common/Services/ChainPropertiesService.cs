using Brarovo.UI.Common;

namespace Brarovo.Common.Services
{
    /// <summary>
    /// How the chain keeps its books, as the documents see it.
    /// </summary>
    public class ChainPropertiesService
    {
        /// <summary>
        /// True when the books are kept by the chain for several departments at once (the client
        /// works with more than one department), so one document may move goods between stores of
        /// different departments.
        /// </summary>
        public bool IsAccountingOnlyInChain()
        {
            return !MultiDepartments.Instance.IsRmsOrSingleDepartmentMode;
        }
    }
}
