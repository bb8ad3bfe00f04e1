// Stand-in for the host framework's OzFeatureManager: one shared manager that keeps the features registered with it.
using System.Collections.Generic;

namespace Ozeki
{
    public class OzFeatureManager
    {
        private static readonly OzFeatureManager _instance = new OzFeatureManager();

        private readonly List<OzFeature> _features = new List<OzFeature>();

        public static OzFeatureManager Instance
        {
            get { return _instance; }
        }

        public IList<OzFeature> Features
        {
            get { return _features.AsReadOnly(); }
        }

        public void Add(OzFeature feature)
        {
            _features.Add(feature);
        }
    }
}
