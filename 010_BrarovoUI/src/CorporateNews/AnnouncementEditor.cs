using System;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.CorporateNews
{
    /// <summary>
    /// Edits one announcement in a tab: its text, the day it starts, the last day and whether the
    /// date is shown; Save hands it to the start page, which saves it and reloads the list.
    /// </summary>
    public class AnnouncementEditor : UserControl
    {
        private readonly IOnSaveAnnouncement onSave;
        private readonly AnnouncementModel announcement;
        private readonly RichTextBox textEditor = new RichTextBox { Dock = DockStyle.Fill };
        private readonly DateTimePicker dateFrom = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dateTo = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true };
        private readonly CheckBox showDate = new CheckBox { Text = "Show date", AutoSize = true };
        private readonly Button saveButton = new Button { Text = Brarovo.GuiCommon.Properties.Resources.SaveActionCaption, AutoSize = true };

        public AnnouncementEditor(IOnSaveAnnouncement onSave, AnnouncementModel announcement)
        {
            this.onSave = onSave;
            this.announcement = announcement;

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            top.Controls.AddRange(new Control[] { dateFrom, dateTo, showDate, saveButton });
            Controls.Add(textEditor);
            Controls.Add(top);

            dateFrom.Value = announcement.DateFrom;
            dateTo.Checked = announcement.DateTo.HasValue;
            if (announcement.DateTo.HasValue)
                dateTo.Value = announcement.DateTo.Value;
            showDate.Checked = announcement.IsDateVisible;
            if (!string.IsNullOrEmpty(announcement.RtfText))
                textEditor.Rtf = announcement.RtfText;
            saveButton.Click += (s, e) => Save();
        }

        public AnnouncementModel Announcement => announcement;

        /// <summary>Takes the edited values into the announcement and saves it; true when saved.</summary>
        public bool Save()
        {
            announcement.DateFrom = dateFrom.Value.Date;
            announcement.DateTo = dateTo.Checked ? dateTo.Value.Date : (DateTime?)null;
            announcement.IsDateVisible = showDate.Checked;
            announcement.RtfText = textEditor.Rtf;
            return onSave.OnSaveAnnouncement(announcement);
        }

        /// <summary>The tab closes; a changed text asks whether to save first.</summary>
        public bool ClosingHandler(UserControl control)
        {
            if (!textEditor.Modified)
                return true;
            switch (GuiUtil.ShowYesNоCancelMessageBox(this, Brarovo.Framework.Properties.Resources.GuiUtilSaveDataQuestionMessage))
            {
                case DialogResult.Yes:
                    return Save();
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }
    }
}
