// Stand-in for the Stimulsoft report library (not served by NuGet): the variables of the report dictionary.
using System.Collections;
using System.Collections.Generic;

namespace Stimulsoft.Report
{
    public class StiVariablesCollection : IEnumerable<StiVariable>
    {
        private readonly List<StiVariable> items = new List<StiVariable>();

        public int Count => items.Count;

        /// <summary>
        /// The variable with this name. The stand-in has no template parser for variables, so a
        /// name asked for is taken as declared by the template: it is added, empty, on first use.
        /// </summary>
        public StiVariable this[string name]
        {
            get
            {
                var variable = items.Find(item => item.Name == name);
                if (variable == null)
                {
                    variable = new StiVariable(name);
                    items.Add(variable);
                }
                return variable;
            }
        }

        public IEnumerator<StiVariable> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
