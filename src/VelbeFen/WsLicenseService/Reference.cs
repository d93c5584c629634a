namespace VelbeFen.WsLicenseService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WsLicenseService.ILicenseService")]
    public interface ILicenseService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/AutoActivate", ReplyAction="http://tempuri.org/ILicenseService/AutoActivateResponse")]
        VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO AutoActivate(string appName, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/CheckLicense", ReplyAction="http://tempuri.org/ILicenseService/CheckLicenseResponse")]
        VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO CheckLicense(string appName, string musteriId, string urunAnahtari, string makinaId, string kullanilanVersiyon, int tip, string ekBilgi, string icIp, string makinaAdi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/Activate", ReplyAction="http://tempuri.org/ILicenseService/ActivateResponse")]
        VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO Activate(string appName, string urunAnahtari, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/UnRegister", ReplyAction="http://tempuri.org/ILicenseService/UnRegisterResponse")]
        void UnRegister(string urunAnahtari, string makinaId);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/LicenseService", Name="Sonuc")]
    public class Sonuc : VelbeFen.WsVelbeFen.Sonuc {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/LicenseService", Name="SonucOfLicenseResult3TL8JiUO")]
    public class SonucOfLicenseResult3TL8JiUO : VelbeFen.WsLicenseService.Sonuc {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VelbeFen.WsLicenseService.LicenseResult DataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VelbeFen.WsLicenseService.LicenseResult Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/LicenseService", Name="LicenseResult")]
    public class LicenseResult : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AfterDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ExpireDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallDirectoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LicenseIsWrongField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<VelbeFen.WsLicenseService.SurumNotu> ReleaseNotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SucceededField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AfterDay {
            get {
                return this.AfterDayField;
            }
            set {
                if ((this.AfterDayField.Equals(value) != true)) {
                    this.AfterDayField = value;
                    this.RaisePropertyChanged("AfterDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerIdField, value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName {
            get {
                return this.CustomerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerNameField, value) != true)) {
                    this.CustomerNameField = value;
                    this.RaisePropertyChanged("CustomerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExpireDate {
            get {
                return this.ExpireDateField;
            }
            set {
                if ((this.ExpireDateField.Equals(value) != true)) {
                    this.ExpireDateField = value;
                    this.RaisePropertyChanged("ExpireDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallDirectory {
            get {
                return this.InstallDirectoryField;
            }
            set {
                if ((object.ReferenceEquals(this.InstallDirectoryField, value) != true)) {
                    this.InstallDirectoryField = value;
                    this.RaisePropertyChanged("InstallDirectory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseData {
            get {
                return this.LicenseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseDataField, value) != true)) {
                    this.LicenseDataField = value;
                    this.RaisePropertyChanged("LicenseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LicenseIsWrong {
            get {
                return this.LicenseIsWrongField;
            }
            set {
                if ((this.LicenseIsWrongField.Equals(value) != true)) {
                    this.LicenseIsWrongField = value;
                    this.RaisePropertyChanged("LicenseIsWrong");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseKey {
            get {
                return this.LicenseKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseKeyField, value) != true)) {
                    this.LicenseKeyField = value;
                    this.RaisePropertyChanged("LicenseKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<VelbeFen.WsLicenseService.SurumNotu> ReleaseNotes {
            get {
                return this.ReleaseNotesField;
            }
            set {
                if ((object.ReferenceEquals(this.ReleaseNotesField, value) != true)) {
                    this.ReleaseNotesField = value;
                    this.RaisePropertyChanged("ReleaseNotes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Succeeded {
            get {
                return this.SucceededField;
            }
            set {
                if ((this.SucceededField.Equals(value) != true)) {
                    this.SucceededField = value;
                    this.RaisePropertyChanged("Succeeded");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/LicenseService", Name="SurumNotu")]
    public class SurumNotu : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersiyonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Versiyon {
            get {
                return this.VersiyonField;
            }
            set {
                if ((object.ReferenceEquals(this.VersiyonField, value) != true)) {
                    this.VersiyonField = value;
                    this.RaisePropertyChanged("Versiyon");
                }
            }
        }
    }
}
