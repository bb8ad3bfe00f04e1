using System.Diagnostics;

namespace Brarovo.Framework.Common.DataTerminal
{
    /// <summary>
    /// A terminal's settings and the exchange through its vendor's program: each exchange runs
    /// the program (when one is set) and waits for it to end.
    /// </summary>
    public class DataTerminalDriverBase : IDataTerminalDriver
    {
        private Process exchange;

        /// <summary>
        /// For XML deserialization.
        /// </summary>
        public DataTerminalDriverBase()
        {
        }

        public DataTerminalDriverBase(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public string InputPath { get; set; }

        public string OutputPath { get; set; }

        public string ExePath { get; set; }

        public bool IsActive { get; set; }

        public void Update(DataTerminalDriverBase settings)
        {
            InputPath = settings.InputPath;
            OutputPath = settings.OutputPath;
            ExePath = settings.ExePath;
            IsActive = settings.IsActive;
        }

        public virtual void UploadToDevice()
        {
            RunExchange();
        }

        public virtual void DownloadFromDevice()
        {
            RunExchange();
        }

        public void Stop()
        {
            var running = exchange;
            if (running != null && !running.HasExited)
            {
                running.Kill();
            }
        }

        private void RunExchange()
        {
            if (string.IsNullOrEmpty(ExePath))
            {
                return;
            }

            using (exchange = Process.Start(ExePath))
            {
                exchange.WaitForExit();
            }

            exchange = null;
        }
    }
}
