using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation;

namespace AI_Phone
{
    public class User
    {
        public SimpleJSON.JSONNode config;

        private bool testEnabled = false;

        public User()
        {
        }


        /// <summary>
        /// Load configuration from file
        /// 
        /// Configuration has the following settings
        /// 
        ///	"Assistant-Description": "You are an expert"
        ///	"Assistant-Intro": "Today is ..."
        ///	"OpenAI-Language": "de-DE"
        ///	"OpenAI-Voice": "Alloy"
        ///	"OpenAI-ApiKey": "ApiKey of even ApiKey of the user"
        ///	"SIP-Benutzername": "The SIP Username [Telephone]"
        ///	"SIP-Registername": "The SIP Register Name [SIP-Server]"
        ///	"SIP-Passwort": "The SIP Password [Telephone]"
        ///	"SIP-Server": "Telephone server"
        ///	"SIP-Number": "Auto generated Incoming Telephone number for the Assistant"
        /// </summary>
        public async Task LoadConfigAsync()
        {
            try
            {
                string settingsInstallPath = Path.Combine(Tools.applicationInstallPath, "settings.json");

                // Load default user preferences
                SimpleJSON.JSONNode defaultConfig = SimpleJSON.JSONNode.Parse(File.ReadAllText(settingsInstallPath));

                // Store local user settings on local disk
                string configApplicationPath = Path.Combine(Tools.applicationDataPath, "local-config");
                if (!File.Exists(configApplicationPath))
                {
                    Tools.Encrypt(defaultConfig.ToString(), configApplicationPath);
                }

                // Try to load current default application config
                LoadConfig();

                // If config could not be loaded then use default config
                // which is bundled with the application
                if (config == null)
                {
                    config = defaultConfig;
                }

                // Check application version
                // and throw away old user settings if application has new version
                // keep root path settings like SIP stuff
                else if (defaultConfig["version"] != null && config["version"] != null)
                {
                    string version1 = defaultConfig["version"].Value;
                    string version2 = config["version"].Value;

                    // Load default config if the versions are not the same
                    if (version1 != version2)
                    {
                        UserInterface.Log("Resetting settings file, because of application update");

                        SimpleJSON.JSONNode oldConfig = config;
                        config = defaultConfig;

                        foreach (string key in new string[] { "SIP-Benutzername", "SIP-Registername", "SIP-Passwort", "SIP-Server", "SIP-Number", "OpenAI-ApiKey" })
                        {
                            if (oldConfig[key] != null)
                                config[key] = oldConfig[key].Value;
                        }

                        SaveConfig();
                    }
                }


                if (!UserInterface.UseLocalConfig())
                {
                    // Try to load user data file
                    string savePath = Path.Combine(Tools.applicationDataPath, "settings-user.json");
                    if (File.Exists(savePath))
                    {
                        config = SimpleJSON.JSONNode.Parse(File.ReadAllText(savePath));
                    }

                    // Overwrite user data with version from URL

                    string url = Tools.GetPrefs("UserSettingsURL");

                    // New user key system
                    string userKey = Tools.GetPrefs("UserKey");
                    string backendURL = Tools.debugBuild ? "https://backend-test.example/?userData=" : "https://backend.example/?userData=";
                    if(!string.IsNullOrWhiteSpace(userKey))
                    {
                        url = backendURL + userKey;
                    }

                    // There is URL to user data
                    if (!string.IsNullOrWhiteSpace(url))
                    {
                        string content = await DownloadUserData(url);

                        // Check if there is user data
                        if (!string.IsNullOrWhiteSpace(content))
                        {
                            UserInterface.Log("Decrypting user data");
                            content = Tools.Decode(content, Tools.GetPrefs("UserKey"));

                            config = SimpleJSON.JSONNode.Parse(content);

                            SaveConfig();
                            UpdateUserData();
                        }
                        else
                        {
                            UserInterface.Log("Could not load user settings from URL, check if you have set the correct URL and credentials:\n " + RemoveQuery(url));
                            UserInterface.Log("Using local settings file");
                        }
                    }
                }
                else if(testEnabled)
                {
                    UpdateUserData();
                }
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }
        }


        /// <summary>
        /// Update user data every 5 minutes
        /// </summary>
        public async Task UpdateUserData()
        {
            // Task do not finish
            while (true)
            {
                try
                {
                    // Wait for next update check
                    if (!testEnabled)
                        await Task.Delay(5 * 60 * 1000);
                    else
                        await Task.Delay(10 * 1000); // Do first update check after 10s

                    // Check if call is active
                    // To restart and update settings there should be no
                    // active call
                    bool isCallActive = UserInterface.IsCallActive();
                    while (isCallActive)
                    {
                        isCallActive = UserInterface.IsCallActive();

                        await Task.Delay(3 * 1000);
                    }

                    string url = "";
                    string content = "";
                    SimpleJSON.JSONNode newConfig = null;

                    // Update user data from local application data file
                    if(testEnabled)
                    {
                        UserInterface.Log("Checking user data updated ...");

                        string sourcePath = @"C:\Users\Sample User\AppData\Local\Northwind Telephony\AI-Phone\local-config.json";

                        content = File.ReadAllText(sourcePath);
                        newConfig = SimpleJSON.JSONNode.Parse(content);

                        bool hasChangedConfig = ConfigChanged(newConfig);
                        if (hasChangedConfig)
                        {
                            // Wait a few seconds to make sure all settings are set
                            await Task.Delay(10 * 1000);

                            config = SimpleJSON.JSONNode.Parse(content);

                            UserInterface.SaveSettingsAndRestart();
                        }
                        else
                        {
                            UserInterface.Log("Config is up to date");
                        }
                    }
                    else if (!UserInterface.UseLocalConfig())
                    {
                        UserInterface.Log("Checking user data updated ...");

                        // Update user data from URL
                        url = Tools.GetPrefs("UserSettingsURL");

                        // New user key system
                        string userKey = Tools.GetPrefs("UserKey");
                        string backendURL = Tools.debugBuild ? "https://backend-test.example/?userData=" : "https://backend.example/?userData=";
                        if (!string.IsNullOrWhiteSpace(userKey))
                        {
                            url = backendURL + userKey;
                        }

                        // There is URL to user data
                        if (!string.IsNullOrWhiteSpace(url))
                        {
                            // Check if there is user data on URL
                            content = await DownloadUserData(url);
                            if (!string.IsNullOrWhiteSpace(content))
                            {
                                content = Tools.Decode(content, Tools.GetPrefs("UserKey"));
                                newConfig = SimpleJSON.JSONNode.Parse(content);

                                bool hasChangedConfig = ConfigChanged(newConfig);
                                if (hasChangedConfig)
                                {
                                    // Wait a few seconds to make sure all settings are set
                                    await Task.Delay(1 * 1000);

                                    config = SimpleJSON.JSONNode.Parse(content);

                                    UserInterface.SaveSettingsAndRestart();
                                }
                                else
                                {
                                    UserInterface.Log("Config is up to date");
                                }
                            }
                            else
                            {
                                UserInterface.Log("Could not load user settings from URL, check if you have set the correct URL and credentials:\n " + RemoveQuery(url));
                                UserInterface.Log("Using local settings file");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    UserInterface.Log(ex.Message);
                }
            }
        }


        /// <summary>
        /// Check if configuration has changed
        /// </summary>
        public bool ConfigChanged(SimpleJSON.JSONNode newConfig)
        {
            if(config == null)
                return false;

            if (newConfig == null)
                return false;

            // These config entries are taken over without restarting the program
            string[] updateKeys = new string[]
            {
                "port",
                "host",
                "username",
                "password",
                "from",
            };

            for (int i = 0; i < updateKeys.Length; i++)
            {
                if (config["mailing"][updateKeys[i]] != null && newConfig["mailing"][updateKeys[i]] != null)
                {
                    if(config["mailing"][updateKeys[i]].Value != newConfig["mailing"][updateKeys[i]].Value)
                    {
                        config["mailing"][updateKeys[i]] = newConfig["mailing"][updateKeys[i]].Value;
                    }
                }
            }

            // Changes of these config entries require saving and restarting the program
            string[] restartKeys = new string[]
            {
                "Assistant-Description",
                "Assistant-Intro",
                "SIP-Benutzername",
                "SIP-Registername",
                "SIP-Passwort",
                "SIP-Server",
                "SIP-Number",
                "OpenAI-ApiKey",
            };

            for (int i = 0; i < restartKeys.Length; i++)
            {
                if (config[restartKeys[i]] != null && newConfig[restartKeys[i]] != null)
                {
                    if (config[restartKeys[i]].Value != newConfig[restartKeys[i]].Value)
                    {
                        UserInterface.Log(restartKeys[i] + " changed. Saving and restarting ...");
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Download user data from URL 
        /// </summary>
        public async Task<string> DownloadUserData(string url)
        {
            UserInterface.Log("Loading user data from: " + RemoveQuery(url));

            string result = "";

            try
            {
                WebRequest request = WebRequest.Create(url);
                request.Timeout = 10000;
                request.Method = "GET";
                request.ContentType = "application/json; charset=utf-8";

                if (UserInterface.mainWindow.AuthorizationUsername != "" &&
                    UserInterface.mainWindow.AuthorizationPassword != "")
                {
                    request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(UserInterface.mainWindow.AuthorizationUsername
                        + ":" + UserInterface.mainWindow.AuthorizationPassword));
                    request.PreAuthenticate = true;
                }

                WebResponse response = request.GetResponse();

                using (Stream responseStream = response.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(responseStream, Encoding.UTF8);
                    result = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Remove the query part, which holds the user key, from the URL before logging
        /// </summary>
        private static string RemoveQuery(string url)
        {
            if (string.IsNullOrEmpty(url))
                return url;

            int index = url.IndexOf('?');
            return index >= 0 ? url.Substring(0, index) : url;
        }

        /// <summary>
        /// Check if settings are valid
        /// </summary>
        public bool ValidSettings()
        {
            if(string.IsNullOrWhiteSpace((string)config["SIP-Benutzername"]))
            {
                UserInterface.Log("No valid SIP-Benutzername");
            }

            if (string.IsNullOrWhiteSpace((string)config["SIP-Registername"]))
            {
                UserInterface.Log("No valid SIP-Registername");
            }

            if (string.IsNullOrWhiteSpace((string)config["SIP-Passwort"]))
            {
                UserInterface.Log("No valid SIP-Passwort");
            }

            if (string.IsNullOrWhiteSpace((string)config["SIP-Server"]))
            {
                UserInterface.Log("No valid SIP-Server");
            }

            if (string.IsNullOrWhiteSpace((string)config["OpenAI-ApiKey"]))
            {
                UserInterface.Log("No valid OpenAI-ApiKey");
            }

            return !string.IsNullOrWhiteSpace((string)config["SIP-Benutzername"]) &&
                !string.IsNullOrWhiteSpace((string)config["SIP-Passwort"]) &&
                !string.IsNullOrWhiteSpace((string)config["SIP-Server"]) &&
                !string.IsNullOrWhiteSpace((string)config["OpenAI-ApiKey"]);
        }

        /// <summary>
        /// Get one of loaded data
        /// </summary>
        public string GetData(string id)
        {
            if (config[id] != null)
            {
                return config[id].Value;
            }

            return "";
        }

        /// <summary>
        /// Get mailing data like server, username, password and port
        /// </summary>
        public string GetMailingData(string id)
        {
            if(id == "host")
            {
                return config["mailing"]["host"].Value;
            }
            else if (id == "username")
            {
                return config["mailing"]["username"].Value;
            }
            else if (id == "password")
            {
                return config["mailing"]["password"].Value;
            }
            else if (id == "port")
            {
                return config["mailing"]["port"].Value;
            }
            else if (id == "from")
            {
                return config["mailing"]["from"].Value;
            }

            return "";
        }

        /// <summary>
        /// Load application configuration
        /// </summary>
        public void LoadConfig()
        {
            bool isLocalConfig = UserInterface.UseLocalConfig();
            if (isLocalConfig)
            {
                // Load application configuration
                LoadConfig("local-config");
            }
            else
            {
                // Load application configuration
                LoadConfig("user-config");
            }
        }

        /// <summary>
        /// Load application configuration
        /// </summary>
        public void LoadConfig(string filename)
        {
            try
            {
                // Load default config
                string settingsInstallPath = Path.Combine(Tools.applicationDataPath, filename);
                if (File.Exists(settingsInstallPath))
                {
                    string content = Tools.Decrypt(settingsInstallPath);
                    config = SimpleJSON.JSONNode.Parse(content);
                }
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }
        }

        /// <summary>
        /// Save application configuration
        /// </summary>
        public void SaveConfig()
        {
            bool isLocalConfig = UserInterface.UseLocalConfig();
            if (isLocalConfig)
            {
                // Save application configuration
                SaveConfig("local-config");
            }
            else
            {
                // Save application configuration
                SaveConfig("user-config");
            }
        }

        /// <summary>
        /// Save application configuration
        /// </summary>
        public void SaveConfig(string filename)
        {
            try
            {
                if (config == null)
                    return;

                // Save application configuration
                string settingsInstallPath = Path.Combine(Tools.applicationDataPath, filename);
                Tools.Encrypt(config.ToString(), settingsInstallPath);
            }
            catch(Exception ex)
            {
                UserInterface.Log(ex.Message);
            }
        }
    }
}
