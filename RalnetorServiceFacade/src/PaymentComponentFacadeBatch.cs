/*
 * Packages the payment component POST as a Request for deferred execution, carrying the caller's
 * request object as Content.
 */
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentComponentFacadeBatch
    {
        private IRestClient restClient;

        public PaymentComponentFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetPaymentComponent(PaymentComponentRequest request, DependsOnRequests dependsOnRequests = null)
        {

            // ReturnTypeString names PaymentComponentResponse, the same type the direct facade
            // deserializes into. The request object is assigned to Content and is not serialized
            // here.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentComponentResponse",
                Content = request,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/PaymentComponent/"
            };
        }
    }
}
