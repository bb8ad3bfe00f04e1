/*
 * Presents one delivery display status as an editable grid row holding a localized status label
 * and a font and back color. The label comes from a fixed status-to-resource table at
 * construction, and the colors are converted from the optional DeliveryAppearanceSetting source.
 * Only the two color setters report changes, and GetPropertyError never sets an error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration.DeliverySettings
{
    public class DeliveryAppearanceSettingsListRecord : EditRecord
    {
        /// <summary>
        /// Covers eleven statuses; any status missing here makes the constructor throw.
        /// </summary>
        private static readonly Dictionary<DeliveryAppearanceStatus, string> DeliveryAppearanceStatusNames = new
            Dictionary<DeliveryAppearanceStatus, string>
            {
                { DeliveryAppearanceStatus.UNPROCESSED, Resources.DeliveryDisplayStatus_Unprocessed },
                { DeliveryAppearanceStatus.UNCONFIRMED, Resources.DeliveryDisplayStatus_Unconfirmed },
                { DeliveryAppearanceStatus.WAIT_COOKING, Resources.DeliveryDisplayStatus_WaitCooking },
                { DeliveryAppearanceStatus.READY_FOR_COOKING, Resources.DeliveryDisplayStatus_ReadyForCooking },
                { DeliveryAppearanceStatus.COOKING_STARTED, Resources.DeliveryDisplayStatus_CookingStarted },
                { DeliveryAppearanceStatus.COOKING_COMPLETED, Resources.DeliveryDisplayStatus_CookingCompleted },
                { DeliveryAppearanceStatus.WAITING, Resources.DeliveryDisplayStatus_Waiting },
                { DeliveryAppearanceStatus.ON_WAY, Resources.DeliveryDisplayStatus_OnWay },
                { DeliveryAppearanceStatus.DELIVERED, Resources.DeliveryDisplayStatus_Delivered },
                { DeliveryAppearanceStatus.CLOSED, Resources.DeliveryDisplayStatus_Closed },
                { DeliveryAppearanceStatus.CANCELLED, Resources.DeliveryDisplayStatus_Cancelled },
            };

        private Color fontColor;
        private Color backColor;

        /// <summary>
        /// source may be null when a status has no stored setting; the null-conditional access then
        /// passes a null color into ToWindowsColor.
        /// </summary>
        public DeliveryAppearanceSettingsListRecord(DeliveryAppearanceStatus status, DeliveryAppearanceSetting source)
        {
            Source = source;
            Status = status;
            // StatusName is computed once here, so assigning Status later leaves the label
            // unchanged.
            StatusName = GetEventNameBySettingType(status);
            fontColor = (source?.FontColorStatus).ToWindowsColor();
            backColor = (source?.BackColorStatus).ToWindowsColor();
        }

        public DeliveryAppearanceSetting Source { get; }

        /// <summary>
        /// Unlike FontColor and BackColor, this setter doesn't call Changed.
        /// </summary>
        public DeliveryAppearanceStatus Status { get; set; }

        public string StatusName { get; }

        public Color FontColor
        {
            get { return fontColor; }
            set { fontColor = value; Changed("FontColor"); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed("BackColor"); }
        }

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
        }

        /// <summary>
        /// Looks up the label by status and throws an ArgumentException naming the status rather
        /// than returning null, so an unmapped value fails when the row is created instead of
        /// showing a blank label.
        /// </summary>
        private static string GetEventNameBySettingType(DeliveryAppearanceStatus status)
        {
            string value;
            if (!DeliveryAppearanceStatusNames.TryGetValue(status, out value))
            {
                throw new ArgumentException($"Unexpected DeliveryAppearanceStatus: {status}");
            }
            return value;
        }
    }
}
