using System;
using System.Collections.Generic;
using System.Linq;

using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// The names under which agents (the computers that run the front programs) are shown.
    /// The names are read from the entity cache once and kept until Update is called.
    /// </summary>
    public static class AgentNameHelper
    {
        private static readonly object syncRoot = new object();
        private static Dictionary<Guid, string> names;

        /// <summary>
        /// Reads the agents' names from the entity cache again.
        /// </summary>
        public static void Update()
        {
            var fresh = EntityManager.INSTANCE.GetAll<Agent>()
                .GroupBy(agent => agent.Id)
                .ToDictionary(group => group.Key, group => group.First().NameLocal);
            lock (syncRoot)
            {
                names = fresh;
            }
        }

        /// <summary>
        /// The agent's shown name: its local name, or its id when the cache holds no such agent.
        /// </summary>
        public static string GetUiName(Guid agentId)
        {
            Dictionary<Guid, string> current;
            lock (syncRoot)
            {
                current = names;
            }

            if (current == null || !current.ContainsKey(agentId))
            {
                Update();
                lock (syncRoot)
                {
                    current = names;
                }
            }

            string name;
            return current.TryGetValue(agentId, out name) && !string.IsNullOrEmpty(name) ? name : agentId.ToString();
        }
    }
}
