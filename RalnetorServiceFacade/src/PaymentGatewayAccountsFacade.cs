/*
 * Sends two account requests to the payment gateway, one to Accounts/Token and one to
 * Accounts/ReferenceNumber. Each is a POST through the injected IRestClient that returns a
 * PaymentAccountResponse.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayAccountsFacade
    {
        private IRestClient restClient;

        public PaymentGatewayAccountsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<PaymentAccountResponse>> StoreToken(AccountTokenRequest request)
        {
            var uri = $"PaymentGateway/Accounts/Token";

            return await restClient.AtUrl(uri).Post<AccountTokenRequest, PaymentAccountResponse>(request);
        }

        /// <summary>
        /// Returns the same response type as StoreToken; only the path and the request type differ.
        /// </summary>
        public async Task<RestResponse<PaymentAccountResponse>> CreateAccount(AccountReferenceNumberRequest request)
        {
            var uri = $"PaymentGateway/Accounts/ReferenceNumber";

            return await restClient.AtUrl(uri).Post<AccountReferenceNumberRequest, PaymentAccountResponse>(request);
        }
    }
}
