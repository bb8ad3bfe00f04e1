using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Department")]
    public class Department : DepartmentEntity
    {
        private string version;

        private Dictionary<Role, DateInterval> timeCorrectionMap;

        private object section;

        private bool registered;

        private bool isCallCenter;

        // Конструктор без аргументов: для ORM и для пустого подразделения.
        public Department()
        {
        }

        public Department(Guid id)
            : base(id)
        {
        }

        public Department(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, object arg15, object arg16, object arg17, object arg18, object arg19, object arg20)
        {
        }

        public bool ContainsKey(object arg0)
        {
            return default(bool);
        }

        public bool IsCallCenter
        {
            get { return isCallCenter; }
            set { isCallCenter = value; }
        }

        public bool Registered
        {
            get { return registered; }
            set { registered = value; }
        }

        public void Remove(object arg0)
        {
        }

        public object Section
        {
            get { return section; }
            set { section = value; }
        }

        public Dictionary<Role, DateInterval> TimeCorrectionMap
        {
            get { return timeCorrectionMap; }
            set { timeCorrectionMap = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
