/*
 * Builds a new chain edition on every call: ChainTSEdition for the TS request,
 * ChainPetroleumEdition for the petroleum one.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Editions
{
    public class ChainEditionFactory : IEditionFactory
    {
        public IEdition CreateTSEdition()
        {
            return new ChainTSEdition();
        }

        public IEdition CreatePetroleumEdition()
        {
            return new ChainPetroleumEdition();
        }
    }
}
