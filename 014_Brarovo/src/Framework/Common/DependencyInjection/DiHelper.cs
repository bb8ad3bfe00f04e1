namespace Brarovo.Framework.Common.DependencyInjection
{
    /// <summary>
    /// Holds the client's service container. The program registers the implementations at
    /// start-up; the parts find each other's services through it (see the *CommonInstance classes).
    /// </summary>
    public static class DiHelper
    {
        private static readonly DiContainer container = new DiContainer();

        public static DiContainer Container
        {
            get { return container; }
        }
    }
}
