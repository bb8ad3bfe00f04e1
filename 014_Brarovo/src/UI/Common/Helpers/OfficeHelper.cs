using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// Base of the helpers that drive an office program through its COM automation object
    /// (created from the ProgID, or the running instance when connecting to an existing one), and
    /// the shared folder for files the client exports.
    /// </summary>
    public abstract class OfficeHelper : IDisposable
    {
        /// <summary>
        /// The folder for exported files (ends with a separator).
        /// </summary>
        public static readonly string TEMP_FOLDER_BRAROVO =
            Path.Combine(Path.GetTempPath(), "Brarovo") + Path.DirectorySeparatorChar;

        protected static readonly object staticSyncObj = new object();

        private readonly bool connectToExistingObject;

        protected OfficeHelper()
            : this(false)
        {
        }

        protected OfficeHelper(bool connectToExistingObject)
        {
            this.connectToExistingObject = connectToExistingObject;
        }

        /// <summary>
        /// True when the helper attaches to a running program instead of starting one.
        /// </summary>
        public bool ConnectToExistingObject
        {
            get { return connectToExistingObject; }
        }

        protected abstract string GetProgID();

        public abstract void SetDisplayAlert(object appObj, bool displayAlert);

        public abstract object LoadFile(object appObj, string fileName, bool openReadOnly);

        public abstract void SaveChanges(object appObj, object docObj, string fileName);

        public abstract object CreateEmptyDocument(object appObj, string fileName);

        /// <summary>
        /// True when the program is registered on this machine (its ProgID is known); a runtime
        /// without COM registration (Mono) has none.
        /// </summary>
        public bool Installed()
        {
            try
            {
                return Type.GetTypeFromProgID(GetProgID()) != null;
            }
            catch (NotImplementedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the program (or attaches to the running one) and returns its application object.
        /// </summary>
        public object CreateOfficeObj()
        {
            if (connectToExistingObject)
            {
                return Marshal.GetActiveObject(GetProgID());
            }

            var type = Type.GetTypeFromProgID(GetProgID());
            if (type == null)
            {
                throw new BrarovoException(GetProgID() + " is not installed");
            }

            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// The program's version text ("14.0").
        /// </summary>
        public string GetVersion(object appObj)
        {
            return Convert.ToString(ReflectionHelper.GetProperty(appObj, "Version"));
        }

        /// <summary>
        /// Lets the COM object go.
        /// </summary>
        public virtual void CloseOfficeObj(ref object obj)
        {
            ReleaseComReference(ref obj);
        }

        /// <summary>
        /// Releases a COM reference and clears the variable; other objects are only cleared.
        /// </summary>
        public static void ReleaseComReference(ref object obj)
        {
            if (obj != null && Marshal.IsComObject(obj))
            {
                Marshal.ReleaseComObject(obj);
            }

            obj = null;
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// The path of the file in the folder, with the characters a file name may not hold
        /// replaced by '_'.
        /// </summary>
        public static string GetNormalizeFilePath(string folder, string fileName)
        {
            var invalid = Path.GetInvalidFileNameChars();
            var name = new string((fileName ?? string.Empty).Select(c => invalid.Contains(c) ? '_' : c).ToArray());
            return folder + name;
        }

        public static void CreateTempFolderBrarovo()
        {
            Directory.CreateDirectory(TEMP_FOLDER_BRAROVO);
        }

        /// <summary>
        /// Tells the user why a file could not be opened and opens the folder that holds it where
        /// the system can open folders.
        /// </summary>
        public static void OpenTempFolderBrarovo(IWin32Window owner, string message, string path)
        {
            GuiUtil.ShowErrorMessage(owner, message);
            var folder = Path.GetDirectoryName(path);
            try
            {
                Process.Start(string.IsNullOrEmpty(folder) ? TEMP_FOLDER_BRAROVO : folder);
            }
            catch (Win32Exception)
            {
                // No program opens folders here; the message has already named the file.
            }
        }
    }
}
