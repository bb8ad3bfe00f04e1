namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Small arithmetic helpers.
    /// </summary>
    public static class MathUtil
    {
        /// <summary>
        /// The value moved into [min, max].
        /// </summary>
        public static decimal Clamp(decimal value, decimal min, decimal max)
        {
            return value < min ? min : (value > max ? max : value);
        }
    }
}
