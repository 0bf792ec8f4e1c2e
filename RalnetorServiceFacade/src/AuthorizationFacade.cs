/*
 * Wraps the PaymentGateway/Authorization routes in two ways. AuthorizationFacade sends each call
 * at once through the injected IRestClient and awaits a typed RestResponse.
 * AuthorizationFacadeBatch builds an unsent Request that describes the same route, verb, body and
 * response type, so it can be grouped with other requests. Both classes hold only the client given
 * to their constructor and keep no other state, so their methods can be called in any order. The
 * two classes mirror each other method for method, so a change to a route, verb or response type
 * in one needs the same change in its twin.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    // Service Route: PaymentGateway/Authorization

    public class AuthorizationFacade
    {
        /// <summary>
        /// This is the only state of the facade. The constructor assigns it once and every call
        /// uses it. Nothing here checks it for null, so a null client fails only when a method
        /// first calls AtUrl.
        /// </summary>
        private IRestClient restClient;

        public AuthorizationFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Posts the request to the Authorize route, awaits the client, and reads the body as
        /// AuthorizationResponse. Nothing here catches exceptions, so any failure thrown by the
        /// client reaches the caller.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.AuthorizationResponse>> Authorize(Ralnetor.Service.Contract.AuthorizationRequest request)
        {
            string uri = $"PaymentGateway/Authorization/Authorize";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.AuthorizationRequest, Ralnetor.Service.Contract.AuthorizationResponse>(request);
        }

        /// <summary>
        /// referenceNumber is inserted verbatim between Authorization and Confirm. For example, R1
        /// gives PaymentGateway/Authorization/R1/Confirm.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ConfirmAuthorizationResponse>> Confirm(string referenceNumber, Ralnetor.Service.Contract.ConfirmAuthorizationRequest confirmAuthorizationRequest)
        {
            string uri = $"PaymentGateway/Authorization/{referenceNumber}/Confirm";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ConfirmAuthorizationRequest, Ralnetor.Service.Contract.ConfirmAuthorizationResponse>(confirmAuthorizationRequest);
        }

        /// <summary>
        /// Uses the same path shape as Confirm but ends in Reverse. The reversal body is posted and
        /// the reply is read as ReversalResponse.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReversalResponse>> Reverse(string referenceNumber, Ralnetor.Service.Contract.ReversalRequest reversalRequest)
        {
            string uri = $"PaymentGateway/Authorization/{referenceNumber}/Reverse";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ReversalRequest, Ralnetor.Service.Contract.ReversalResponse>(reversalRequest);
        }

        /// <summary>
        /// Finalize has no reference number in its path. Its reply is read as
        /// AuthorizationResponse, the same type Authorize returns.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.AuthorizationResponse>> Finalize(Ralnetor.Service.Contract.FinalizeRequest finalizeRequest)
        {
            string uri = $"PaymentGateway/Authorization/Finalize";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.FinalizeRequest, Ralnetor.Service.Contract.AuthorizationResponse>(finalizeRequest);
        }

        /// <summary>
        /// Creates a pay-by-link with a POST to the Link route. ExpirePayByLink and
        /// ConfirmPayByLink address a link under this same Link path by an int paymentId.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.PayByLinkResponse>> Link(Ralnetor.Service.Contract.PayByLinkRequest payByLinkRequest)
        {
            string uri = $"PaymentGateway/Authorization/Link";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PayByLinkRequest, Ralnetor.Service.Contract.PayByLinkResponse>(payByLinkRequest);
        }

        /// <summary>
        /// This is the only PUT in the class. paymentId is used twice: in the path (42 gives
        /// Link/42) and as the body passed to Put.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ExpirePayByLinkResponse>> ExpirePayByLink(int paymentId)
        {
            string uri = $"PaymentGateway/Authorization/Link/{paymentId}";
            return await restClient.AtUrl(uri).Put<int, Ralnetor.Service.Contract.ExpirePayByLinkResponse>(paymentId);
        }

        /// <summary>
        /// Posts to Link/{paymentId}/Confirm and reads the reply as PayByLinkAuthorizationResponse.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.PayByLinkAuthorizationResponse>> ConfirmPayByLink(int paymentId, Ralnetor.Service.Contract.PayByLinkAuthorizationRequest payByLinkAuthorizationRequest)
        {
            string uri = $"PaymentGateway/Authorization/Link/{paymentId}/Confirm";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PayByLinkAuthorizationRequest, Ralnetor.Service.Contract.PayByLinkAuthorizationResponse>(payByLinkAuthorizationRequest);
        }

    }

    /// <summary>
    /// Builds batch Request objects instead of sending them. Every method fills the same fixed
    /// fields (Id 0, ContinueOnError false), then the verb string, the full response type name and
    /// the body, and finally an absolute Uri. This class touches the client only to read its base
    /// URL.
    /// </summary>
    public class AuthorizationFacadeBatch
    {
        /// <summary>
        /// Read through GetBaseUrl each time a request is built. A later change to the base URL
        /// therefore affects requests built afterwards, but not Uri strings already stored in
        /// returned requests.
        /// </summary>
        private IRestClient restClient;

        public AuthorizationFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// dependsOnRequests is stored unchanged, and it is null when omitted. The same holds for
        /// every builder in this class.
        /// </summary>
        public Ralnetor.Service.Contract.Request Authorize(Ralnetor.Service.Contract.AuthorizationRequest request, DependsOnRequests dependsOnRequests = null)
        {
            // ReturnTypeString must name the type the matching AuthorizationFacade method reads,
            // because here the response type is recorded only as this string.
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AuthorizationResponse",
                Content = request
            };

            // No separator is added between the base URL and the route, so the base URL's own
            // ending decides the join. For example, a base of api/ yields
            // api/PaymentGateway/Authorization/Authorize.
            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Authorization/Authorize";

            return webRequest;
        }

        public Ralnetor.Service.Contract.Request Confirm(string referenceNumber, Ralnetor.Service.Contract.ConfirmAuthorizationRequest confirmAuthorizationRequest, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ConfirmAuthorizationResponse",
                Content = confirmAuthorizationRequest
            };

            // The reference number sits between Authorization and Confirm, exactly as in the
            // direct Confirm call, so the two paths differ only by the base URL prefix.
            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Authorization/{referenceNumber}/Confirm";

            return webRequest;
        }

        public Ralnetor.Service.Contract.Request Reverse(string referenceNumber, Ralnetor.Service.Contract.ReversalRequest reversalRequest, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ReversalResponse",
                Content = reversalRequest
            };

            // Same shape as Confirm but ending in Reverse, matching the direct Reverse path.
            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Authorization/{referenceNumber}/Reverse";

            return webRequest;
        }

        public Ralnetor.Service.Contract.Request Finalize(Ralnetor.Service.Contract.FinalizeRequest finalizeRequest, DependsOnRequests dependsOnRequests = null)
        {
            // The type name recorded is AuthorizationResponse, matching what the direct Finalize
            // reads, not a finalize-specific type.
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AuthorizationResponse",
                Content = finalizeRequest
            };

            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Authorization/Finalize";

            return webRequest;
        }

        public Ralnetor.Service.Contract.Request Link(Ralnetor.Service.Contract.PayByLinkRequest payByLinkRequest, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PayByLinkResponse",
                Content = payByLinkRequest
            };

            // This is the collection path that the expire and confirm builders below extend with a
            // payment id.
            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Authorization/Link";

            return webRequest;
        }

        public Ralnetor.Service.Contract.Request ExpirePayByLink(int paymentId, DependsOnRequests dependsOnRequests = null)
        {
            // The verb is PUT and Content is the int paymentId itself, mirroring the direct call's
            // Put<int, ExpirePayByLinkResponse>.
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ExpirePayByLinkResponse",
                Content = paymentId
            };

            // paymentId also appears in the path. For example, 42 gives base URL plus
            // PaymentGateway/Authorization/Link/42.
            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Authorization/Link/{paymentId}";

            return webRequest;
        }

        public Ralnetor.Service.Contract.Request ConfirmPayByLink(int paymentId, Ralnetor.Service.Contract.PayByLinkAuthorizationRequest payByLinkAuthorizationRequest, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PayByLinkAuthorizationResponse",
                Content = payByLinkAuthorizationRequest
            };

            // Adds Confirm after the payment id, as the direct ConfirmPayByLink does.
            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Authorization/Link/{paymentId}/Confirm";

            return webRequest;
        }

    }
}
