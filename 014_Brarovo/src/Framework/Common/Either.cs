using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Holds exactly one of two values: a left one or a right one.
    /// </summary>
    public sealed class Either<TLeft, TRight>
    {
        private readonly TLeft left;
        private readonly TRight right;
        private readonly bool isLeft;

        private Either(TLeft left, TRight right, bool isLeft)
        {
            this.left = left;
            this.right = right;
            this.isLeft = isLeft;
        }

        public static Either<TLeft, TRight> CreateLeft(TLeft value)
        {
            return new Either<TLeft, TRight>(value, default(TRight), true);
        }

        public static Either<TLeft, TRight> CreateRight(TRight value)
        {
            return new Either<TLeft, TRight>(default(TLeft), value, false);
        }

        public bool IsLeft
        {
            get { return isLeft; }
        }

        public bool IsRight
        {
            get { return !isLeft; }
        }

        /// <summary>Applies the function that fits the value held and returns its result.</summary>
        public TResult Case<TResult>(Func<TLeft, TResult> onLeft, Func<TRight, TResult> onRight)
        {
            if (onLeft == null) throw new ArgumentNullException(nameof(onLeft));
            if (onRight == null) throw new ArgumentNullException(nameof(onRight));
            return isLeft ? onLeft(left) : onRight(right);
        }
    }
}
