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
            IVelbeFenServices obj = Channel;
            return obj.Giris(kullanici);
        }

        public SonucOfVelbeFenKullaniciD3WTrpqc SifreHatirlat(string kullaniciAdi, string ePosta)
        {
            IVelbeFenServices obj = Channel;
            return obj.SifreHatirlat(kullaniciAdi, ePosta);
        }

        public SonucOfArrayOfVelbeFenMusteriD3WTrpqc MusteriListesi(VelbeFenKullanici kullanici)
        {
            IVelbeFenServices obj = Channel;
            return obj.MusteriListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenLabsD3WTrpqc LaboratuvarListesi(VelbeFenKullanici kullanici)
        {
            IVelbeFenServices obj = Channel;
            return obj.LaboratuvarListesi(kullanici);
        }


        public SonucOfArrayOfVelbeFenYapiD3WTrpqc YapiListesi(VelbeFenKullanici kullanici)
        {
            IVelbeFenServices obj = Channel;
            return obj.YapiListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenRaporD3WTrpqc RaporListesi(VelbeFenKullanici kullanici)
        {
            IVelbeFenServices obj = Channel;
            return obj.RaporListesi(kullanici);
        }



        public SonucOfArrayOfVelbeFenNumunenoD3WTrpqc NumuneNoListesi(VelbeFenKullanici kullanici)
        {
            IVelbeFenServices obj = Channel;
            return obj.NumuneNoListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenBetonD3WTrpqc BetonListesi(VelbeFenKullanici kullanici)
        {
            IVelbeFenServices obj = Channel;
            return obj.BetonListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenCelikD3WTrpqc CelikListesi(VelbeFenKullanici kullanici)
        {
            IVelbeFenServices obj = Channel;
            return obj.CelikListesi(kullanici);
        }

        public SonucOfArrayOfVelbeFenKarotD3WTrpqc KarotListesi(VelbeFenKullanici kullanici)
        {
            IVelbeFenServices obj = Channel;
            return obj.KarotListesi(kullanici);
        }

        public Sonuc MesajGonder(Mesaj mesaj)
        {
            IVelbeFenServices obj = Channel;
            return obj.MesajGonder(mesaj);
        }
    }
}
