/*
 * Mirrors the two account POSTs of PaymentGatewayAccountsFacade as Request descriptions that are
 * built but not sent. Each points at the base URL plus the same path and expects a
 * PaymentAccountResponse.
 */
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayAccountsFacadeBatch
    {
        private IRestClient restClient;

        public PaymentGatewayAccountsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request StoreToken(AccountTokenRequest request, DependsOnRequests dependsOnRequests = null)
        {

            // Only Content, Uri and DependsOnRequests vary. Id 0 and ContinueOnError false are the
            // same for both Requests built in this class.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentAccountResponse",
                Content = request,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/Accounts/Token"
            };
        }

        /// <summary>
        /// Differs from StoreToken only in its request type and in the ReferenceNumber path.
        /// </summary>
        public Request CreateAccount(AccountReferenceNumberRequest request, DependsOnRequests dependsOnRequests = null)
        {

            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentAccountResponse",
                Content = request,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/Accounts/ReferenceNumber"
            };
        }
    }
}
