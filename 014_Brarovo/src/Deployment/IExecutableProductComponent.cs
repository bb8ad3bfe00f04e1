namespace Brarovo.Deployment
{
    /// <summary>
    /// An installed program that can be started.
    /// </summary>
    public interface IExecutableProductComponent : IProductComponent
    {
        string ExecutableFilePath { get; }
    }
}
