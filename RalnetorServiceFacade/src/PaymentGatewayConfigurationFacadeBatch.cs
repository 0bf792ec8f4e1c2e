/*
 * Builds, without sending, a GET Request for the payment gateway configuration. The client is used
 * only to supply the base URL that prefixes the path.
 */
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayConfigurationFacadeBatch
    {
        private IRestClient restClient;

        public PaymentGatewayConfigurationFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetConfiguration(DependsOnRequests dependsOnRequests = null)
        {

            // ReturnTypeString holds the full type name as a literal string, so renaming or moving
            // PaymentGatewayConfiguration would not update it.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayConfiguration",
                Content = null,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/Configuration/"
            };
        }
    }
}
