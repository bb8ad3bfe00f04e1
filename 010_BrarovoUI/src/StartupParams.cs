/*
 * Parses the command line once through Init and stores the result in a static Instance, which
 * stays null until Init is called. It exposes the password, an extra temp folder and a full-access
 * flag.
 */
using System;
using System.IO;
using Brarovo.Framework.Common;

namespace Brarovo.UI {
	public sealed class StartupParams {
		private const string AdditionalTmpFolderParameterName = "AdditionalTmpFolder";
		private const string PasswordParameterName = "password";
		private const string FullBackOfficeAccessParameterName = "fullBackOfficeAccess";
		private string password;
		private readonly string additionalTmpFolder;
		public static StartupParams Instance { get; private set; }

		private StartupParams(string[] commandLine) {
			CommandLineParameters cmdParams = new CommandLineParameters(commandLine);
			string tmpPassword;
			password = cmdParams.TryGet(PasswordParameterName, out tmpPassword) ? tmpPassword : null;
			string tmpFolder;
			additionalTmpFolder = cmdParams.TryGet(AdditionalTmpFolderParameterName, out tmpFolder) ? tmpFolder : null;
			string fullAccess;
			// A missing parameter gives false; a present one must be text Convert.ToBoolean
			// accepts, such as "true" or "False", or a FormatException is thrown.
			IsFullAccess = cmdParams.TryGet(FullBackOfficeAccessParameterName, out fullAccess) && Convert.ToBoolean(fullAccess);
		}

		public static StartupParams Init(string[] commandLine) {
			Instance = new StartupParams(commandLine);
			return Instance;
		}

		public string GetPassword() {
			return password;
		}

		/// <summary>
		/// An explicit value wins; otherwise an empty string is returned if HomePath has a "config"
		/// subfolder, and "Default" if it does not.
		/// </summary>
		public string GetAdditionalTmpFolder() {
			
			if (!additionalTmpFolder.IsNullOrWhiteSpace()) {
				return additionalTmpFolder;
			}

			if (Directory.Exists(Path.Combine(Brarovo.Common.Properties.Settings.Default.HomePath,"config"))) {
				return string.Empty;
			}

			return "Default";

		}

		public bool IsFullAccess { get; }
	}
}
