/*
 * Describes the merchant list GET as a Request object instead of sending it, and leaves execution
 * to whatever receives the request.
 */
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class MerchantsFacadeBatch
    {
        private IRestClient restClient;

        public MerchantsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// dependsOnRequests is copied onto the Request as given. The default of null leaves
        /// DependsOnRequests null.
        /// </summary>
        public Request GetMerchants(DependsOnRequests dependsOnRequests = null)
        {

            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Merchants",
                Content = null,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/Merchants/"
            };
        }
    }
}
