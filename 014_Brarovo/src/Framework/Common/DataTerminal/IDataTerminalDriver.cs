namespace Brarovo.Framework.Common.DataTerminal
{
    /// <summary>
    /// A data collection terminal: documents go to it and come back as files in exchange
    /// folders, moved by the terminal vendor's exchange program.
    /// </summary>
    public interface IDataTerminalDriver
    {
        string Name { get; }

        /// <summary>
        /// Folder where the files that come from the terminal appear.
        /// </summary>
        string InputPath { get; set; }

        /// <summary>
        /// Folder where the files for the terminal are put.
        /// </summary>
        string OutputPath { get; set; }

        /// <summary>
        /// The vendor's exchange program; empty when the files are moved otherwise.
        /// </summary>
        string ExePath { get; set; }

        bool IsActive { get; set; }

        /// <summary>
        /// Takes the settings of the given driver.
        /// </summary>
        void Update(DataTerminalDriverBase settings);

        /// <summary>
        /// Sends the files of the output folder to the terminal.
        /// </summary>
        void UploadToDevice();

        /// <summary>
        /// Fetches the terminal's files into the input folder.
        /// </summary>
        void DownloadFromDevice();

        /// <summary>
        /// Stops an exchange that is running.
        /// </summary>
        void Stop();
    }
}
