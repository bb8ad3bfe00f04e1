namespace SolneDor.Base
{
    using System.IO;

    public static class FileUtils
    {
        public static string CombinePath(string folder, string name)
        {
            return Path.Combine(folder, name);
        }
    }
}
