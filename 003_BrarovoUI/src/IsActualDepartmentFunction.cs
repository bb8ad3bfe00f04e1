/*
 * Provides the DevExpress criteria function IsActualDepartment, which checks an entity's
 * department set against a static list of actual departments shared by every evaluation.
 * SetActualDepartmentsList supplies that list, and Register adds the single instance to
 * CriteriaOperator; Unregister removes it.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using Brarovo.Data;

namespace Brarovo.UI
{
    class IsActualDepartmentFunction : ICustomFunctionOperator
    {
        private static readonly IsActualDepartmentFunction instance = new IsActualDepartmentFunction();
        private static ICollection<DepartmentEntity> actualDepartmentList;

        public static void SetActualDepartmentsList(ICollection<DepartmentEntity> list)
        {
            actualDepartmentList = list;
        }

        #region ICustomFunctionOperator members

        public string Name { get { return "IsActualDepartment"; } }

        public Type ResultType(params Type[] operands)
        {
            return typeof(bool);
        }

        public object Evaluate(params object[] operands)
        {
            // If no list has been set yet, or no operand is given, the result is false.
            if (actualDepartmentList == null || operands.Length == 0)
                return false;

            var listFromEntityToCheck = operands[0] == null ? null : (operands[0] as HashSet<DepartmentEntity>);

            // A null operand, or one that is not a HashSet (the cast yields null), passes whenever
            // the actual list has any entry.
            if (listFromEntityToCheck == null && actualDepartmentList.Count > 0)
                return true;

            if (listFromEntityToCheck != null && listFromEntityToCheck.Overlaps(actualDepartmentList))
                return true;

            // An empty set matches only when the actual list is also empty.
            if (listFromEntityToCheck != null && listFromEntityToCheck.Count == 0 && actualDepartmentList.Count == 0)
                return true;

            return false;
        }

        #endregion

        public static void Register()
        {
            CriteriaOperator.RegisterCustomFunction(instance);
        }

        public static bool Unregister()
        {
            return CriteriaOperator.UnregisterCustomFunction(instance);
        }
    }
}
