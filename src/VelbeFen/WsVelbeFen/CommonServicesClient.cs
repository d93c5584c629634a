using VelbeFen;

namespace VelbeFen.WsVelbeFen
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class CommonServicesClient : System.ServiceModel.ClientBase<ICommonServices>, ICommonServices
    {
        public CommonServicesClient()
        {
        }

        public CommonServicesClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public CommonServicesClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CommonServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CommonServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public SonucOfdateTime ServerTime()
        {
            return Channel.ServerTime();
        }
    }
}
