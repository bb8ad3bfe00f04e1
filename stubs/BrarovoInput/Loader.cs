// Stand-in for the Brarovo.Input raw keyboard / POS input library: the processors the back office loads.
using System.Collections.Generic;

namespace Brarovo.Input.Processors
{
    public static class Loader
    {
        /// <summary>
        /// The input processors of the back office; the stand-in has none.
        /// </summary>
        public static IList<IInputProcessor> GetBackOfficeProcessors()
        {
            return new List<IInputProcessor>();
        }
    }
}
