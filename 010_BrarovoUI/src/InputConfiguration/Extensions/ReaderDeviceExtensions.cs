/*
 * Translates reader device types and setup methods between the framework's card processor enums
 * and the UI's keyboard and POS enums, in both directions. Each direction is a fixed static
 * dictionary read by a one-line extension method, so every conversion is a plain indexer lookup. A
 * value missing from a table makes the indexer throw KeyNotFoundException instead of falling back
 * to a default. The keyboard tables cover Barcode, Keyboard and MagnetCard, while the POS tables
 * cover only Barcode and MagnetCard.
 */
using System.Collections.Generic;

using Brarovo.Framework.Common.CardProcessor;
using Brarovo.UI.InputConfiguration.KeyboardDevices;
using Brarovo.UI.InputConfiguration.PosDevices;

using ReaderDeviceSetupMethod = Brarovo.Framework.Common.CardProcessor.ReaderDeviceSetupMethod;

namespace Brarovo.UI.InputConfiguration.Extensions
{
    public static class ReaderDeviceExtensions
    {
        /// <summary>
        /// Forward and reverse tables must be kept in step: a member added to one enum needs an
        /// entry in both dictionaries for that pair, or a round trip will throw.
        /// </summary>
        private static readonly IDictionary<ReaderDeviceType, KeyboardReaderDeviceType> KeyboardReaderDeviceTypeMapping =
            new Dictionary<ReaderDeviceType, KeyboardReaderDeviceType>
            {
                { ReaderDeviceType.Barcode, KeyboardReaderDeviceType.Barcode },
                { ReaderDeviceType.Keyboard, KeyboardReaderDeviceType.Keyboard },
                { ReaderDeviceType.MagnetCard, KeyboardReaderDeviceType.MagnetCard },
            };

        /// <summary>
        /// Has no Keyboard entry, so a framework ReaderDeviceType.Keyboard cannot be turned into a
        /// POS type.
        /// </summary>
        private static readonly IDictionary<ReaderDeviceType, PosReaderDeviceType> PosReaderDeviceTypeMapping =
            new Dictionary<ReaderDeviceType, PosReaderDeviceType>
            {
                { ReaderDeviceType.Barcode, PosReaderDeviceType.Barcode },
                { ReaderDeviceType.MagnetCard, PosReaderDeviceType.MagnetCard },
            };

        /// <summary>
        /// The alias at the top makes the bare name ReaderDeviceSetupMethod mean the framework
        /// enum, so the KeyboardDevices prefix is what marks the UI enum here.
        /// </summary>
        private static readonly IDictionary<ReaderDeviceSetupMethod, KeyboardDevices.ReaderDeviceSetupMethod> ReaderDeviceSetupMethodMapping =
            new Dictionary<ReaderDeviceSetupMethod, KeyboardDevices.ReaderDeviceSetupMethod>
            {
                { ReaderDeviceSetupMethod.Mask, KeyboardDevices.ReaderDeviceSetupMethod.Mask },
                { ReaderDeviceSetupMethod.PrefixSuffix, KeyboardDevices.ReaderDeviceSetupMethod.PrefixSuffix },
                { ReaderDeviceSetupMethod.Regex, KeyboardDevices.ReaderDeviceSetupMethod.Regex },
            };

        private static readonly IDictionary<KeyboardReaderDeviceType, ReaderDeviceType> KeyboardReaderDeviceTypeReverseMapping =
            new Dictionary<KeyboardReaderDeviceType, ReaderDeviceType>
            {
                { KeyboardReaderDeviceType.Barcode, ReaderDeviceType.Barcode },
                { KeyboardReaderDeviceType.Keyboard, ReaderDeviceType.Keyboard },
                { KeyboardReaderDeviceType.MagnetCard, ReaderDeviceType.MagnetCard },
            };

        private static readonly IDictionary<PosReaderDeviceType, ReaderDeviceType> PosReaderDeviceTypeReverseMapping =
            new Dictionary<PosReaderDeviceType, ReaderDeviceType>
            {
                { PosReaderDeviceType.Barcode, ReaderDeviceType.Barcode },
                { PosReaderDeviceType.MagnetCard, ReaderDeviceType.MagnetCard },
            };

        private static readonly IDictionary<KeyboardDevices.ReaderDeviceSetupMethod, ReaderDeviceSetupMethod> ReaderDeviceSetupMethodReverseMapping =
            new Dictionary<KeyboardDevices.ReaderDeviceSetupMethod, ReaderDeviceSetupMethod>
            {
                { KeyboardDevices.ReaderDeviceSetupMethod.Mask, ReaderDeviceSetupMethod.Mask },
                { KeyboardDevices.ReaderDeviceSetupMethod.PrefixSuffix, ReaderDeviceSetupMethod.PrefixSuffix },
                { KeyboardDevices.ReaderDeviceSetupMethod.Regex, ReaderDeviceSetupMethod.Regex },
            };

        public static KeyboardReaderDeviceType ToKeyboardReaderDeviceType(this ReaderDeviceType readerDeviceType)
        {
            return KeyboardReaderDeviceTypeMapping[readerDeviceType];
        }

        public static PosReaderDeviceType ToPosReaderDeviceType(this ReaderDeviceType readerDeviceType)
        {
            // Throws KeyNotFoundException for ReaderDeviceType.Keyboard, for example, since the
            // POS table lacks it.
            return PosReaderDeviceTypeMapping[readerDeviceType];
        }

        /// <summary>
        /// Converts from the framework setup method to the KeyboardDevices one;
        /// FromReaderDeviceSetupMethod is its inverse.
        /// </summary>
        public static KeyboardDevices.ReaderDeviceSetupMethod ToReaderDeviceSetupMethod(this ReaderDeviceSetupMethod readerDeviceSetupMethod)
        {
            return ReaderDeviceSetupMethodMapping[readerDeviceSetupMethod];
        }

        public static ReaderDeviceType FromKeyboardReaderDeviceType(this KeyboardReaderDeviceType readerDeviceType)
        {
            return KeyboardReaderDeviceTypeReverseMapping[readerDeviceType];
        }

        public static ReaderDeviceType FromPosReaderDeviceType(this PosReaderDeviceType readerDeviceType)
        {
            // ReaderDevicesService uses this when storing a POS device model, turning the dialog's
            // selection back into the framework type.
            return PosReaderDeviceTypeReverseMapping[readerDeviceType];
        }

        public static ReaderDeviceSetupMethod FromReaderDeviceSetupMethod(this KeyboardDevices.ReaderDeviceSetupMethod readerDeviceSetupMethod)
        {
            return ReaderDeviceSetupMethodReverseMapping[readerDeviceSetupMethod];
        }
    }
}
