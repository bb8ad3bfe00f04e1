namespace SolneDor.Base
{
    using System;

    /// <summary>
    /// Command-line options of the client, given as <c>Name=Value</c> (a leading '/' or '-' is
    /// allowed; names are case-insensitive). Flags without a value count as true.
    /// </summary>
    public class CommandLineArguments
    {
        public CommandLineArguments()
        {
            ShowServerIP = true;
        }

        public static CommandLineArguments Current { get; set; } = new CommandLineArguments();

        public string Host { get; set; }
        public int Port { get; set; }
        public bool IsPortValid { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Password2 { get; set; }
        public string Profile { get; set; }
        public string Language { get; set; }
        public bool NatMapping { get; set; }
        public bool IsNatMappingValid { get; set; }
        public bool ActiveDirectoryLogin { get; set; }
        public bool IsADLoginValid { get; set; }
        public bool AutoActiveDirectoryLogin { get; set; }
        public bool IsAutoADLoginValid { get; set; }
        public bool ShowServerIP { get; set; }
        public bool EnableSip { get; set; }
        public bool DisableSecondInstanceCheck { get; set; }

        /// <summary>
        /// Parses the arguments of this process (the program path is skipped).
        /// </summary>
        public static CommandLineArguments Parse()
        {
            string[] args = Environment.GetCommandLineArgs();
            string[] options = new string[Math.Max(0, args.Length - 1)];
            Array.Copy(args, 1, options, 0, options.Length);
            return Parse(options);
        }

        public static CommandLineArguments Parse(string[] args)
        {
            var result = new CommandLineArguments();
            foreach (string arg in args)
            {
                string option = arg.TrimStart('/', '-');
                int separator = option.IndexOf('=');
                string name = (separator < 0 ? option : option.Substring(0, separator)).Trim().ToLowerInvariant();
                string value = separator < 0 ? null : option.Substring(separator + 1).Trim();
                bool flag = value == null || value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
                switch (name)
                {
                    case "host": result.Host = value; break;
                    case "port":
                        int port;
                        result.IsPortValid = int.TryParse(value, out port) && port > 0 && port < 65536;
                        result.Port = result.IsPortValid ? port : 0;
                        break;
                    case "user": result.User = value; break;
                    case "password": result.Password = value; break;
                    case "password2": result.Password2 = value; break;
                    case "profile": result.Profile = value; break;
                    case "language": result.Language = value; break;
                    case "natmapping": result.NatMapping = flag; result.IsNatMappingValid = true; break;
                    case "activedirectorylogin": result.ActiveDirectoryLogin = flag; result.IsADLoginValid = true; break;
                    case "autoactivedirectorylogin": result.AutoActiveDirectoryLogin = flag; result.IsAutoADLoginValid = true; break;
                    case "showserverip": result.ShowServerIP = flag; break;
                    case "enablesip": result.EnableSip = flag; break;
                    case "disablesecondinstancecheck": result.DisableSecondInstanceCheck = flag; break;
                }
            }
            return result;
        }
    }
}
