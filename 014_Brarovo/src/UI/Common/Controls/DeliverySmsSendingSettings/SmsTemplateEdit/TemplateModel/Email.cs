using System;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit.TemplateModel
{
    /// <summary>
    /// \local_name Электронная почта
    /// </summary>
    public sealed class Email
    {
        private readonly String address;
        private readonly Boolean isMain;

        // ReSharper disable once UnusedMember.Global
        public Email()
        {
        }

        public Email(String address, Boolean isMain)
        {
            this.address = address;
            this.isMain = isMain;
        }

        public String Address
        {
            get { return address; }
        }

        public Boolean IsMain
        {
            get { return isMain; }
        }
    }
}
