using System.IO;
using Brarovo.Deployment;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Shows the Front entry only where the installer left the Front program on this machine.
    /// </summary>
    public sealed class FrontNetVisibleCondition : IMenuItemVisibleCondition
    {
        public bool IsVisible()
        {
            var component = InstallerHelper.GetRmsComponent(RmsComponentId.Front) as IExecutableProductComponent;
            return component != null && !string.IsNullOrEmpty(component.ExecutableFilePath) && File.Exists(component.ExecutableFilePath);
        }
    }
}
