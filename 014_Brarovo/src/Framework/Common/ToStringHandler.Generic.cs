namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Typed form of <see cref="ToStringHandler"/>.
    /// </summary>
    public delegate string ToStringHandler<in T>(T data);
}
