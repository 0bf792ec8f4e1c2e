/*
 * Builds Request descriptions for the same five activity operations as
 * PaymentGatewayActivitiesFacade, without sending them. Each method chooses the HTTP verb, the
 * contract type name to read the response as, and the body, and prefixes the path with the
 * client's base URL. dependsOnRequests is passed through unchanged.
 */
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayActivitiesFacadeBatch
    {
        private IRestClient restClient;

        public PaymentGatewayActivitiesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {

            // Id 0 and ContinueOnError false are fixed here and in every other method of this
            // class.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayActivities",
                Content = null,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/PaymentGatewayActivities/"
            };
        }

        public Request Get(int paymentGatewayActivityId, DependsOnRequests dependsOnRequests = null)
        {

            // Interpolation gives the same string as concatenating onto GetBaseUrl(). For id 7 the
            // Uri is the base URL followed by PaymentGateway/PaymentGatewayActivities/7.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayActivity",
                Content = null,
                Uri = $"{restClient.GetBaseUrl()}PaymentGateway/PaymentGatewayActivities/{paymentGatewayActivityId}"
            };
        }

        public Request Create(PaymentGatewayActivity paymentGatewayActivity, DependsOnRequests dependsOnRequests = null)
        {

            // The activity object becomes Content for the POST. The response is named as a
            // PaymentGatewayActivity, which matches the direct facade's Post type arguments.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayActivity",
                Content = paymentGatewayActivity,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/PaymentGatewayActivities/"
            };
        }

        public Request Update(int paymentGatewayActivityId, PaymentGatewayActivity paymentGatewayActivity, DependsOnRequests dependsOnRequests = null)
        {

            // The PUT carries the activity as Content and its id in the Uri; the two values are
            // set independently.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayActivity",
                Content = paymentGatewayActivity,
                Uri = $"{restClient.GetBaseUrl()}PaymentGateway/PaymentGatewayActivities/{paymentGatewayActivityId}"
            };
        }

        public Request Delete(int paymentGatewayActivityId, DependsOnRequests dependsOnRequests = null)
        {

            // The DELETE sends no body and names NoResponse as its return type, the same type the
            // direct facade's Delete wraps in RestResponse.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Content = null,
                Uri = $"{restClient.GetBaseUrl()}PaymentGateway/PaymentGatewayActivities/{paymentGatewayActivityId}"
            };
        }
    }
}
