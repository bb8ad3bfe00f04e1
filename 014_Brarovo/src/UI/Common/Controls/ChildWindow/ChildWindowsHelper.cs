/*
 * A process-wide lazy singleton. It holds a list of child window managers that callers add to
 * directly, and it answers questions across all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI.Common.Controls.ChildWindow
{
    public sealed class ChildWindowsHelper
    {
        private static readonly Lazy<ChildWindowsHelper> lazy =
            new Lazy<ChildWindowsHelper>(() => new ChildWindowsHelper());

        private ChildWindowsHelper()
        {
            Managers = new List<IChildWindowsManager>();
        }

        public static ChildWindowsHelper Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        public List<IChildWindowsManager> Managers { get; private set; }

        public bool HasOpenedWindows
        {
            get { return Managers.Any(man => man.HasOpenedWindows); }
        }

        public T GetManager<T>()
        {
            return Managers.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// All stops at the first manager that returns false, so later managers are not asked to
        /// close. An empty list yields true.
        /// </summary>
        public bool CloseAllWithCheck()
        {
            return Managers.All(manager => manager.CloseAllWithCheck());
        }
    }
}
