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
            id = IdOf(date, department, conception);
        }

        private static long IdOf(DateTime? date, DepartmentEntity department, Conception conception)
        {
            var key = Tuple.Create(date, department, conception);
            lock (Ids)
            {
                long id;
                if (!Ids.TryGetValue(key, out id))
                {
                    id = Ids.Count + 1;
                    Ids.Add(key, id);
                }
                return id;
            }
        }

        /// <summary>Drops the id kept for the old parts: the structure gets the id of its current date, department and conception.</summary>
        public void ClearId()
        {
            id = IdOf(Date, Department, Conception);
        }

        /// <summary>The same for every structure with equal date, department and conception.</summary>
        public long Id
        {
            get { return id; }
        }

        /// <summary>Changing the date keeps the id until <see cref="ClearId"/>.</summary>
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
