using VelbeFen;

namespace VelbeFen.WsVelbeFen
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class VelbeFenServicesClient : System.ServiceModel.ClientBase<IVelbeFenServices>, IVelbeFenServices
    {
        public VelbeFenServicesClient()
        {
        }

        public VelbeFenServicesClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public VelbeFenServicesClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public VelbeFenServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public VelbeFenServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public SonucOfVelbeFenKullaniciD3WTrpqc Giris(VelbeFenKullanici kullanici)
        {
            return Channel.Giris(kullanici);
        }

        public SonucOfVelbeFenKullaniciD3WTrpqc SifreHatirlat(string kullaniciAdi, string ePosta)
        {
            return Channel.SifreHatirlat(kullaniciAdi, ePosta);
        }

        public SonucOfArrayOfVelbeFenMusteriD3WTrpqc MusteriListesi(VelbeFenKullanici kullanici)
        {
            return Channel.MusteriListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenLabsD3WTrpqc LaboratuvarListesi(VelbeFenKullanici kullanici)
        {
            return Channel.LaboratuvarListesi(kullanici);
        }


        public SonucOfArrayOfVelbeFenYapiD3WTrpqc YapiListesi(VelbeFenKullanici kullanici)
        {
            return Channel.YapiListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenRaporD3WTrpqc RaporListesi(VelbeFenKullanici kullanici)
        {
            return Channel.RaporListesi(kullanici);
        }



        public SonucOfArrayOfVelbeFenNumunenoD3WTrpqc NumuneNoListesi(VelbeFenKullanici kullanici)
        {
            return Channel.NumuneNoListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenBetonD3WTrpqc BetonListesi(VelbeFenKullanici kullanici)
        {
            return Channel.BetonListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenCelikD3WTrpqc CelikListesi(VelbeFenKullanici kullanici)
        {
            return Channel.CelikListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenKarotD3WTrpqc KarotListesi(VelbeFenKullanici kullanici)
        {
            return Channel.KarotListesi(kullanici);
        }

        public Sonuc MesajGonder(Mesaj mesaj)
        {
            return Channel.MesajGonder(mesaj);
        }
    }
}
