/*
 * Holds one camera shown in the live view: either a database Camera or a bare IP camera known only
 * by address and model. For a database camera, GetConnection asks the camera's agent on a
 * background thread for connection details, fills the item's fields and then raises
 * OnDownloadServerUrl; Update fills the same fields from details already fetched elsewhere. Both
 * paths build the Connection text, then let a stored IP-camera setting from VideoSettings replace
 * address and model through SetName.
 */
namespace Brarovo.UI.VideoSpyControl.LiveView
{
    using System;
    using System.Threading;

    using Framework.Common;

    using log4net;

    using Brarovo.Common.Extensions;
    using Brarovo.Data;
    using Brarovo.Framework.Data;
    using Brarovo.UI.Properties;
    using Brarovo.UI.VideoUtils;
    using Brarovo.VideoUtils.Protocol;
    using Brarovo.UI.VideoUtils.Settings;

    using global::VideoSpyControl;

    /// <summary>
    /// Камера в окне Просмотра с камер
    /// </summary>
    internal class LiveCameraItem
    {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(LiveCameraItem));

        /// <summary>
        /// Set only by the Camera constructor; it stays null for items made from an address and
        /// model, and most members branch on that null.
        /// </summary>
        private readonly Camera camera;
        private string ipCameraName = string.Empty;
        /// <summary>
        /// A null value here means no connection: HasConnection is then false and Connection shows
        /// the resource text instead.
        /// </summary>
        private string connectionUrl;
        private string ipCameraUrl = string.Empty;
        private string ipCameraLogin = string.Empty;
        private string ipCameraPassword = string.Empty;
        private string ipCameraModel;
        public delegate void DownloadServerUrl(LiveCameraItem sender);
        /// <summary>
        /// Raised from the worker thread started by GetConnection, so handlers run on that thread,
        /// not on the caller's.
        /// </summary>
        public event DownloadServerUrl OnDownloadServerUrl;

        /// <summary>
        /// Путь к виртуальному устройству
        /// </summary>
        public string DevicePath { get; private set; }

        /// <summary>
        /// Настройки IP-камеры
        /// </summary>
        public Brarovo.VideoUtils.Protocol.IPCameraSettings IpCameraSettings { get; private set; }

        /// <summary>
        /// Внешний адрес для организации доступа к потокам камеры
        /// </summary>
        public string IpCameraExternalUrl { get; private set; }

        /// <summary>
        /// Адрес сервиса
        /// </summary>
        public string ServiceUrl { get; private set; }

        /// <summary>
        /// Конструктор для действительных ресторанных камер
        /// </summary>
        /// <param name="сamera"></param>
        public LiveCameraItem(Camera сamera)
        {
            camera = сamera;
        }

        /// <summary>
        /// Конструктор для ip-камер
        /// </summary>
        /// <param name="сameraIP"></param>
        /// <param name="model"></param>
        public LiveCameraItem(string сameraIP, string model)
        {
            // Camera is still null here, so SetName takes its IP-camera branch and fills address,
            // model and display name.
            SetName(сameraIP, model);
        }

        public void SetName(string сameraIP, string model)
        {
            if (camera == null)
            {
                ipCameraUrl = сameraIP;
                connectionUrl = сameraIP;
                ipCameraModel = model;
                ipCameraName = string.Format(Resources.LiveCameraItemIpCamera, model);
            }
            else
            {
                connectionUrl = string.Format("{0} ({1})", model, сameraIP);
            }
        }

        /// <summary>
        /// Определяет, что указанный элемент идентичен текущему
        /// </summary>
        /// <remarks>
        /// Метод служит для определения того, что указанная камера уже присутствует в списке активных камер
        /// </remarks>
        public bool IsTheSameCamera(LiveCameraItem item)
        {
            // Two IP-camera items match by address. Otherwise the Camera objects are compared with
            // ==, so two different IP cameras with the same address count as one.
            if (camera == null && item.camera == null)
            {
                return ipCameraUrl == item.ipCameraUrl;
            }

            return camera == item.camera;
        }

        /// <summary>
        /// Камера
        /// </summary>
        public Camera Camera
        {
            get { return camera; }
        }

        /// <summary>
        /// Имя камеры
        /// </summary>
        public string FriendlyName
        {
            get
            {
                return camera == null
                           ? ipCameraName
                           : camera.NameLocal;
            }
        }

        public string IpCameraName
        {
            get { return ipCameraName; }
        }

        public string IpCameraUrl
        {
            get { return ipCameraUrl; }
            set { ipCameraUrl = value; }
        }

        public string IpCameraLogin
        {
            get { return ipCameraLogin; }
        }

        public string IpCameraPassword
        {
            get { return ipCameraPassword; }
        }

        /// <summary>
        /// аддрес сервиса видеонаблюдения
        /// </summary>
        public string Connection
        {
            get
            {
                return connectionUrl ?? Resources.LiveCameraItemNoConnection;
            }
        }

        public bool HasConnection
        {
            get { return connectionUrl != null; }
        }

        public string IpCameraModel
        {
            get { return ipCameraModel; }
            set { ipCameraModel = value; }
        }

        /// <summary>
        /// Получение адреса сервера по агенту
        /// </summary>
        public void GetConnection()
        {
            // IsBackground lets the process exit without waiting for a request to the agent that
            // is still pending.
            var thread = new Thread(ThreadFunction) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Получение данных
        /// </summary>
        private void ThreadFunction()
        {
            try
            {
                // Cleared first so that a failed or empty reply leaves no old name behind, which
                // also makes FindIpCameraSetting return null.
                ipCameraName = "";
                ServiceUrl = AgentHelper.GetAgentUrl(camera.AgentId.GetValueOrFakeDefault());
                if (string.IsNullOrEmpty(ServiceUrl))
                {
                    throw new Exception("Service URL was not found.");
                }

                // Send a request in order to get the ip camera url
                string request = string.Format(
                    "{0}/deviceinfo-0-0-0-0-{1}", ServiceUrl, Uri.EscapeDataString(camera.Id.ToString().Replace("\\", "%5C")));

                var connectionInfoObject = new RequestToAgent().ReadSync<VideoConnectionInfo>(request, null);
                if (connectionInfoObject == null)
                {
                    // A null reply ends the method quietly; the finally block still raises the
                    // event and the previous connection text is kept.
                    return;
                }

                IpCameraExternalUrl = connectionInfoObject.ExternalCameraUrl;
                ipCameraUrl = connectionInfoObject.IpCameraUrl;
                DevicePath = connectionInfoObject.DevicePath;
                ipCameraName = connectionInfoObject.IpCameraName;
                ipCameraModel = ipCameraName;
                ipCameraLogin = connectionInfoObject.IpCameraLogin;
                ipCameraPassword = connectionInfoObject.IpCameraPassword;

                if (string.IsNullOrEmpty(connectionUrl) && !string.IsNullOrEmpty(ipCameraName))
                {
                    connectionUrl = ipCameraName + " (" + ipCameraUrl + ")";
                }
                else if (!string.IsNullOrEmpty(connectionInfoObject.Port) && connectionInfoObject.Port != "0" && ServiceUrl.Length > 0)
                {
                    var uri = new Uri(ServiceUrl);
                    connectionUrl = "http://" + uri.Host + ":" + connectionInfoObject.Port;
                }
                else if (string.IsNullOrEmpty(connectionUrl))
                {
                    throw new Exception("Failed to get service address.");
                }

                // ищем настройки ip-камеры
                var ipSettings = FindIpCameraSetting();

                // если настройки нашли, обновляем URL 
                if (ipSettings != null)
                {
                    SetName(ipSettings.Url, ipSettings.Model);
                }
                else if (!string.IsNullOrEmpty(IpCameraExternalUrl))
                {
                    SetName(IpCameraExternalUrl, ipCameraModel);
                }
            }
            catch (Exception ex)
            {
                Log.Info("Failed to get camera connection: " + ex.Message, ex);
                // On any failure the item is left without a service and without a connection, so
                // HasConnection turns false.
                ServiceUrl = null;
                connectionUrl = null;
            }
            finally
            {
                // In finally so that listeners are told on every outcome: success, empty reply or
                // exception.
                if (OnDownloadServerUrl != null)
                {
                    OnDownloadServerUrl(this);
                }
            }
        }

        /// <summary>
        /// Обновлени данных камеры на основе даннах с сервера сервисов 
        /// </summary>
        /// <param name="info"></param>
        /// <param name="serviceUrl"></param>
        public void Update(VideoConnectionInfo info, string serviceUrl)
        {
            // Same field assignment as ThreadFunction, but errors are not caught here and reach
            // the caller.
            ipCameraName = "";
            ipCameraUrl = info.IpCameraUrl;
            DevicePath = info.DevicePath;
            ipCameraName = info.IpCameraName;
            ipCameraModel = info.IpCameraName;
            ipCameraLogin = info.IpCameraLogin;
            ServiceUrl = serviceUrl;

            // Unlike ThreadFunction, the password arrives as Base64 of UTF-8 bytes and is decoded;
            // an empty value keeps the old password, and invalid Base64 throws FormatException.
            if (!string.IsNullOrEmpty(info.IpCameraPassword))
            {
                ipCameraPassword =
                    System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(info.IpCameraPassword));
            }

            IpCameraExternalUrl = info.ExternalCameraUrl;

            if (string.IsNullOrEmpty(connectionUrl) && !string.IsNullOrEmpty(ipCameraName))
            {
                connectionUrl = ipCameraName + " (" + ipCameraUrl + ")";
            }
            else if (!string.IsNullOrEmpty(info.Port) && info.Port != "0" && !string.IsNullOrEmpty(serviceUrl))
            {
                var uri = new Uri(serviceUrl);
                // The port text is parsed as a number, so "09000" becomes 9000, while a
                // non-numeric port throws FormatException.
                connectionUrl = "http://" + uri.Host + ":" + Convert.ToInt32(info.Port);
            }
            else if (string.IsNullOrEmpty(connectionUrl))
            {
                throw new Exception("Failed to get service address.");
            }

            // ищем настройки ip-камеры
            var ipSettings = FindIpCameraSetting();

            // если настройки нашли, обновляем URL 
            if (ipSettings != null)
            {
                SetName(ipSettings.Url, ipSettings.Model);
            }
            else if (!string.IsNullOrEmpty(IpCameraExternalUrl))
            {
                SetName(IpCameraExternalUrl, ipCameraModel);
            }

            // Called last, so it is given the item after the names, addresses and stored settings
            // above have been applied.
            IpCameraSettings = CameraConfigHelper.Convert(this);
        }

        /// <summary>
        /// Поиск IP камеры в списке IP камер
        /// </summary>
        /// <returns></returns>
        public Brarovo.UI.VideoUtils.Settings.IPCameraSettings FindIpCameraSetting()
        {
            // With no name, as after a failed or empty agent reply, no stored setting is looked up
            // at all.
            if (string.IsNullOrEmpty(IpCameraName))
            {
                return null;
            }

            // IP-camera entries are those with an empty CameraId and are matched by address;
            // database cameras are matched by a non-empty CameraId equal to Camera.Id. The first
            // matching entry wins, and null comes back when none match.
            if (Camera == null)
            {
                return VideoSettings.Instance.IpCameras.Find(
                        p => p.CameraId == Guid.Empty && p.Url == ipCameraUrl);
            }

            return VideoSettings.Instance.IpCameras.Find(p => p.CameraId != Guid.Empty && p.CameraId == Camera.Id);
        }
    }
}
