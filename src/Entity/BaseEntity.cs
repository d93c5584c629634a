using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Entity
{
    /// <summary>
    /// Base of the program's entities and of the web services' data types: raises PropertyChanged
    /// for a changed property.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Entity", Name = "BaseEntity")]
    public class BaseEntity : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
