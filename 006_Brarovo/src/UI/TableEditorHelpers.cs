/*
 * Static helpers for the table editor. They hold back window redraws on Windows, turn objects into
 * percent-escaped XML strings and back, load images from bytes, and pack colors into an int and
 * unpack them. They also clone a MovingControl as a new control.
 */
using System;
using System.IO;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.XmlModel;
// using Brarovo.Delivery.DeliveryRestrictions; -- names no namespace of the client
using Brarovo.Common.DeliveryRestrictions;

namespace Brarovo.UI
{
    public static class TableEditorHelpers
    {
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool LockWindowUpdateNative(IntPtr hWndLock);

        /// <summary>
        /// LockWindowUpdate of Windows; Mono's Windows Forms has no such entry point, there drawing
        /// is not held back.
        /// </summary>
        public static bool LockWindowUpdate(IntPtr hWndLock)
        {
            // The && short-circuits, so on Mono the native call is never made and the method
            // returns false.
            return Type.GetType("Mono.Runtime") == null && LockWindowUpdateNative(hWndLock);
        }

        public static string GetSerializedData<T>(this T obj)
        {
            var serializer = new XmlSerializer(typeof (T));
            using (var memoryStream = new MemoryStream())
            {
                serializer.Serialize(memoryStream, obj);
                // The serializer leaves the position at the end, so the stream must be rewound
                // before the reader can see anything.
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (var textReader = new StreamReader(memoryStream))
                {
                    // Percent-escaping turns the multi-line XML into one string of URL-safe
                    // characters; GetDeserializedData undoes it with UnescapeDataString.
                    return Uri.EscapeDataString(textReader.ReadToEnd());
                }
            }
        }

        public static T GetDeserializedData<T>(this string text)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var memoryStream = new MemoryStream())
            {
                try
                {
                    using (var textWriter = new StreamWriter(memoryStream))
                    {
                        textWriter.Write(Uri.UnescapeDataString(text));
                        // Flushing the writer pushes its buffered text into the stream; without
                        // it, Deserialize could read an empty or cut-off stream.
                        textWriter.Flush();
                        memoryStream.Flush();
                        memoryStream.Seek(0, SeekOrigin.Begin);
                        var deseriedData = serializer.Deserialize(memoryStream);
                        if (deseriedData is T)
                        {
                            return (T)deseriedData;
                        }
                    }
                }
                catch
                {
                    // Any failure, such as malformed XML or an escape sequence that will not
                    // decode, gives default(T) instead of an exception.
                    return default(T);
                }
            }
            return default(T);
        }

        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is not disposed because GDI+ needs the source stream to stay open for as
            // long as the Image is used.
            var ms = new MemoryStream(byteArrayIn);
            var returnImage = Image.FromStream(ms);
            return returnImage;
        }

        public static Color GetColorByIntValue(this int value)
        {
            // Each remainder keeps the low 8, 16 or 24 bits; e.g. 0x123456 gives 0x56, 0x3456 and
            // 0x123456. A negative value gives negative remainders, which Color.FromArgb rejects
            // with an exception.
            var R = value;                   int elR; Math.DivRem(R, 1 * 256, out elR);
            var G = value;                   int elG; Math.DivRem(G, 1 * 256 * 256, out elG);
            var B = value; int hlColor; Math.DivRem(B, 1 * 256 * 256 * 256, out hlColor);

            R = elR;
            G = elG / (1 * 256);
            B = hlColor / (1 * 256 * 256);
     
            // The three-argument FromArgb takes red, green, blue, so for 0x123456 red is 0x12,
            // green 0x34 and blue 0x56. The top byte is dropped.
            return Color.FromArgb(B, G, R);
        }

        public static int GetIntValueByColor(this Color color)
        {
            // This is the inverse of GetColorByIntValue: red 0x12, green 0x34, blue 0x56 packs
            // back to 0x123456, and alpha is not stored.
            return color.R * 256 * 256 + color.G * 256 + color.B;
        }

        public static MovingControl GetControlCopy(MovingControl control)
        {
            // The copy gets its own Object through Copy() and is marked ControlState.NEW rather
            // than taking the source's state.
            return new MovingControl(control.Object.Copy())
             {
                 Bounds = control.Bounds,
                 Angle = control.Angle,
                 State = ControlState.NEW,
                 Color = control.Color,
                 Image = control.Image,
                 ImageRawBytes = control.ImageRawBytes,
                 Font = control.Font
             };
        }
    }
}
