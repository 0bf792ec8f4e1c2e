/*
 * Reads the payment gateway configuration with one parameterless GET to
 * PaymentGateway/Configuration/ through the injected IRestClient and returns the typed
 * PaymentGatewayConfiguration response.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayConfigurationFacade
    {
        private IRestClient restClient;

        public PaymentGatewayConfigurationFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<PaymentGatewayConfiguration>> GetConfiguration()
        {
            var uri = $"PaymentGateway/Configuration/";

            return await restClient.AtUrl(uri).Get<PaymentGatewayConfiguration>();
        }
    }
}
