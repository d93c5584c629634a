namespace VelbeFen.WsVelbeFen {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WsVelbeFen.IVelbeFenServices")]
    public interface IVelbeFenServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/Giris", ReplyAction="http://tempuri.org/IVelbeFenServices/GirisResponse")]
        VelbeFen.WsVelbeFen.SonucOfVelbeFenKullaniciD3WTrpqc Giris(VelbeFen.WsVelbeFen.VelbeFenKullanici kullanici);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/SifreHatirlat", ReplyAction="http://tempuri.org/IVelbeFenServices/SifreHatirlatResponse")]
        VelbeFen.WsVelbeFen.SonucOfVelbeFenKullaniciD3WTrpqc SifreHatirlat(string kullaniciAdi, string ePosta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/MusteriListesi", ReplyAction="http://tempuri.org/IVelbeFenServices/MusteriListesiResponse")]
        VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenMusteriD3WTrpqc MusteriListesi(VelbeFen.WsVelbeFen.VelbeFenKullanici kullanici);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/LaboratuvarListesi", ReplyAction="http://tempuri.org/IVelbeFenServices/LaboratuvarListesiResponse")]
        VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenLabsD3WTrpqc LaboratuvarListesi(VelbeFen.WsVelbeFen.VelbeFenKullanici kullanici);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/YapiListesi", ReplyAction="http://tempuri.org/IVelbeFenServices/YapiListesiResponse")]
        VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenYapiD3WTrpqc YapiListesi(VelbeFen.WsVelbeFen.VelbeFenKullanici kullanici);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/RaporListesi", ReplyAction="http://tempuri.org/IVelbeFenServices/RaporListesiResponse")]
        VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenRaporD3WTrpqc RaporListesi(VelbeFen.WsVelbeFen.VelbeFenKullanici kullanici);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/NumuneNoListesi", ReplyAction="http://tempuri.org/IVelbeFenServices/NumuneNoListesiResponse")]
        VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenNumunenoD3WTrpqc NumuneNoListesi(VelbeFen.WsVelbeFen.VelbeFenKullanici kullanici);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/BetonListesi", ReplyAction="http://tempuri.org/IVelbeFenServices/BetonListesiResponse")]
        VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenBetonD3WTrpqc BetonListesi(VelbeFen.WsVelbeFen.VelbeFenKullanici kullanici);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/CelikListesi", ReplyAction="http://tempuri.org/IVelbeFenServices/CelikListesiResponse")]
        VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenCelikD3WTrpqc CelikListesi(VelbeFen.WsVelbeFen.VelbeFenKullanici kullanici);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/KarotListesi", ReplyAction="http://tempuri.org/IVelbeFenServices/KarotListesiResponse")]
        VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenKarotD3WTrpqc KarotListesi(VelbeFen.WsVelbeFen.VelbeFenKullanici kullanici);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVelbeFenServices/MesajGonder", ReplyAction="http://tempuri.org/IVelbeFenServices/MesajGonderResponse")]
        VelbeFen.WsVelbeFen.Sonuc MesajGonder(VelbeFen.WsVelbeFen.Mesaj mesaj);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WsVelbeFen.ICommonServices")]
    public interface ICommonServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonServices/ServerTime", ReplyAction="http://tempuri.org/ICommonServices/ServerTimeResponse")]
        VelbeFen.WsVelbeFen.SonucOfdateTime ServerTime();
    }
}
