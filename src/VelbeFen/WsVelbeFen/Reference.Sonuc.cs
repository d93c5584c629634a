namespace VelbeFen.WsVelbeFen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="Sonuc")]
    public class Sonuc : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsOkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SessionExpiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasError {
            get {
                return this.HasErrorField;
            }
            set {
                if ((this.HasErrorField.Equals(value) != true)) {
                    this.HasErrorField = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOk {
            get {
                return this.IsOkField;
            }
            set {
                if ((this.IsOkField.Equals(value) != true)) {
                    this.IsOkField = value;
                    this.RaisePropertyChanged("IsOk");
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
        public bool SessionExpired {
            get {
                return this.SessionExpiredField;
            }
            set {
                if ((this.SessionExpiredField.Equals(value) != true)) {
                    this.SessionExpiredField = value;
                    this.RaisePropertyChanged("SessionExpired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowMessage {
            get {
                return this.ShowMessageField;
            }
            set {
                if ((this.ShowMessageField.Equals(value) != true)) {
                    this.ShowMessageField = value;
                    this.RaisePropertyChanged("ShowMessage");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucDataOf{0}")]
    public class Sonuc<T> : VelbeFen.WsVelbeFen.Sonuc {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T DataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.Equals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfVelbeFenKullaniciD3WTrpqc")]
    public class SonucOfVelbeFenKullaniciD3WTrpqc : VelbeFen.WsVelbeFen.Sonuc<VelbeFen.WsVelbeFen.VelbeFenKullanici> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfArrayOfVelbeFenLabsD3WTrpqc")]
    public class SonucOfArrayOfVelbeFenLabsD3WTrpqc : VelbeFen.WsVelbeFen.Sonuc<System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenLabs>> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfArrayOfVelbeFenMusteriD3WTrpqc")]
    public class SonucOfArrayOfVelbeFenMusteriD3WTrpqc : VelbeFen.WsVelbeFen.Sonuc<System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenMusteri>> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfArrayOfVelbeFenYapiD3WTrpqc")]
    public class SonucOfArrayOfVelbeFenYapiD3WTrpqc : VelbeFen.WsVelbeFen.Sonuc<System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenYapi>> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfArrayOfVelbeFenRaporD3WTrpqc")]
    public class SonucOfArrayOfVelbeFenRaporD3WTrpqc : VelbeFen.WsVelbeFen.Sonuc<System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenRapor>> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfArrayOfVelbeFenNumunenoD3WTrpqc")]
    public class SonucOfArrayOfVelbeFenNumunenoD3WTrpqc : VelbeFen.WsVelbeFen.Sonuc<System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenNumuneno>> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfArrayOfVelbeFenBetonD3WTrpqc")]
    public class SonucOfArrayOfVelbeFenBetonD3WTrpqc : VelbeFen.WsVelbeFen.Sonuc<System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenBeton>> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfArrayOfVelbeFenCelikD3WTrpqc")]
    public class SonucOfArrayOfVelbeFenCelikD3WTrpqc : VelbeFen.WsVelbeFen.Sonuc<System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenCelik>> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfArrayOfVelbeFenKarotD3WTrpqc")]
    public class SonucOfArrayOfVelbeFenKarotD3WTrpqc : VelbeFen.WsVelbeFen.Sonuc<System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenKarot>> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="SonucOfdateTime")]
    public class SonucOfdateTime : VelbeFen.WsVelbeFen.Sonuc<System.DateTime> {
    }
}
