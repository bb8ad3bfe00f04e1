namespace SolneDor.Base
{
    using System;
    using System.Reflection;

    /// <summary>
    /// The product this process runs as, and its version.
    /// </summary>
    public static class ProductInfo
    {
        public static Product CurrentProduct { get; private set; }

        public static void SetCurrentProduct(Product product)
        {
            CurrentProduct = product;
        }

        /// <summary>
        /// The parts of the assembly version: major, minor, build, revision.
        /// </summary>
        public static string[] GetCurrentProductVersion()
        {
            Version version = (Assembly.GetEntryAssembly() ?? typeof(ProductInfo).Assembly).GetName().Version;
            return version.ToString().Split('.');
        }
    }
}
