namespace VelbeFen.WsVelbeFen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VelbeFenNumuneno", Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen")]
    [System.SerializableAttribute()]
    public class VelbeFenNumuneno : VelbeFen.WsVelbeFen.Numuneno {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CesitAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VelbeFen.WsVelbeFen.EnumsCesit CesitEnumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LabField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CesitAdi {
            get {
                return this.CesitAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.CesitAdiField, value) != true)) {
                    this.CesitAdiField = value;
                    this.RaisePropertyChanged("CesitAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VelbeFen.WsVelbeFen.EnumsCesit CesitEnum {
            get {
                return this.CesitEnumField;
            }
            set {
                if ((this.CesitEnumField.Equals(value) != true)) {
                    this.CesitEnumField = value;
                    this.RaisePropertyChanged("CesitEnum");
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
