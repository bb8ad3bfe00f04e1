/*
 * Applies add, edit and remove operations from the UI device models to the shared reader devices
 * configuration, which keeps separate lists for POS and keyboard devices. Models are matched to
 * stored entries by Id, enum fields are converted with the ReaderDeviceExtensions methods, and
 * each change that reaches the end of its method calls Save at once. Adds with an existing Id are
 * ignored, while edits and removals expect exactly one matching entry.
 */
using System;
using System.Linq;

using Brarovo.Framework.Common.CardProcessor;
using Brarovo.UI.InputConfiguration.Extensions;

namespace Brarovo.UI.InputConfiguration
{
    public sealed class ReaderDevicesService
    {
        private readonly IReaderDevicesConfig readerDevicesConfig;

        public ReaderDevicesService(IReaderDevicesConfig readerDevicesConfig)
        {
            this.readerDevicesConfig = readerDevicesConfig;
        }

        public void AddPosReaderDevice(PosDevices.PosDeviceModel posDeviceModel)
        {
            // A duplicate Id returns before anything is written, so nothing is saved and the
            // existing entry is left untouched.
            if (readerDevicesConfig.PosDevices.Any(x => x.Id == posDeviceModel.Id))
            {
                return;
            }

            // Requires a non-null ApplicationDevice, since its name and id are copied into the
            // stored entry.
            var posDevice = new PosReaderDevice
            {
                Id = posDeviceModel.Id,
                Name = posDeviceModel.Name,
                Type = posDeviceModel.DeviceType.FromPosReaderDeviceType(),
                DeviceName = posDeviceModel.ApplicationDevice.DeviceName,
                DeviceId = posDeviceModel.ApplicationDevice.DeviceId,
            };

            readerDevicesConfig.PosDevices.Add(posDevice);
            readerDevicesConfig.Save();
        }

        public void AddKeyboardReaderDevice(KeyboardDevices.KeyboardDeviceModel keyboardDeviceModel)
        {
            if (readerDevicesConfig.KeyboardDevices.Any(x => x.Id == keyboardDeviceModel.Id))
            {
                return;
            }

            // The model's Latency is stored as IntercharacterTimeout; all pattern fields are
            // copied whatever the setup method, so unused ones are kept as given.
            var keyboardDevice = new KeyboardReaderDevice
            {
                Id = keyboardDeviceModel.Id,
                Name = keyboardDeviceModel.Name,
                Type = keyboardDeviceModel.DeviceType.FromKeyboardReaderDeviceType(),
                DeviceName = keyboardDeviceModel.ApplicationDevice.DeviceName,
                DeviceId = keyboardDeviceModel.ApplicationDevice.DeviceId,
                SetupMethod = keyboardDeviceModel.SetupMethod.FromReaderDeviceSetupMethod(),
                IntercharacterTimeout = keyboardDeviceModel.Latency,
                Mask = keyboardDeviceModel.Mask,
                Prefix = keyboardDeviceModel.Prefix,
                Suffix = keyboardDeviceModel.Suffix,
                Regex = keyboardDeviceModel.Regex
            };

            readerDevicesConfig.KeyboardDevices.Add(keyboardDevice);
            readerDevicesConfig.Save();
        }

        public void EditPosReaderDevice(PosDevices.PosDeviceModel posDeviceModel)
        {
            // Single throws InvalidOperationException when no entry, or more than one, has this
            // Id, so an edit never creates a device; the Id itself is not changed.
            var posDevice = readerDevicesConfig.PosDevices.Single(x => x.Id == posDeviceModel.Id);
            posDevice.Name = posDeviceModel.Name;
            posDevice.DeviceName = posDeviceModel.ApplicationDevice.DeviceName;
            posDevice.DeviceId = posDeviceModel.ApplicationDevice.DeviceId;
            posDevice.Type = posDeviceModel.DeviceType.FromPosReaderDeviceType();

            // The edits above change the stored entry object itself, and this call then saves the
            // configuration.
            readerDevicesConfig.Save();
        }

        public void EditKeyboardReaderDevice(KeyboardDevices.KeyboardDeviceModel keyboardDeviceModel)
        {
            var keyboardDevice = readerDevicesConfig.KeyboardDevices.Single(x => x.Id == keyboardDeviceModel.Id);
            keyboardDevice.Name = keyboardDeviceModel.Name;
            keyboardDevice.DeviceName = keyboardDeviceModel.ApplicationDevice.DeviceName;
            keyboardDevice.DeviceId = keyboardDeviceModel.ApplicationDevice.DeviceId;
            keyboardDevice.Type = keyboardDeviceModel.DeviceType.FromKeyboardReaderDeviceType();
            keyboardDevice.SetupMethod = keyboardDeviceModel.SetupMethod.FromReaderDeviceSetupMethod();
            keyboardDevice.IntercharacterTimeout = keyboardDeviceModel.Latency;
            keyboardDevice.Mask = keyboardDeviceModel.Mask;
            keyboardDevice.Prefix = keyboardDeviceModel.Prefix;
            keyboardDevice.Suffix = keyboardDeviceModel.Suffix;
            keyboardDevice.Regex = keyboardDeviceModel.Regex;

            readerDevicesConfig.Save();
        }

        /// <summary>
        /// isPos picks which list to search, so an Id from one list passed with the wrong flag
        /// throws in Single instead of removing anything.
        /// </summary>
        public void RemoveReaderDevice(Guid id, bool isPos)
        {
            if (isPos)
            {
                var posDevice = readerDevicesConfig.PosDevices.Single(x => x.Id == id);
                readerDevicesConfig.PosDevices.Remove(posDevice);
            }
            else
            {
                var keyboardDevice = readerDevicesConfig.KeyboardDevices.Single(x => x.Id == id);
                readerDevicesConfig.KeyboardDevices.Remove(keyboardDevice);
            }

            readerDevicesConfig.Save();
        }
    }
}
