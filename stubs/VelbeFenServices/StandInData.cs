// Stand-in for the lab's web services: the data file they answer from.
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using VelbeFen.WsVelbeFen;

namespace VelbeFen.Stubs
{
    /// <summary>
    /// The records the stand-in serves, as a DataContract XML file: each user (name, password and
    /// e-mail in <see cref="StandInUser.Kullanici"/>) with the records the lab's services list for
    /// that user.
    /// </summary>
    [DataContract(Namespace = StandInData.Namespace)]
    public class StandInData
    {
        public const string Namespace = "http://velbefen.stand-in/data";

        [DataMember] public List<StandInUser> Users = new List<StandInUser>();

        public static StandInData Load(string path)
        {
            using (FileStream stream = File.OpenRead(path))
                return (StandInData)new DataContractSerializer(typeof(StandInData)).ReadObject(stream);
        }

        public void Save(string path)
        {
            using (FileStream stream = File.Create(path))
                new DataContractSerializer(typeof(StandInData)).WriteObject(stream, this);
        }
    }

    [DataContract(Namespace = StandInData.Namespace)]
    public class StandInUser
    {
        [DataMember] public VelbeFenKullanici Kullanici;
        [DataMember] public List<VelbeFenLabs> Labs = new List<VelbeFenLabs>();
        [DataMember] public List<VelbeFenMusteri> Musteriler = new List<VelbeFenMusteri>();
        [DataMember] public List<VelbeFenYapi> Yapilar = new List<VelbeFenYapi>();
        [DataMember] public List<VelbeFenNumuneno> NumuneNolar = new List<VelbeFenNumuneno>();
        [DataMember] public List<VelbeFenBeton> Betonlar = new List<VelbeFenBeton>();
        [DataMember] public List<VelbeFenCelik> Celikler = new List<VelbeFenCelik>();
        [DataMember] public List<VelbeFenKarot> Karotlar = new List<VelbeFenKarot>();
        [DataMember] public List<VelbeFenRapor> Raporlar = new List<VelbeFenRapor>();
    }
}
