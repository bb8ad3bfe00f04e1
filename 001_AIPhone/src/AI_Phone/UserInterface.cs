/*
 * Static bridge from non-UI code to the MainWindow registered by Init, plus logging and a few
 * settings lookups. The forwarding calls check mainWindow for null, and IsCallActive also checks
 * its program. Before Init these calls do nothing or return a default. Methods that read Tools
 * fields trigger Tools' static initialisation.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Reflection.Metadata;

namespace AI_Phone
{
    /// <summary>
    /// Handle user interface stuff and settings
    /// </summary>
    public static class UserInterface
    {
        public static MainWindow mainWindow;

        public static bool isUpdating = false;

        /// <summary>
        /// Initialize user interface
        /// </summary>
        public static void Init(MainWindow window)
        {
            mainWindow = window;
        }

        public static void Log(string text)
        {
            try
            {
                // Time prefix such as 14-03-07-125 (hours-minutes-seconds-milliseconds), used both
                // in the window and in the file.
                string log = DateTime.Now.ToString("HH-mm-ss-fff");

                if (mainWindow != null)
                {
                    mainWindow.Log(log, text);
                }

                Console.WriteLine(text);
                Debug.WriteLine(text);

                // One file per day, named with the current day-month-year.
                string date = DateTime.Now.ToString("dd-MM-yyyy");
                string logFilename = "log-" + date + ".txt";
                string path = Tools.applicationDataPath;

                // Open inside app data path
                string logPath = Path.Combine(path, logFilename);

                // Open in my documents
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Tools.CompanyName);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = Path.Combine(path, Tools.AppName);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // If path exists write log file to my documents
                if (Directory.Exists(path))
                {
                    // The My Documents folder normally exists after the lines above, so the app
                    // data path serves only as a fallback.
                    logPath = Path.Combine(path, logFilename);
                }

                // Appends one line per call; exceptions here and above are caught and written only
                // to Debug output.
                File.AppendAllLines(logPath, new[] { log + ": " + text });
            }
            catch(Exception exc)
            {
                Debug.WriteLine(exc.Message);
            }
        }

        public static void LogState(string text, bool isReceivingData)
        {
            try
            {
                if (mainWindow != null)
                {
                    mainWindow.LogState(text, isReceivingData);
                }
            }
            catch (Exception exc)
            {
                Debug.WriteLine(exc.Message);
            }
        }

        public static void UpdateStatistics(string id, int count)
        {
            if (mainWindow != null)
            {
                mainWindow.UpdateStatistics(id, count);
            }
        }

        public static void UpdateStatistics(string id)
        {
            if (mainWindow != null)
            {
                // Reads the stored count from the encrypted prefs file on each call.
                mainWindow.UpdateStatistics(id, Tools.GetPrefsNumber(id, 0));
            }
        }

        public static bool UseLocalConfig()
        {
            // Outside debug builds, configuration always comes from the URL. In debug builds the
            // "ConfigSource" preference decides, defaulting to "URL", and only the exact value
            // "LOCAL" selects the local file.
            if (!Tools.debugBuild)
                return false;

            return Tools.GetPrefs("ConfigSource", "URL") == "LOCAL";
        }

        public static void SaveConfigSource(string source)
        {
            Tools.SavePrefs("ConfigSource", source);
        }

        public static void SaveSettingsAndRestart()
        {
            if (mainWindow != null)
            {
                mainWindow.SaveSettingsAndRestart();
            }
        }

        public static bool IsCallActive()
        {
            if(mainWindow != null && mainWindow.program != null)
            {
                return mainWindow.program.IsCallActive();
            }

            // Without a window or program, no call is reported as active.
            return false;
        }
    }
}
