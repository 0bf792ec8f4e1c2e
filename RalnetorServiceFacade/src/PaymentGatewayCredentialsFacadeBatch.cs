/*
 * Describes the credential POST as a Request for later execution, with the caller's credential
 * request as Content and PaymentGatewayCredential as the expected response type.
 */
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayCredentialsFacadeBatch
    {
        private IRestClient restClient;

        public PaymentGatewayCredentialsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The base URL is read from the client each time a Request is built; this class does not
        /// cache it.
        /// </summary>
        public Request GetCredential(PaymentGatewayCredentialRequest request, DependsOnRequests dependsOnRequests = null)
        {

            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayCredential",
                Content = request,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/Credentials/"
            };
        }
    }
}
