using System;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit.TemplateModel
{
    /// <summary>
    /// \local_name Телефон
    /// </summary>
    public sealed class Phone
    {
        private readonly String number;
        private readonly Boolean isMain;

        // ReSharper disable once UnusedMember.Global
        public Phone()
        {
        }

        public Phone(String number, Boolean isMain)
        {
            this.number = number;
            this.isMain = isMain;
        }

        public String Number
        {
            get { return number; }
        }

        public Boolean IsMain
        {
            get { return isMain; }
        }
    }
}
