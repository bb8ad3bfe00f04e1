using System;
using System.IO;
using AI_Phone;

namespace AIPhone.Tests
{
    /// <summary>Points the program's data and install folders at fresh temporary folders, before Tools is first used.</summary>
    internal static class TestData
    {
        private static readonly object gate = new object();
        private static bool done;

        public static void Init()
        {
            lock (gate)
            {
                if (done) return;
                string root = Path.Combine(Path.GetTempPath(), "aiphone-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(root);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(root, "data"));
                Environment.SetEnvironmentVariable("HOME", root);
                Directory.CreateDirectory(Path.Combine(root, "data"));
                Tools.applicationInstallPath = Path.Combine(root, "install");
                Directory.CreateDirectory(Tools.applicationInstallPath);
                UserInterface.Init(new MainWindow());
                done = true;
            }
        }
    }
}
