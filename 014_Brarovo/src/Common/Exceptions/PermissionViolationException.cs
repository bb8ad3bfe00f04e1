using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Common.Exceptions
{
    /// <summary>
    /// Thrown where the user lacks a permission the action needs; the exception handler shows
    /// which one.
    /// </summary>
    public class PermissionViolationException : BrarovoException
    {
        public PermissionViolationException(Permission permissionViolated)
            : base(permissionViolated == null ? string.Empty : permissionViolated.ToString())
        {
            PermissionViolated = permissionViolated;
        }

        public Permission PermissionViolated { get; private set; }
    }
}
