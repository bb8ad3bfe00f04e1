using System.IO;
using Brarovo.Deployment;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Shows the DJ entry only where the installer left the DJ program on this machine; the menu
    /// starts the program from <see cref="ExecutablePath"/>.
    /// </summary>
    public sealed class BraratroDJVisibleCondition : IMenuItemVisibleCondition
    {
        /// <summary>
        /// The installed DJ program's file, or null when it is not installed.
        /// </summary>
        public static string ExecutablePath
        {
            get
            {
                var component = InstallerHelper.GetRmsComponent(RmsComponentId.BraratroDJ) as IExecutableProductComponent;
                return component == null ? null : component.ExecutableFilePath;
            }
        }

        public bool IsVisible()
        {
            var path = ExecutablePath;
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }
    }
}
