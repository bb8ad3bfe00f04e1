namespace Brarovo.Deployment
{
    /// <summary>
    /// An installed program of the product, as the installer registered it.
    /// </summary>
    public interface IProductComponent
    {
        /// <summary>
        /// The installer's key of the program under HKEY_LOCAL_MACHINE.
        /// </summary>
        string RegistryKey { get; }
    }
}
