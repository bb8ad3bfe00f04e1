/*
 * Turns exceptions into error messages for the user, choosing the text and whether to log by
 * exception type. The first ShowExceptionForm overload tests types in a fixed order and stops at
 * the first match, so a type that fits several branches takes the earliest. Exceptions that match
 * no branch fall through to the full error form. GetConnectionExceptionMessage translates
 * connection failures by ConnectionResult, and callers can also use it on its own.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using log4net;
using Brarovo.Common.Exceptions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Xml;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    public static class GuiExceptionHandler
    {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof (GuiExceptionHandler));

        public static void ShowExceptionForm(Exception exception, Control parentControl, string errorMessage,
            bool skipLogging = false)
        {
            // Returns before logging, so a HideException is neither shown nor logged.
            if (exception is HideException)
                return;

            if (exception is PermissionViolationException)
            {
                // Permission violations are not logged here either; only the violated permission
                // is passed on.
                PermissionHelper.ShowNoPermissionError(((PermissionViolationException)exception).PermissionViolated, null);
                return;
            }
            if (exception is BrarovoServiceConnectionException)
            {
                var connectionException = (BrarovoServiceConnectionException) exception;
                LogException(connectionException, skipLogging);
                ShowConnectionExceptionMessage(parentControl, connectionException);
                return;
            }

            if (exception is NotInCacheException)
            {
                LogException(exception, skipLogging);
                // With errorMessage "Save failed" and exception message "X", the text is "Save
                // failed", a new line, then "X"; a null or empty errorMessage leaves just "X".
                GuiUtil.ShowErrorMessage(parentControl,
                    (string.IsNullOrEmpty(errorMessage) ? string.Empty : errorMessage + Environment.NewLine) +
                     exception.Message);
                return;
            }

            if (exception is DisplayableException)
            {
                var displayableException = (DisplayableException) exception;
                LogException(displayableException, skipLogging);
                // errorMessage is ignored for displayable exceptions; a blank caption uses the
                // overload without a caption.
                if (string.IsNullOrWhiteSpace(displayableException.Caption))
                {
                    GuiUtil.ShowErrorMessage(parentControl, displayableException.Message);
                    return;
                }
                
                GuiUtil.ShowErrorMessage(parentControl, displayableException.Message, displayableException.Caption);
                return;
            }

            // Internal service exceptions skip this branch and reach the generic form; others show
            // only the formatted AdditionalMesssage, not exception.Message.
            if (exception is BrarovoServiceException && !(exception is BrarovoServiceInternalException))
            {
                var brarovoException = (BrarovoServiceException)exception;
                LogException(brarovoException, skipLogging);
                GuiUtil.ShowErrorMessage(parentControl,
                    (string.IsNullOrEmpty(errorMessage) ? string.Empty : errorMessage + Environment.NewLine) +
                    BrarovoPointHelper.FormatText(brarovoException.AdditionalMesssage));
                return;
            }

            // Concatenation inserts the exception's full ToString text, separated from
            // errorMessage by a blank line. No logging is done here, but skipLogging is handed to
            // ShowErrorForm.
            GuiUtil.ShowErrorForm(
                (string.IsNullOrEmpty(errorMessage) ? string.Empty : errorMessage + Environment.NewLine + Environment.NewLine) +
                exception, parentControl, skipLogging);
        }

        /// <summary>
        /// Unlike the overload above, this one logs every exception first, HideException and
        /// permission violations included. It shows only exception.Message, except for connection
        /// failures.
        /// </summary>
        public static void ShowExceptionForm(Exception exception, Control parentControl, bool skipLogging = false)
        {
            LogException(exception, skipLogging);

            if (exception is BrarovoServiceConnectionException)
            {
                ShowConnectionExceptionMessage(parentControl, (BrarovoServiceConnectionException)exception);
                return;
            }
            GuiUtil.ShowErrorMessage(parentControl, exception.Message);
        }

        private static void ShowConnectionExceptionMessage(Control parentControl,
            BrarovoServiceConnectionException connectionException)
        {
            string messageText = GetConnectionExceptionMessage(connectionException);
            GuiUtil.ShowErrorMessage(parentControl, messageText);
        }

        public static string GetConnectionExceptionMessage(BrarovoServiceConnectionException connectionException,
            string defaultMessage = null)
        {
            string messageText;
            switch (connectionException.Result)
            {
                case ConnectionResult.LICENSE_EXPIRED:
                    messageText = Resources.ConnectionResultLicenseExpired;
                    break;
                case ConnectionResult.WAITING_LICENSE:
                    messageText = Resources.ConnectionResultWaitingLicense;
                    break;
                case ConnectionResult.BACK_INCORRECT_VERSION:
                    messageText = Resources.ConnectionResultIncorrectBackVersion;
                    break;
                default:
                    // Any other ConnectionResult uses defaultMessage, or the generic
                    // server-connection text when that is null.
                    messageText = defaultMessage ?? Resources.AsyncCallHelperServerConnectionErrorMessage;
                    break;
            }
            return messageText;
        }

        private static void LogException(Exception exception, bool skipLogging)
        {
            if (!skipLogging)
            {
                Log.ErrorFormat("Error was thrown:{0}{1}", Environment.NewLine, exception);
            }
        }
    }
}
