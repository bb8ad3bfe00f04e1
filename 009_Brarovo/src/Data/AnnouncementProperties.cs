using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Where an announcement goes: the chain's departments it is meant for; none means everyone.
    /// </summary>
    [DataClass("AnnouncementProperties")]
    public class AnnouncementProperties
    {
        private HashSet<DepartmentEntity> departments;

        public HashSet<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }
    }
}
