/*
 * Builds the connection settings used to open a live camera item, in one of two ways. Items
 * without an IP camera URL become an MMS stream that carries the item's connection, device path
 * and service URL. Items with a URL use their model's first driver and the item's credentials, and
 * draw address, size, compression, FPS and sound from the stored per-camera entry when one exists.
 * In both cases a stored stream type overrides the default.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.VideoUtils;
using Brarovo.VideoUtils.Protocol;

namespace Brarovo.UI.VideoSpyControl.LiveView
{
    internal class CameraConfigHelper
    {
        /// <summary>
        /// Returns a new object on each call; the item and its stored entry are only read.
        /// </summary>
        public static IPCameraSettings Convert(LiveCameraItem item)
        {
            var result = new IPCameraSettings();

            if (string.IsNullOrEmpty(item.IpCameraUrl))
            {
                // In this branch Login carries the service URL and XmlExtraSettings carries the
                // device path instead of credentials.
                result.ModelName = VideoDriverType.DriverMmsStream;
                result.CameraIP = item.Connection;
                result.DriverName = VideoDriverType.MjpegStream;
                result.XmlExtraSettings = item.DevicePath;
                result.Login = item.ServiceUrl;
                result.StreamType = VideoStreamType.StreamMms.Id;

                var conf = item.FindIpCameraSetting();
                if (conf != null)
                {
                    if (conf.Stream.HasValue)
                    {
                        result.StreamType = conf.Stream.Value;
                    }
                }
            }
            else
            {
                // Audio is on by default; only a stored entry's Sound value can turn it off.
                result.WriteAudio = true;
                result.Login = item.IpCameraLogin;
                result.Password = item.IpCameraPassword;

                result.DriverName = VideoDriverType.GetFirstDriverName(item.IpCameraModel);
                result.ModelName = item.IpCameraModel;
                // The default stream is MPEG4, upgraded to H264 when the model's driver supports
                // it, then replaced by any stored stream.
                result.StreamType = VideoStreamType.StreamMpeg4.Id;
                result.Id = item.Camera.AgentId.GetValueOrFakeDefault().ToString();

                var driverType = VideoDriverType.Parse(item.IpCameraModel);
                if (driverType != null && driverType.SuportedStreams.Contains(VideoStreamType.StreamH264))
                {
                    result.StreamType = VideoStreamType.StreamH264.Id;
                }

                var conf = item.FindIpCameraSetting();

                // Address precedence: stored URL, then a non-empty external URL, then the item
                // URL.
                result.CameraIP = item.IpCameraUrl;
                if (conf != null)
                {
                    result.CameraIP = conf.Url;
                    result.Width = conf.Width;
                    result.Height = conf.Height;
                    result.Compression = conf.Compression;
                    result.Fps = conf.Fps;

                    if (conf.Stream.HasValue)
                    {
                        result.StreamType = conf.Stream.Value;
                    }
                    if (item.Camera == null)
                    {
                        result.Login = conf.Login;
                        result.Password = conf.Password;
                    }
                    result.WriteAudio = conf.Sound;
                }
                else if (!String.IsNullOrEmpty(item.IpCameraExternalUrl))
                {
                    result.CameraIP = item.IpCameraExternalUrl;
                }

                // With a Camera attached the item's credentials override the stored ones, in the
                // same way the dialog locks them.
                if (item.Camera != null)
                {
                    result.Login = item.IpCameraLogin;
                    result.Password = item.IpCameraPassword;
                }
            }

            return result;
        }
    }
}
