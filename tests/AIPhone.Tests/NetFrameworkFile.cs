using System.IO;
using System.Threading.Tasks;

namespace AI_Phone
{
    /// <summary>
    /// File.WriteAllBytesAsync, which the program uses, is not in .NET Framework 4.8.
    /// </summary>
    internal static class NetFrameworkFile
    {
        extension(File)
        {
            public static Task WriteAllBytesAsync(string path, byte[] bytes)
            {
                File.WriteAllBytes(path, bytes);
                return Task.CompletedTask;
            }
        }
    }
}
