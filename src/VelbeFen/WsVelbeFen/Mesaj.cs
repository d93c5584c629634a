namespace VelbeFen.WsVelbeFen {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Mesaj", Namespace="http://schemas.datacontract.org/2004/07/Entity")]
    [System.SerializableAttribute()]
    public class Mesaj : Entity.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilgiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GonderenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnumsMesajTuru MesajTuruField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Alici {
            get {
                return this.AliciField;
            }
            set {
                if ((object.ReferenceEquals(this.AliciField, value) != true)) {
                    this.AliciField = value;
                    this.RaisePropertyChanged("Alici");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bilgi {
            get {
                return this.BilgiField;
            }
            set {
                if ((object.ReferenceEquals(this.BilgiField, value) != true)) {
                    this.BilgiField = value;
                    this.RaisePropertyChanged("Bilgi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataID {
            get {
                return this.DataIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DataIDField, value) != true)) {
                    this.DataIDField = value;
                    this.RaisePropertyChanged("DataID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gonderen {
            get {
                return this.GonderenField;
            }
            set {
                if ((object.ReferenceEquals(this.GonderenField, value) != true)) {
                    this.GonderenField = value;
                    this.RaisePropertyChanged("Gonderen");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EnumsMesajTuru MesajTuru {
            get {
                return this.MesajTuruField;
            }
            set {
                if ((this.MesajTuruField.Equals(value) != true)) {
                    this.MesajTuruField = value;
                    this.RaisePropertyChanged("MesajTuru");
                }
            }
        }
    }
}
