namespace VelbeFen.WsVelbeFen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VelbeFenRapor", Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen")]
    [System.SerializableAttribute()]
    public class VelbeFenRapor : VelbeFen.WsVelbeFen.Rapor {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CinsAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VelbeFen.WsVelbeFen.EnumsCesit CinsEnumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LabField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CinsAdi {
            get {
                return this.CinsAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.CinsAdiField, value) != true)) {
                    this.CinsAdiField = value;
                    this.RaisePropertyChanged("CinsAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VelbeFen.WsVelbeFen.EnumsCesit CinsEnum {
            get {
                return this.CinsEnumField;
            }
            set {
                if ((this.CinsEnumField.Equals(value) != true)) {
                    this.CinsEnumField = value;
                    this.RaisePropertyChanged("CinsEnum");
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
    }
}
