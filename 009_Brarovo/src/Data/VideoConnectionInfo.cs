using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VideoConnectionInfo")]
    public class VideoConnectionInfo
    {
        private string port;

        private string ipCameraUrl;

        private string ipCameraPassword;

        private string ipCameraName;

        private string ipCameraLogin;

        private Guid id;

        private string externalCameraUrl;

        private string devicePath;

        public VideoConnectionInfo()
        {
        }

        public string DevicePath
        {
            get { return devicePath; }
            set { devicePath = value; }
        }

        public string ExternalCameraUrl
        {
            get { return externalCameraUrl; }
            set { externalCameraUrl = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string IpCameraLogin
        {
            get { return ipCameraLogin; }
            set { ipCameraLogin = value; }
        }

        public string IpCameraName
        {
            get { return ipCameraName; }
            set { ipCameraName = value; }
        }

        public string IpCameraPassword
        {
            get { return ipCameraPassword; }
            set { ipCameraPassword = value; }
        }

        public string IpCameraUrl
        {
            get { return ipCameraUrl; }
            set { ipCameraUrl = value; }
        }

        public string Port
        {
            get { return port; }
            set { port = value; }
        }
    }
}
