// Stand-in for the Stimulsoft report library (not served by NuGet): the components of a container, found by name.
using System.Collections;
using System.Collections.Generic;

namespace Stimulsoft.Report.Components
{
    public class StiComponentsCollection : IEnumerable<StiComponent>
    {
        private readonly List<StiComponent> items = new List<StiComponent>();

        public int Count => items.Count;

        public StiComponent this[int index] => items[index];

        /// <summary>The component with this name, or null when the container has none.</summary>
        public StiComponent this[string name] => items.Find(component => component.Name == name);

        public void Add(StiComponent component)
        {
            items.Add(component);
        }

        public IEnumerator<StiComponent> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
