namespace VelbeFen.WsVelbeFen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="Musteri")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VelbeFen.WsVelbeFen.VelbeFenMusteri))]
    public class Musteri : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KullaniciAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MusteriNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Tel1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnvanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> YdkNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adres {
            get {
                return this.AdresField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresField, value) != true)) {
                    this.AdresField = value;
                    this.RaisePropertyChanged("Adres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KullaniciAdi {
            get {
                return this.KullaniciAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.KullaniciAdiField, value) != true)) {
                    this.KullaniciAdiField = value;
                    this.RaisePropertyChanged("KullaniciAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriNo {
            get {
                return this.MusteriNoField;
            }
            set {
                if ((object.ReferenceEquals(this.MusteriNoField, value) != true)) {
                    this.MusteriNoField = value;
                    this.RaisePropertyChanged("MusteriNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tel1 {
            get {
                return this.Tel1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Tel1Field, value) != true)) {
                    this.Tel1Field = value;
                    this.RaisePropertyChanged("Tel1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unvan {
            get {
                return this.UnvanField;
            }
            set {
                if ((object.ReferenceEquals(this.UnvanField, value) != true)) {
                    this.UnvanField = value;
                    this.RaisePropertyChanged("Unvan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> YdkNo {
            get {
                return this.YdkNoField;
            }
            set {
                if ((this.YdkNoField.Equals(value) != true)) {
                    this.YdkNoField = value;
                    this.RaisePropertyChanged("YdkNo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenMusteri")]
    public class VelbeFenMusteri : VelbeFen.WsVelbeFen.Musteri {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LabField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LisansTarihiField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Lab {
            get {
                return this.LabField;
            }
            set {
                if ((this.LabField.Equals(value) != true)) {
                    this.LabField = value;
                    this.RaisePropertyChanged("Lab");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LisansTarihi {
            get {
                return this.LisansTarihiField;
            }
            set {
                if ((this.LisansTarihiField.Equals(value) != true)) {
                    this.LisansTarihiField = value;
                    this.RaisePropertyChanged("LisansTarihi");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="Labs")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VelbeFen.WsVelbeFen.VelbeFenLabs))]
    public class Labs : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LabNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LabName {
            get {
                return this.LabNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LabNameField, value) != true)) {
                    this.LabNameField = value;
                    this.RaisePropertyChanged("LabName");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenLabs")]
    public class VelbeFenLabs : VelbeFen.WsVelbeFen.Labs {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LabField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Lab {
            get {
                return this.LabField;
            }
            set {
                if ((this.LabField.Equals(value) != true)) {
                    this.LabField = value;
                    this.RaisePropertyChanged("Lab");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="Yapi")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VelbeFen.WsVelbeFen.VelbeFenYapi))]
    public partial class Yapi : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BelediyeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdareField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MalSahibiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MusteriNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MuteahhitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SehirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> YibfField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ada {
            get {
                return this.AdaField;
            }
            set {
                if ((object.ReferenceEquals(this.AdaField, value) != true)) {
                    this.AdaField = value;
                    this.RaisePropertyChanged("Ada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adres {
            get {
                return this.AdresField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresField, value) != true)) {
                    this.AdresField = value;
                    this.RaisePropertyChanged("Adres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Belediye {
            get {
                return this.BelediyeField;
            }
            set {
                if ((object.ReferenceEquals(this.BelediyeField, value) != true)) {
                    this.BelediyeField = value;
                    this.RaisePropertyChanged("Belediye");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Durum {
            get {
                return this.DurumField;
            }
            set {
                if ((object.ReferenceEquals(this.DurumField, value) != true)) {
                    this.DurumField = value;
                    this.RaisePropertyChanged("Durum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Idare {
            get {
                return this.IdareField;
            }
            set {
                if ((object.ReferenceEquals(this.IdareField, value) != true)) {
                    this.IdareField = value;
                    this.RaisePropertyChanged("Idare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MalSahibi {
            get {
                return this.MalSahibiField;
            }
            set {
                if ((object.ReferenceEquals(this.MalSahibiField, value) != true)) {
                    this.MalSahibiField = value;
                    this.RaisePropertyChanged("MalSahibi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriNo {
            get {
                return this.MusteriNoField;
            }
            set {
                if ((object.ReferenceEquals(this.MusteriNoField, value) != true)) {
                    this.MusteriNoField = value;
                    this.RaisePropertyChanged("MusteriNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Muteahhit {
            get {
                return this.MuteahhitField;
            }
            set {
                if ((object.ReferenceEquals(this.MuteahhitField, value) != true)) {
                    this.MuteahhitField = value;
                    this.RaisePropertyChanged("Muteahhit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sehir {
            get {
                return this.SehirField;
            }
            set {
                if ((object.ReferenceEquals(this.SehirField, value) != true)) {
                    this.SehirField = value;
                    this.RaisePropertyChanged("Sehir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Yibf {
            get {
                return this.YibfField;
            }
            set {
                if ((this.YibfField.Equals(value) != true)) {
                    this.YibfField = value;
                    this.RaisePropertyChanged("Yibf");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenYapi")]
    public class VelbeFenYapi : VelbeFen.WsVelbeFen.Yapi {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LabField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Lab {
            get {
                return this.LabField;
            }
            set {
                if ((this.LabField.Equals(value) != true)) {
                    this.LabField = value;
                    this.RaisePropertyChanged("Lab");
                }
            }
        }
    }
}
