using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
 
namespace Brarovo.UI.BraratroBizLicenseQueryController
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="BraratroBizLicenseQueryResult", Namespace="Brarovo.Card.Presentation.DTO")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    public class BraratroBizLicenseQueryResult : IExtensibleDataObject, INotifyPropertyChanged {
        [NonSerializedAttribute]
        private ExtensionDataObject extensionDataField;
        [OptionalField]
        private string DescriptionField;
        [OptionalField]
        private BraratroBizLicenseStatus StatusField;
        [Browsable(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [DataMemberAttribute]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        [DataMemberAttribute]
        public BraratroBizLicenseStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Сервис запроса реквизитов лицензии braratro Biz
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class BraratroBizLicenseQueryServiceClient : ClientBase<IBraratroBizLicenseQueryService>, IBraratroBizLicenseQueryService {

        public BraratroBizLicenseQueryServiceClient() {
        }

        public BraratroBizLicenseQueryServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName) {
        }

        public BraratroBizLicenseQueryServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {
        }

        public BraratroBizLicenseQueryServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {
        }

        public BraratroBizLicenseQueryServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress) {
        }

        public BraratroBizLicenseQueryResult GetLicenseStatus(string hwId, System.Guid licenseId, string companyName) {
            return base.Channel.GetLicenseStatus(hwId, licenseId, companyName);
        }

        public BraratroBizLicenseQueryResult CheckRestriction(string hwId, System.Guid licenseId, string companyName, string restrictionName, decimal restrictionValue) {
            return base.Channel.CheckRestriction(hwId, licenseId, companyName, restrictionName, restrictionValue);
        }

        public BraratroBizLicenseQueryResult GetDemoLicenseForUser(string login, string password, string hardwareId) {
            return base.Channel.GetDemoLicenseForUser(login, password, hardwareId);
        }
    }
}
