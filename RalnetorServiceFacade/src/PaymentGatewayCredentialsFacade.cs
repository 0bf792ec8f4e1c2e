/*
 * Obtains a payment gateway credential by posting a PaymentGatewayCredentialRequest to
 * PaymentGateway/Credentials/. The request travels in the body rather than the query string, and
 * the typed credential comes back inside a RestResponse.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayCredentialsFacade
    {
        private IRestClient restClient;

        public PaymentGatewayCredentialsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<PaymentGatewayCredential>> GetCredential(PaymentGatewayCredentialRequest request)
        {
            var uri = $"PaymentGateway/Credentials/";

            return await restClient.AtUrl(uri).Post<PaymentGatewayCredentialRequest, PaymentGatewayCredential>(request);
        }
    }
}
