using System;

namespace Ozeki.Example
{
    class Program
    {
        static void Main(string[] args)
        {
            OzLoader loader = new Loader_HW();
            loader.CreateTypes(null);
            loader.CreateFeatures(null);
            loader.CreateApps(null);

            foreach (OzFeature feature in OzFeatureManager.Instance.Features)
            {
                var name = (OzA_NiceTypeNameAttribute)Attribute.GetCustomAttribute(feature.GetType(), typeof(OzA_NiceTypeNameAttribute));
                Console.WriteLine(feature.GetType().FullName + " (" + (name != null ? name.Name : "") + ")");
            }
        }
    }
}
