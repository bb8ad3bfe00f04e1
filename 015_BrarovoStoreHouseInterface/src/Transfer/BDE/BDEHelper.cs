using System.IO;
using Bde.Engine;

namespace Brarovo.Transfer.BDE
{
    public static class BDEHelper
    {
        /// <summary>
        /// The folder of the engine's files, which the environment is started with.
        /// </summary>
        public static string GetBDEPath()
        {
            return Path.GetDirectoryName(typeof(BdeEngine).Assembly.Location);
        }

        public static bool IsBdeInstalled
        {
            get { return Directory.Exists(GetBDEPath()); }
        }
    }
}
