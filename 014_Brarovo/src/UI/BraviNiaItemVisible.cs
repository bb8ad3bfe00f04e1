using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Shows the exchange entries with the BraviNia store-house program only where its database
    /// engine (BDE) is installed.
    /// </summary>
    public sealed class BraviNiaItemVisible : IMenuItemVisibleCondition
    {
        private readonly bool isBdeInstalled;

        public BraviNiaItemVisible(bool isBdeInstalled)
        {
            this.isBdeInstalled = isBdeInstalled;
        }

        public bool IsVisible()
        {
            return isBdeInstalled;
        }
    }
}
