namespace SolneDor.Base
{
    /// <summary>
    /// Creates one object of the given type.
    /// </summary>
    public interface IFactory<out T>
    {
        T Create();
    }
}
