using System.Runtime.InteropServices;

namespace Brarovo.UI
{
    /// <summary>
    /// Windows functions the error report reads the machine's memory with.
    /// </summary>
    internal static class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal class MemoryStatusEx
        {
            public uint Length = (uint)Marshal.SizeOf(typeof(MemoryStatusEx));
            public uint MemoryLoad;
            public ulong TotalPhysical;
            public ulong AvailablePhysical;
            public ulong TotalPageFile;
            public ulong AvailablePageFile;
            public ulong TotalVirtual;
            public ulong AvailableVirtual;
            public ulong AvailableExtendedVirtual;
        }

        [DllImport("kernel32.dll", EntryPoint = "GlobalMemoryStatusEx", CharSet = CharSet.Auto, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GlobalMemoryStatusExNative([In, Out] MemoryStatusEx buffer);

        /// <summary>Fills the memory status; where the Windows library is absent it stays zero.</summary>
        internal static bool GlobalMemoryStatusEx(MemoryStatusEx buffer)
        {
            try
            {
                return GlobalMemoryStatusExNative(buffer);
            }
            catch (System.DllNotFoundException)
            {
                return false;
            }
            catch (System.EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
