/*
 * Lets the user pick an image file and shows it as copyable markup. ShowForSelectedImage opens a
 * file picker and passes the chosen path to ShowForFile. ShowForFile checks the file's size, reads
 * its bytes under a wait cursor, gets image details from IImageHelper, and builds two markup
 * strings from one Base64 encoding. The dialog then shows file details, warnings and the markup.
 * The radio buttons switch between the two strings, and Copy puts the one shown on the clipboard.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm
{
    internal partial class ImageMarkupDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 512 KiB is 524,288 bytes. ShowForFile rejects larger files, and FormatFileSize switches
        /// to megabytes at this value.
        /// </summary>
        private const int MaxImageFileSizeBytes = 512 * 1024;
        /// <summary>
        /// Base64 length is 4 × ceil(n / 3), so a file of about 76,800 bytes reaches these 102,400
        /// characters and triggers the size warning.
        /// </summary>
        private const int LargeImageBase64LengthWarningChars = 100 * 1024;
        /// <summary>
        /// These three values are only passed to GetImageInfo; this class reads only its
        /// IsMonochromeByThresholds result.
        /// </summary>
        private const int MonochromeMaxColorChannelDelta = 8;
        private const int MonochromeBlackBrightnessThreshold = 24;
        private const int MonochromeWhiteBrightnessThreshold = 231;
        /// <summary>
        /// Both markup strings are set once by the full constructor. The parameterless constructor
        /// leaves them null.
        /// </summary>
        private readonly string docMarkup;
        private readonly string htmlMarkup;

        private ImageMarkupDialog()
        {
            InitializeComponent();
        }

        private ImageMarkupDialog(
            string fileName,
            RasterImageInfo imageInfo,
            long fileSize,
            int base64Length,
            int? maxPrintableWidthInDots,
            string docMarkup,
            string htmlMarkup)
        {
            InitializeComponent();
            this.docMarkup = docMarkup;
            this.htmlMarkup = htmlMarkup;

            // Warnings stay hidden when no condition applies and BuildWarnings returns an empty
            // string.
            labelControlFileInfo.Text = BuildFileInfo(fileName, imageInfo, fileSize);
            labelControlInstruction.Text = Brarovo.Configuration.Properties.Resources.ImageMarkupDialogInstructionText;
            labelControlWarnings.Text = BuildWarnings(imageInfo, base64Length, maxPrintableWidthInDots);
            labelControlWarnings.Visible = !string.IsNullOrEmpty(labelControlWarnings.Text);
            // The editor starts with the doc form, which matches the doc radio button that the
            // designer checks.
            memoEditMarkup.Text = docMarkup;
        }

        public static void ShowForSelectedImage(Control owner, IImageHelper imageHelper, int? maxPrintableWidthInDots)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = Brarovo.Configuration.Properties.Resources.ImageMarkupDialogOpenFileDialogTitle;
                dialog.Filter = Brarovo.Configuration.Properties.Resources.ImageMarkupDialogOpenFileDialogFilter;
                dialog.Multiselect = false;
                // If the user cancels the picker, nothing happens and no message is shown.
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return;
                }

                ShowForFile(owner, imageHelper, dialog.FileName, maxPrintableWidthInDots);
            }
        }

        private static void ShowForFile(
            Control owner,
            IImageHelper imageHelper,
            string fileName,
            int? maxPrintableWidthInDots)
        {
            var fileInfo = new FileInfo(fileName);
            if (!fileInfo.Exists)
            {
                GuiUtil.ShowErrorMessage(owner, Brarovo.Configuration.Properties.Resources.ImageMarkupDialogErrorFileNotFound);
                return;
            }
            // The check is strictly greater-than: a file of exactly 524,288 bytes passes, but one
            // of 600,000 bytes is refused before any read.
            if (fileInfo.Length > MaxImageFileSizeBytes)
            {
                GuiUtil.ShowErrorMessage(owner, Brarovo.Configuration.Properties.Resources.ImageMarkupDialogErrorFileTooLarge);
                return;
            }

            byte[] fileBytes;
            RasterImageInfo imageInfo;
            // The wait cursor is restored when the using block ends, including on the early return
            // from the catch, so it is already gone when an error message appears.
            using (new BusyScope(owner))
            {
                try
                {
                    fileBytes = File.ReadAllBytes(fileName);
                    imageInfo = imageHelper.GetImageInfo(
                        fileBytes,
                        MonochromeMaxColorChannelDelta,
                        MonochromeBlackBrightnessThreshold,
                        MonochromeWhiteBrightnessThreshold);                    
                }
                catch (Exception ex)
                {
                    GuiUtil.ShowErrorMessage(owner, string.Format(Brarovo.Configuration.Properties.Resources.ImageMarkupDialogErrorLoadFailedFormat, ex.Message));
                    return;
                }
            }

            // An empty or whitespace MediaType means the helper could not identify the format.
            // Without this check the HTML data URI would have no type.
            if (string.IsNullOrWhiteSpace(imageInfo.MediaType))
            {
                GuiUtil.ShowErrorMessage(owner, Brarovo.Configuration.Properties.Resources.ImageMarkupDialogErrorUnsupportedFormat);
                return;
            }
                
            // The file is encoded once, and the same Base64 text feeds both markup forms and the
            // length warning.
            var base64 = Convert.ToBase64String(fileBytes);
            var docMarkup = $"<image>{base64}</image>";
            var htmlMarkup = $"<img src=\"data:{imageInfo.MediaType};base64,{base64}\" />";
            using (var dialog = new ImageMarkupDialog(
                fileName,
                imageInfo,
                fileInfo.Length,
                base64.Length,
                maxPrintableWidthInDots,
                docMarkup,
                htmlMarkup))
            {
                dialog.ShowDialog(owner);
            }
        }

        private static string BuildFileInfo(string fileName, RasterImageInfo imageInfo, long fileSize)
        {
            var text = new StringBuilder();
            text.Append(Path.GetFileName(fileName));
            text.AppendLine();
            text.Append(string.Format(Brarovo.Configuration.Properties.Resources.ImageMarkupDialogInfoImageSizeFormat, imageInfo.Width, imageInfo.Height, FormatFileSize(fileSize)));
            return text.ToString();
        }

        private static string BuildWarnings(
            RasterImageInfo imageInfo,
            int base64Length,
            int? maxPrintableWidthInDots)
        {
            var text = new StringBuilder();
            // For example, a base64Length of 102,400 or more adds this warning.
            AppendWarningIf(text, base64Length >= LargeImageBase64LengthWarningChars, Brarovo.Configuration.Properties.Resources.ImageMarkupDialogWarningLargeBase64);
            // With no printer width given, this check is skipped. With a width of 384, a
            // 400-pixel-wide image warns.
            AppendWarningIf(
                text,
                maxPrintableWidthInDots.HasValue && imageInfo.Width > maxPrintableWidthInDots.Value,
                string.Format(Brarovo.Configuration.Properties.Resources.ImageMarkupDialogWarningPrinterWidthExceededFormat, imageInfo.Width));
            AppendWarningIf(text, !imageInfo.IsMonochromeByThresholds, Brarovo.Configuration.Properties.Resources.ImageMarkupDialogWarningNonMonochrome);

            return text.ToString();
        }

        /// <summary>
        /// Adds a line break only between warnings, so one warning gives one line with no trailing
        /// newline. Each warning gets the resource prefix.
        /// </summary>
        private static void AppendWarningIf(StringBuilder text, bool condition, string warning)
        {
            if (!condition)
            {
                return;
            }

            if (text.Length > 0)
            {
                text.AppendLine();
            }

            text.Append(Brarovo.Configuration.Properties.Resources.ImageMarkupDialogWarningPrefix);
            text.Append(warning);
        }

        /// <summary>
        /// Because larger files are rejected first, only a file of exactly 524,288 bytes reaches
        /// the megabyte branch and shows 0.5. A file of 300,000 bytes gives 292.97 KiB, which
        /// rounds to 293.0.
        /// </summary>
        private static string FormatFileSize(long bytes)
        {
            if (bytes >= MaxImageFileSizeBytes)
            {
                return string.Format(Brarovo.Configuration.Properties.Resources.ImageMarkupDialogFileSizeMegabytesFormat, Math.Round((decimal)bytes / 1024 / 1024, 2));
            }
            return string.Format(Brarovo.Configuration.Properties.Resources.ImageMarkupDialogFileSizeKilobytesFormat, Math.Round((decimal)bytes / 1024, 1));
        }

        /// <summary>
        /// The HTML form is used only while its radio button is checked; in every other case the
        /// doc form is used.
        /// </summary>
        private string CurrentMarkup => radioButtonHtmlMarkup.Checked ? htmlMarkup : docMarkup;

        /// <summary>
        /// This handler is shared by both radio buttons. Clearing the status keeps an old "copied"
        /// note from describing markup that is no longer shown.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            memoEditMarkup.Text = CurrentMarkup;
            labelStatus.Text = string.Empty;
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard failures are reported in a message box instead of ending the dialog,
                // and the status is left empty.
                Clipboard.SetText(CurrentMarkup);
                labelStatus.Text = Brarovo.Configuration.Properties.Resources.ImageMarkupDialogStatusCopied;
            }
            catch (Exception ex)
            {
                labelStatus.Text = string.Empty;
                GuiUtil.ShowErrorMessage(this, string.Format(Brarovo.Configuration.Properties.Resources.ImageMarkupDialogErrorCopyFailedFormat, ex.Message));
            }
        }

        /// <summary>
        /// Shows a wait cursor on the owner's form for the length of a using block, and restores
        /// the form's earlier cursor settings on Dispose.
        /// </summary>
        private sealed class BusyScope : IDisposable
        {
            private readonly Form ownerForm;
            private readonly bool previousUseWaitCursor;
            private readonly System.Windows.Forms.Cursor previousCursor;

            public BusyScope(Control owner)
            {
                // With no owner, or an owner that is not on a form, both the constructor and
                // Dispose do nothing.
                ownerForm = owner?.FindForm();
                if (ownerForm == null)
                {
                    return;
                }

                previousUseWaitCursor = ownerForm.UseWaitCursor;
                previousCursor = ownerForm.Cursor;
                ownerForm.UseWaitCursor = true;
                ownerForm.Cursor = Cursors.WaitCursor;
                // Forces a repaint so the wait cursor appears before the blocking file read
                // starts.
                ownerForm.Update();
            }

            public void Dispose()
            {
                if (ownerForm == null)
                {
                    return;
                }

                ownerForm.Cursor = previousCursor;
                ownerForm.UseWaitCursor = previousUseWaitCursor;
            }
        }
    }
}
