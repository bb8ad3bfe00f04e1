using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Helpers {
    /// <summary>
    /// Загрузчик картинок.
    /// Умеет грузить файлы с учетом ограничений размера, и при попытке загрузить слишком большую картинку выкатывает ошибку и возвращает прежнюю картинку.
    /// </summary>
    public class ImageLoader {
        /// <summary>
        /// Converts the megabyte limit to bytes, so a limit of 5 gives 5,242,880 bytes.
        /// </summary>
        const int BytesInMegabyte = 1024 * 1024;     

        static ImageLoader instance;
        /// <summary>
        /// Lazily created, without locking.
        /// </summary>
        public static ImageLoader INSTANCE => instance ?? (instance = new ImageLoader());

        int? maxImageSizeMb;

        /// <summary>
        /// Загружает картинку, используя OpenFileDialog. При слишком большом файле возвращает прежнюю картинку, и выкатывает ошибку.
        /// </summary>
        /// <param name="parent">Родитель диалога загрузки картинки.</param>
        /// <param name="defaultExt">Расширение по умолчанию</param>
        /// <param name="oldImage">Картинка, которая была доступна ДО открытия диалога загрузки (будет возвращена при отмене или превышении размера)</param>
        /// <returns>Загруженную картинку, прежнюю картинку или null, если файл не удалось прочитать</returns>
        public Image LoadImage(IWin32Window parent, string defaultExt, Image oldImage) {
            Image answer;
            var fileName = String.Empty;
            try {
                using (OpenFileDialog dialog = new OpenFileDialog {
                    CheckFileExists = true,
                    CheckPathExists = true,
                    DefaultExt = defaultExt,
                    Filter = Resources.BrarovoImageControlLoadImageFilter,
                    Title = Resources.BrarovoImageControlLoadImageTitle
                }) {
                    if (dialog.ShowDialog(parent) == DialogResult.OK) {
                        // Image.FromFile keeps the file open until the image is disposed.
                        answer = Image.FromFile(dialog.FileName);
                        fileName = dialog.FileName;
                    } else {
                        return oldImage;
                    }
                }
            } catch (OutOfMemoryException) {
                answer = null;
                GuiUtil.ShowErrorMessage(parent, Resources.BrarovoImageControlWrongFileType);
            } catch (FileNotFoundException) {
                answer = null;
                GuiUtil.ShowErrorMessage(parent, Resources.BrarovoImageControlFileNotFoundErrorMessage);
            }

            // fileName is set only after a successful read. On a read failure, answer is null and
            // is returned without a size check.
            if (string.IsNullOrEmpty(fileName)) {
                return answer;
            }

            // The size check runs only after the image has been loaded. An oversize file is
            // decoded first and then discarded in favour of oldImage.
            var length = new FileInfo(fileName).Length;

            // If the limit is null, the comparison is false and no limit applies.
            if (length > MaxImageSizeMb * BytesInMegabyte) {
                answer = oldImage;
                // The message shows the limit and the actual size in MB. For example, 3,145,728
                // bytes shows as 3.
                GuiUtil.ShowErrorMessage(parent, string.Format(Resources.ImageLoaderMaximumImageSizeExceededErrorMessage, MaxImageSizeMb, length / 1048576d));
            }

            return answer;
        }

        /// <summary>
        /// Максимальный размер в мегабайтах.
        /// </summary>
        public int? MaxImageSizeMb {
            get {
                if (maxImageSizeMb.HasValue) {
                    return maxImageSizeMb;
                }
                // The server is queried once, on first read, and the result is cached for the
                // lifetime of the process. A value that is not an integer makes int.Parse throw.
                IServiceMethodCall<string> serviceMethodCall = ServiceClientFactory.BrarovoSetupService.GetServerProperty("saved-image-max-size-mb");
                string r = serviceMethodCall.CallSync();
                maxImageSizeMb = int.Parse(r);
                return maxImageSizeMb;
            }
        }
    }
}
