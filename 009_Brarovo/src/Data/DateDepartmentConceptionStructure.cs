// Stand-in: a report/budget column key (date, department, conception) with a numeric id, built from its callers.
using System;
using System.Collections.Generic;

namespace Brarovo.Data
{
    public class DateDepartmentConceptionStructure
    {
        // Ids handed out per distinct (date, department, conception), so equal structures share one id.
        private static readonly Dictionary<Tuple<DateTime?, DepartmentEntity, Conception>, long> Ids =
            new Dictionary<Tuple<DateTime?, DepartmentEntity, Conception>, long>();

        private long id;

        public DateDepartmentConceptionStructure(DateTime? date, DepartmentEntity department, Conception conception)
        {
            Date = date;
            Department = department;
            Conception = conception;
            ClearId();
        }

        /// <summary>
        /// Drops the id the structure had and takes the one of its present parts (after Date was changed).
        /// </summary>
        public void ClearId()
        {
            var key = Tuple.Create(Date, Department, Conception);
            lock (Ids)
            {
                if (!Ids.TryGetValue(key, out id))
                {
                    id = Ids.Count + 1;
                    Ids.Add(key, id);
                }
            }
        }

        /// <summary>The same for every structure with equal date, department and conception.</summary>
        public long Id
        {
            get { return id; }
        }

        public DateTime? Date { get; set; }

        public DepartmentEntity Department { get; private set; }

        /// <summary>Null means no conception.</summary>
        public Conception Conception { get; private set; }

        /// <summary>Used as a dictionary and grouping key, so two structures with the same parts are equal.</summary>
        public override bool Equals(object obj)
        {
            var other = obj as DateDepartmentConceptionStructure;
            return other != null && id == other.id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
    }
}
