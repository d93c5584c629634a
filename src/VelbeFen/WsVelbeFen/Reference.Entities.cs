namespace VelbeFen.WsVelbeFen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="Kullanici")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VelbeFen.WsVelbeFen.VelbeFenKullanici))]
    public class Kullanici : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KulAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SifreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoyadiField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adi {
            get {
                return this.AdiField;
            }
            set {
                if ((object.ReferenceEquals(this.AdiField, value) != true)) {
                    this.AdiField = value;
                    this.RaisePropertyChanged("Adi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Eposta {
            get {
                return this.EpostaField;
            }
            set {
                if ((object.ReferenceEquals(this.EpostaField, value) != true)) {
                    this.EpostaField = value;
                    this.RaisePropertyChanged("Eposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KulAdi {
            get {
                return this.KulAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.KulAdiField, value) != true)) {
                    this.KulAdiField = value;
                    this.RaisePropertyChanged("KulAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sifre {
            get {
                return this.SifreField;
            }
            set {
                if ((object.ReferenceEquals(this.SifreField, value) != true)) {
                    this.SifreField = value;
                    this.RaisePropertyChanged("Sifre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Soyadi {
            get {
                return this.SoyadiField;
            }
            set {
                if ((object.ReferenceEquals(this.SoyadiField, value) != true)) {
                    this.SoyadiField = value;
                    this.RaisePropertyChanged("Soyadi");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="Numuneno")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VelbeFen.WsVelbeFen.VelbeFenNumuneno))]
    public class Numuneno : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CesitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumuneCesidiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumuneKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TesisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YapiNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> USIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Cesit {
            get {
                return this.CesitField;
            }
            set {
                if ((this.CesitField.Equals(value) != true)) {
                    this.CesitField = value;
                    this.RaisePropertyChanged("Cesit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod {
            get {
                return this.KodField;
            }
            set {
                if ((object.ReferenceEquals(this.KodField, value) != true)) {
                    this.KodField = value;
                    this.RaisePropertyChanged("Kod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumuneCesidi {
            get {
                return this.NumuneCesidiField;
            }
            set {
                if ((this.NumuneCesidiField.Equals(value) != true)) {
                    this.NumuneCesidiField = value;
                    this.RaisePropertyChanged("NumuneCesidi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumuneKodu {
            get {
                return this.NumuneKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.NumuneKoduField, value) != true)) {
                    this.NumuneKoduField = value;
                    this.RaisePropertyChanged("NumuneKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TesisId {
            get {
                return this.TesisIdField;
            }
            set {
                if ((this.TesisIdField.Equals(value) != true)) {
                    this.TesisIdField = value;
                    this.RaisePropertyChanged("TesisId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YapiNo {
            get {
                return this.YapiNoField;
            }
            set {
                if ((object.ReferenceEquals(this.YapiNoField, value) != true)) {
                    this.YapiNoField = value;
                    this.RaisePropertyChanged("YapiNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> USID {
            get {
                return this.USIDField;
            }
            set {
                if ((this.USIDField.Equals(value) != true)) {
                    this.USIDField = value;
                    this.RaisePropertyChanged("USID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity", Name="Rapor")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VelbeFen.WsVelbeFen.VelbeFenRapor))]
    public class Rapor : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CesitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumuneCesidiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SubeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TesisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YapiNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> USIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Cesit {
            get {
                return this.CesitField;
            }
            set {
                if ((this.CesitField.Equals(value) != true)) {
                    this.CesitField = value;
                    this.RaisePropertyChanged("Cesit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod {
            get {
                return this.KodField;
            }
            set {
                if ((object.ReferenceEquals(this.KodField, value) != true)) {
                    this.KodField = value;
                    this.RaisePropertyChanged("Kod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumuneCesidi {
            get {
                return this.NumuneCesidiField;
            }
            set {
                if ((this.NumuneCesidiField.Equals(value) != true)) {
                    this.NumuneCesidiField = value;
                    this.RaisePropertyChanged("NumuneCesidi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SubeNo {
            get {
                return this.SubeNoField;
            }
            set {
                if ((this.SubeNoField.Equals(value) != true)) {
                    this.SubeNoField = value;
                    this.RaisePropertyChanged("SubeNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TesisId {
            get {
                return this.TesisIdField;
            }
            set {
                if ((this.TesisIdField.Equals(value) != true)) {
                    this.TesisIdField = value;
                    this.RaisePropertyChanged("TesisId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YapiNo {
            get {
                return this.YapiNoField;
            }
            set {
                if ((object.ReferenceEquals(this.YapiNoField, value) != true)) {
                    this.YapiNoField = value;
                    this.RaisePropertyChanged("YapiNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> USID {
            get {
                return this.USIDField;
            }
            set {
                if ((this.USIDField.Equals(value) != true)) {
                    this.USIDField = value;
                    this.RaisePropertyChanged("USID");
                }
            }
        }
    }
    
    public partial class Yapi {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> USIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ad {
            get {
                return this.AdField;
            }
            set {
                if ((object.ReferenceEquals(this.AdField, value) != true)) {
                    this.AdField = value;
                    this.RaisePropertyChanged("Ad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> USID {
            get {
                return this.USIDField;
            }
            set {
                if ((this.USIDField.Equals(value) != true)) {
                    this.USIDField = value;
                    this.RaisePropertyChanged("USID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenBeton")]
    public class VelbeFenBeton : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LabField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenBetonNumune> NumunelerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> USIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod {
            get {
                return this.KodField;
            }
            set {
                if ((object.ReferenceEquals(this.KodField, value) != true)) {
                    this.KodField = value;
                    this.RaisePropertyChanged("Kod");
                }
            }
        }
        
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
        public System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenBetonNumune> Numuneler {
            get {
                return this.NumunelerField;
            }
            set {
                if ((object.ReferenceEquals(this.NumunelerField, value) != true)) {
                    this.NumunelerField = value;
                    this.RaisePropertyChanged("Numuneler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> USID {
            get {
                return this.USIDField;
            }
            set {
                if ((this.USIDField.Equals(value) != true)) {
                    this.USIDField = value;
                    this.RaisePropertyChanged("USID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenBetonNumune")]
    public class VelbeFenBetonNumune : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LabGruptNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SeritField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SiraNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LabGruptNo {
            get {
                return this.LabGruptNoField;
            }
            set {
                if ((object.ReferenceEquals(this.LabGruptNoField, value) != true)) {
                    this.LabGruptNoField = value;
                    this.RaisePropertyChanged("LabGruptNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Serit {
            get {
                return this.SeritField;
            }
            set {
                if ((this.SeritField.Equals(value) != true)) {
                    this.SeritField = value;
                    this.RaisePropertyChanged("Serit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SiraNo {
            get {
                return this.SiraNoField;
            }
            set {
                if ((this.SiraNoField.Equals(value) != true)) {
                    this.SiraNoField = value;
                    this.RaisePropertyChanged("SiraNo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenCelik")]
    public class VelbeFenCelik : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LabField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenCelikNumune> NumunelerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> USIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod {
            get {
                return this.KodField;
            }
            set {
                if ((object.ReferenceEquals(this.KodField, value) != true)) {
                    this.KodField = value;
                    this.RaisePropertyChanged("Kod");
                }
            }
        }
        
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
        public System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenCelikNumune> Numuneler {
            get {
                return this.NumunelerField;
            }
            set {
                if ((object.ReferenceEquals(this.NumunelerField, value) != true)) {
                    this.NumunelerField = value;
                    this.RaisePropertyChanged("Numuneler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> USID {
            get {
                return this.USIDField;
            }
            set {
                if ((this.USIDField.Equals(value) != true)) {
                    this.USIDField = value;
                    this.RaisePropertyChanged("USID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenCelikNumune")]
    public class VelbeFenCelikNumune : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumuneGrupNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SiraNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumuneGrupNo {
            get {
                return this.NumuneGrupNoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumuneGrupNoField, value) != true)) {
                    this.NumuneGrupNoField = value;
                    this.RaisePropertyChanged("NumuneGrupNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SiraNo {
            get {
                return this.SiraNoField;
            }
            set {
                if ((this.SiraNoField.Equals(value) != true)) {
                    this.SiraNoField = value;
                    this.RaisePropertyChanged("SiraNo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenKarot")]
    public class VelbeFenKarot : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LabField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenKarotNumune> NumunelerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenTnumune> TNumunelerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> USIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod {
            get {
                return this.KodField;
            }
            set {
                if ((object.ReferenceEquals(this.KodField, value) != true)) {
                    this.KodField = value;
                    this.RaisePropertyChanged("Kod");
                }
            }
        }
        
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
        public System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenKarotNumune> Numuneler {
            get {
                return this.NumunelerField;
            }
            set {
                if ((object.ReferenceEquals(this.NumunelerField, value) != true)) {
                    this.NumunelerField = value;
                    this.RaisePropertyChanged("Numuneler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<VelbeFen.WsVelbeFen.VelbeFenTnumune> TNumuneler {
            get {
                return this.TNumunelerField;
            }
            set {
                if ((object.ReferenceEquals(this.TNumunelerField, value) != true)) {
                    this.TNumunelerField = value;
                    this.RaisePropertyChanged("TNumuneler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> USID {
            get {
                return this.USIDField;
            }
            set {
                if ((this.USIDField.Equals(value) != true)) {
                    this.USIDField = value;
                    this.RaisePropertyChanged("USID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenKarotNumune")]
    public class VelbeFenKarotNumune : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DonatiRoleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> KarotCapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KarotGrupNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> KarotYukseklikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SiraNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DonatiRole {
            get {
                return this.DonatiRoleField;
            }
            set {
                if ((this.DonatiRoleField.Equals(value) != true)) {
                    this.DonatiRoleField = value;
                    this.RaisePropertyChanged("DonatiRole");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> KarotCap {
            get {
                return this.KarotCapField;
            }
            set {
                if ((this.KarotCapField.Equals(value) != true)) {
                    this.KarotCapField = value;
                    this.RaisePropertyChanged("KarotCap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KarotGrupNo {
            get {
                return this.KarotGrupNoField;
            }
            set {
                if ((object.ReferenceEquals(this.KarotGrupNoField, value) != true)) {
                    this.KarotGrupNoField = value;
                    this.RaisePropertyChanged("KarotGrupNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> KarotYukseklik {
            get {
                return this.KarotYukseklikField;
            }
            set {
                if ((this.KarotYukseklikField.Equals(value) != true)) {
                    this.KarotYukseklikField = value;
                    this.RaisePropertyChanged("KarotYukseklik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SiraNo {
            get {
                return this.SiraNoField;
            }
            set {
                if ((this.SiraNoField.Equals(value) != true)) {
                    this.SiraNoField = value;
                    this.RaisePropertyChanged("SiraNo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenTnumune")]
    public class VelbeFenTnumune : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KarotGrupNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SiraNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KarotGrupNo {
            get {
                return this.KarotGrupNoField;
            }
            set {
                if ((object.ReferenceEquals(this.KarotGrupNoField, value) != true)) {
                    this.KarotGrupNoField = value;
                    this.RaisePropertyChanged("KarotGrupNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SiraNo {
            get {
                return this.SiraNoField;
            }
            set {
                if ((this.SiraNoField.Equals(value) != true)) {
                    this.SiraNoField = value;
                    this.RaisePropertyChanged("SiraNo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enums.Cesit", Namespace="http://schemas.datacontract.org/2004/07/Entity")]
    public enum EnumsCesit : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Belirsiz = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Beton = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Celik = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Karot = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Diger = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enums.KullaniciTuru", Namespace="http://schemas.datacontract.org/2004/07/Entity")]
    public enum EnumsKullaniciTuru : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bos = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YapiDenetim = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Laboratuvar = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Belediye = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bireysel = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enums.MesajTuru", Namespace="http://schemas.datacontract.org/2004/07/Entity")]
    public enum EnumsMesajTuru : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyariBilgi = 0,
    }
}
