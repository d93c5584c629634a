/*
 * Data contract for a user record exchanged with a service, extending Kullanici with six nullable
 * SonIslemZamani timestamps plus TurEnum and Turu. Each setter compares the incoming value with
 * the stored one and, only when they differ, stores it and raises a change notification carrying
 * the property's name. Two implicit operators convert to and from Entity.Kullanici by copying
 * properties onto an object obtained from a factory, so a cast yields a separate instance rather
 * than the argument.
 */
using System;
using App.Reports;
namespace VelbeFen.WsVelbeFen {
    /// <summary>
    /// Name and Namespace fix the serialized contract independently of the C# type name; changing
    /// these strings changes what the other side must send and expect.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Entity.VelbeFen", Name="VelbeFenKullanici")]
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VelbeFenKullanici : Kullanici {
        
        /// <summary>
        /// OptionalField marks the field as version-tolerant for serializers that honour it; if a
        /// payload lacks it, the field keeps its default of null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SonIslemZamaniBetonField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SonIslemZamaniCelikField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SonIslemZamaniKarotField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SonIslemZamaniNumuneNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SonIslemZamaniRaporField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SonIslemZamaniYapiField;
        
        /// <summary>
        /// Unlike the nullable fields, a missing TurEnumField falls back to the enum's zero value
        /// rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnumsKullaniciTuru TurEnumField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TuruField;
        
        /// <summary>
        /// DataMember is on the property, not the field, so deserialization goes through this
        /// setter and can raise notifications for incoming values that differ from the current one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SonIslemZamaniBeton {
            get {
                return this.SonIslemZamaniBetonField;
            }
            set {
                // Nullable Equals treats two nulls as equal and null versus a value as unequal:
                // assigning null over null stays silent, while clearing a set timestamp stores
                // null and notifies.
                if ((this.SonIslemZamaniBetonField.Equals(value) != true)) {
                    this.SonIslemZamaniBetonField = value;
                    this.RaisePropertyChanged("SonIslemZamaniBeton");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SonIslemZamaniCelik {
            get {
                return this.SonIslemZamaniCelikField;
            }
            set {
                // Same compare-then-notify pattern as the other timestamps; the string passed must
                // match the property name exactly for listeners keyed by name.
                if ((this.SonIslemZamaniCelikField.Equals(value) != true)) {
                    this.SonIslemZamaniCelikField = value;
                    this.RaisePropertyChanged("SonIslemZamaniCelik");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SonIslemZamaniKarot {
            get {
                return this.SonIslemZamaniKarotField;
            }
            set {
                if ((this.SonIslemZamaniKarotField.Equals(value) != true)) {
                    this.SonIslemZamaniKarotField = value;
                    this.RaisePropertyChanged("SonIslemZamaniKarot");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SonIslemZamaniNumuneNo {
            get {
                return this.SonIslemZamaniNumuneNoField;
            }
            set {
                if ((this.SonIslemZamaniNumuneNoField.Equals(value) != true)) {
                    this.SonIslemZamaniNumuneNoField = value;
                    this.RaisePropertyChanged("SonIslemZamaniNumuneNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SonIslemZamaniRapor {
            get {
                return this.SonIslemZamaniRaporField;
            }
            set {
                if ((this.SonIslemZamaniRaporField.Equals(value) != true)) {
                    this.SonIslemZamaniRaporField = value;
                    this.RaisePropertyChanged("SonIslemZamaniRapor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SonIslemZamaniYapi {
            get {
                return this.SonIslemZamaniYapiField;
            }
            set {
                if ((this.SonIslemZamaniYapiField.Equals(value) != true)) {
                    this.SonIslemZamaniYapiField = value;
                    this.RaisePropertyChanged("SonIslemZamaniYapi");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EnumsKullaniciTuru TurEnum {
            get {
                return this.TurEnumField;
            }
            set {
                // Equals boxes the enum and compares underlying values, so reassigning the stored
                // value raises nothing.
                if ((this.TurEnumField.Equals(value) != true)) {
                    this.TurEnumField = value;
                    this.RaisePropertyChanged("TurEnum");
                }
            }
        }
        
        /// <summary>
        /// Turu is kept apart from TurEnum; setting one leaves the other untouched in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Turu {
            get {
                return this.TuruField;
            }
            set {
                if ((this.TuruField.Equals(value) != true)) {
                    this.TuruField = value;
                    this.RaisePropertyChanged("Turu");
                }
            }
        }
        
        /// <summary>
        /// Builds the entity by copying item's properties onto a new object from LocalUserFactory,
        /// passing a string array made from a PermissionCatalog value; item itself is not returned.
        /// </summary>
        public static implicit operator Entity.Kullanici(VelbeFenKullanici item) {
            return ObjectMapper.CopyProperties<Entity.Kullanici>(LocalUserFactory.Invoke(), item, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(6684)));
        }
        
        /// <summary>
        /// The reverse cast uses ServiceUserFactory and a different PermissionCatalog value than
        /// the forward cast.
        /// </summary>
        public static implicit operator VelbeFenKullanici(Entity.Kullanici item) {
            // A new VelbeFenKullanici comes out of the mapper, so property-changed subscribers
            // on an earlier instance see none of these values.
            return ObjectMapper.CopyProperties<VelbeFenKullanici>(ServiceUserFactory.Invoke(), item, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(6688)));
        }
    }
}
