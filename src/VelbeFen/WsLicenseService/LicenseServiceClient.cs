using System.Diagnostics;
using System.ServiceModel;



namespace VelbeFen.WsLicenseService {
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class LicenseServiceClient : System.ServiceModel.ClientBase<ILicenseService>, ILicenseService {
    
        public LicenseServiceClient() {
        }
        
        public LicenseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicenseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

    
        public VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO AutoActivate(string appName, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon) {
            return base.Channel.AutoActivate(appName, makinaId, musteriAdi, icIp, kullanilanVersiyon);
        }
        
        public VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO CheckLicense(string appName, string musteriId, string urunAnahtari, string makinaId, string kullanilanVersiyon, int tip, string ekBilgi, string icIp, string makinaAdi) {
            return base.Channel.CheckLicense(appName, musteriId, urunAnahtari, makinaId, kullanilanVersiyon, tip, ekBilgi, icIp, makinaAdi);
        }
        
        public VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO Activate(string appName, string urunAnahtari, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon) {
            return base.Channel.Activate(appName, urunAnahtari, makinaId, musteriAdi, icIp, kullanilanVersiyon);
        }
        
        public void UnRegister(string urunAnahtari, string makinaId) {
            base.Channel.UnRegister(urunAnahtari, makinaId);
        }
    }
}
