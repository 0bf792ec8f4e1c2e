/*
 * Exposes the PaymentGateway/EMV routes: the Authorization, Signature and TokenCreate posts, and
 * calls on TriPos lanes (get, list, create, delete, connection status and its history, and the
 * idle message). EMVFacade sends each call at once through IRestClient and awaits a typed
 * RestResponse. EMVFacadeBatch builds matching unsent Request objects with an absolute Uri. Lane
 * calls put their options into a name-to-value dictionary, and QueryStringHelper.BuildQueryStrings
 * turns it into a suffix appended to the path. Both classes keep only the injected client, and
 * each batch method must stay in step with its direct twin on route, verb, body and response type
 * name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    // Service Route: PaymentGateway/EMV

    public class EMVFacade
    {
        /// <summary>
        /// This is the only state of the facade and every method reaches the service through it. A
        /// null client is not checked, so it surfaces at the first AtUrl call.
        /// </summary>
        private IRestClient restClient;

        public EMVFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Posts the request to EMV/Authorization and reads the body as EMVAuthorizationResponse.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.EMVAuthorizationResponse>> Authorization(Ralnetor.Service.Contract.EMVAuthorizationRequest request)
        {
            string uri = $"PaymentGateway/EMV/Authorization";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.EMVAuthorizationRequest, Ralnetor.Service.Contract.EMVAuthorizationResponse>(request);
        }

        /// <summary>
        /// Signature, like TokenCreate below, reads the same EMVAuthorizationResponse type as
        /// Authorization, so a caller can handle all three results alike.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.EMVAuthorizationResponse>> Signature(Ralnetor.Service.Contract.EMVSignatureRequest request)
        {
            string uri = $"PaymentGateway/EMV/Signature";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.EMVSignatureRequest, Ralnetor.Service.Contract.EMVAuthorizationResponse>(request);
        }

        /// <summary>
        /// Posts to EMV/TokenCreate. Only the route and the request type differ from the two
        /// methods above.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.EMVAuthorizationResponse>> TokenCreate(Ralnetor.Service.Contract.EMVTokenCreateRequest request)
        {
            string uri = $"PaymentGateway/EMV/TokenCreate";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.EMVTokenCreateRequest, Ralnetor.Service.Contract.EMVAuthorizationResponse>(request);
        }

        /// <summary>
        /// merchant defaults to "" and cert to false, and both always go into the dictionary.
        /// Because cert is a nullable bool, a caller can pass null. How an empty merchant or a null
        /// cert is rendered is left to BuildQueryStrings.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Lane>> GetLane(int laneId, string merchant = "", bool? cert = false)
        {
            // The key names are given to BuildQueryStrings together with the values. The batch
            // GetLane uses the same two keys, so any edit belongs in both places.
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            // The helper's output is appended right after laneId, with no separator added here.
            // For example, lane 7 gives TriPosLanes/7 followed by that suffix.
            string uri = $"PaymentGateway/EMV/TriPosLanes/{laneId}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Lane>();
        }

        /// <summary>
        /// Takes no lane id and uses the fixed segment Lanes after TriPosLanes. Only merchant and
        /// cert are passed.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Lanes>> GetAllLanes(string merchant = "", bool? cert = false)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            string uri = $"PaymentGateway/EMV/TriPosLanes/Lanes{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Lanes>();
        }

        /// <summary>
        /// Posts to the TriPosLanes collection path and reads the reply as a Lane.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Lane>> CreateLane(Ralnetor.Service.Contract.LaneCreate lane, string merchant = "", bool? cert = false)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "lane", lane }, { "merchant", merchant }, { "cert", cert } };
            string uri = $"PaymentGateway/EMV/TriPosLanes{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Post<bool?, Ralnetor.Service.Contract.Lane>(cert);
        }

        /// <summary>
        /// Sends a DELETE to the lane path with the same merchant and cert suffix. Delete takes no
        /// type arguments, and its result is returned as RestResponse&lt;NoResponse&gt;.
        /// </summary>
        public async Task<RestResponse<NoResponse>> DeleteLane(int laneId, string merchant = "", bool? cert = false)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            string uri = $"PaymentGateway/EMV/TriPosLanes/{laneId}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Delete();
        }

        /// <summary>
        /// Reads one lane's connection status as a ConnectionStatus. GetConnectionStatusHistory
        /// below adds a History segment to this path and reads the plural ConnectionStatuses.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ConnectionStatus>> GetConnectionStatus(int laneId, string merchant = "", bool? cert = false)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            string uri = $"PaymentGateway/EMV/TriPosLanes/{laneId}/ConnectionStatus{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConnectionStatus>();
        }

        /// <summary>
        /// Same lane id and query options as GetConnectionStatus, with History appended before the
        /// suffix.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ConnectionStatuses>> GetConnectionStatusHistory(int laneId, string merchant = "", bool? cert = false)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            string uri = $"PaymentGateway/EMV/TriPosLanes/{laneId}/ConnectionStatus/History{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConnectionStatuses>();
        }

        /// <summary>
        /// Reads the idle message from the lane's Profiles/Idle path as a Profile. SetIdleMessage
        /// uses the same path with PUT.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Profile>> GetIdleMessage(int laneId, string merchant = "", bool? cert = false)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            string uri = $"PaymentGateway/EMV/TriPosLanes/{laneId}/Profiles/Idle{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Profile>();
        }

        /// <summary>
        /// profile comes before laneId in the parameter list, unlike the other lane methods, where
        /// laneId comes first.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Profile>> SetIdleMessage(Ralnetor.Service.Contract.Profile profile, int laneId, string merchant = "", bool? cert = false)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "profile", profile }, { "merchant", merchant }, { "cert", cert } };
            string uri = $"PaymentGateway/EMV/TriPosLanes/{laneId}/Profiles/Idle{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Put<bool?, Ralnetor.Service.Contract.Profile>(cert);
        }

    }

    /// <summary>
    /// Each method returns a Request with Id 0 and ContinueOnError false, plus the verb as a
    /// string, the response type's full name and the Content. GET and DELETE builders set Content
    /// to null. The Uri is the client's base URL followed by the same relative path and query
    /// suffix as the direct EMVFacade method.
    /// </summary>
    public class EMVFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl at build time. The Uri stored in each returned Request is a
        /// fixed string.
        /// </summary>
        private IRestClient restClient;

        public EMVFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// dependsOnRequests passes through unchanged and defaults to null, as in every builder
        /// here.
        /// </summary>
        public Ralnetor.Service.Contract.Request Authorization(Ralnetor.Service.Contract.EMVAuthorizationRequest request, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.EMVAuthorizationResponse",
                Content = request
            };

            // No separator is added between the base URL and the route. For example, a base of
            // api/ yields api/PaymentGateway/EMV/Authorization.
            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/Authorization";

            return webRequest;
        }

        /// <summary>
        /// Signature and TokenCreate both record EMVAuthorizationResponse as their type name,
        /// matching their direct twins.
        /// </summary>
        public Ralnetor.Service.Contract.Request Signature(Ralnetor.Service.Contract.EMVSignatureRequest request, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.EMVAuthorizationResponse",
                Content = request
            };

            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/Signature";

            return webRequest;
        }

        public Ralnetor.Service.Contract.Request TokenCreate(Ralnetor.Service.Contract.EMVTokenCreateRequest request, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request webRequest = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.EMVAuthorizationResponse",
                Content = request
            };

            webRequest.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/TokenCreate";

            return webRequest;
        }

        /// <summary>
        /// dependsOnRequests follows the optional merchant and cert. A caller passing only a
        /// dependency must therefore name it, as in GetLane(7, dependsOnRequests: deps).
        /// </summary>
        public Ralnetor.Service.Contract.Request GetLane(int laneId, string merchant = "", bool? cert = false, DependsOnRequests dependsOnRequests = null)
        {
            // GET builders carry no body, so Content is null.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Lane",
                Content = null
            };

            // Built from the same keys and default values as the direct GetLane, so equal
            // arguments reach BuildQueryStrings in the same form.
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            request.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/TriPosLanes/{laneId}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// No lane id here; the Uri ends in TriPosLanes/Lanes followed by the query suffix.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetAllLanes(string merchant = "", bool? cert = false, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Lanes",
                Content = null
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            request.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/TriPosLanes/Lanes{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// The verb is POST and the type name is Lane, matching the direct CreateLane.
        /// </summary>
        public Ralnetor.Service.Contract.Request CreateLane(Ralnetor.Service.Contract.LaneCreate lane, string merchant = "", bool? cert = false, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Lane",
                Content = cert
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "lane", lane }, { "merchant", merchant }, { "cert", cert } };
            request.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/TriPosLanes{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// ReturnTypeString names Ralnetor.Service.Contract.NoResponse, and Content is null because
        /// this DELETE sends no body.
        /// </summary>
        public Ralnetor.Service.Contract.Request DeleteLane(int laneId, string merchant = "", bool? cert = false, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Content = null
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            request.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/TriPosLanes/{laneId}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// Records the singular ConnectionStatus. The history builder below records
        /// ConnectionStatuses, so swapping the two strings would record the wrong response type.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetConnectionStatus(int laneId, string merchant = "", bool? cert = false, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ConnectionStatus",
                Content = null
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            request.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/TriPosLanes/{laneId}/ConnectionStatus{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// Same path as GetConnectionStatus plus a History segment, with the same merchant and cert
        /// keys.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetConnectionStatusHistory(int laneId, string merchant = "", bool? cert = false, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ConnectionStatuses",
                Content = null
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            request.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/TriPosLanes/{laneId}/ConnectionStatus/History{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// Uses the Profile type and the Profiles/Idle path, as the direct GetIdleMessage does.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetIdleMessage(int laneId, string merchant = "", bool? cert = false, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Profile",
                Content = null
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "merchant", merchant }, { "cert", cert } };
            request.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/TriPosLanes/{laneId}/Profiles/Idle{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// The verb is PUT, to the same Profiles/Idle path that GetIdleMessage reads, with Profile
        /// recorded as the response type.
        /// </summary>
        public Ralnetor.Service.Contract.Request SetIdleMessage(Ralnetor.Service.Contract.Profile profile, int laneId, string merchant = "", bool? cert = false, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Profile",
                Content = cert
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "profile", profile }, { "merchant", merchant }, { "cert", cert } };
            request.Uri = $"{restClient.GetBaseUrl()}PaymentGateway/EMV/TriPosLanes/{laneId}/Profiles/Idle{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

    }
}
