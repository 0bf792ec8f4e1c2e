/*
 * Builds Request descriptors for session-scoped web calls so they can be placed in a batch;
 * nothing is sent from here. Each method fills in the HTTP verb, a result type name and a body,
 * and builds the URI by appending a path under Web/Session to restClient.GetBaseUrl(); any
 * dependsOnRequests is passed through unchanged. Every request starts with Id 0 and
 * ContinueOnError false, and because Request equality and hashing use Id alone, requests built
 * here compare equal unless their Ids are changed. The client is the only state and is read only
 * for its base URL.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class SessionFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl; no method here sends a request through it.
        /// </summary>
        private IRestClient restClient;
        /// <summary>
        /// No null check is made; a null client shows up as a NullReferenceException on the first
        /// builder call, when GetBaseUrl is invoked.
        /// </summary>
        public SessionFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// GET with no body whose result type name is Session. The base URL must end with "/"
        /// because the path starts with "Web/"; e.g. a base ending in "/" and sessionKey "abc" give
        /// base + "Web/Session/abc". sessionKey is interpolated unescaped, so it must already be
        /// safe as a path segment; this holds for every method that takes it.
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(string sessionKey, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Session" 
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}";
            return request;
        }

        /// <summary>
        /// POST to the collection path before any session key exists; the URI keeps a trailing
        /// slash, and the SessionRequest becomes the body as is.
        /// </summary>
        public Ralnetor.Service.Contract.Request CreateSession(Ralnetor.Service.Contract.SessionRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.SessionResponse" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/";
            return batchRequest;
        }

        /// <summary>
        /// Same shape as CreateSession, but it targets the BusinessFacing sub-path with a
        /// BusinessFacingSessionRequest body; the result type name is also SessionResponse.
        /// </summary>
        public Ralnetor.Service.Contract.Request CreateBusinessFacingSession(Ralnetor.Service.Contract.BusinessFacingSessionRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.SessionResponse" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/BusinessFacing";
            return batchRequest;
        }

        /// <summary>
        /// POST of the login body under an existing session key. The result type name Session is
        /// shared by the guest, email, constituent info, token and external variants below; those
        /// differ only in body type and path.
        /// </summary>
        public Ralnetor.Service.Contract.Request Login(string sessionKey, Ralnetor.Service.Contract.LoginRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Session" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Login";
            return batchRequest;
        }

        /// <summary>
        /// Guest variant; LoginAsGuest is a sibling path segment of Login, not nested under it.
        /// </summary>
        public Ralnetor.Service.Contract.Request LoginAsGuest(string sessionKey, Ralnetor.Service.Contract.LoginAsGuestRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Session" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/LoginAsGuest";
            return batchRequest;
        }

        /// <summary>
        /// Email variant; unlike LoginAsGuest, the path nests under Login/, giving Login/Email.
        /// </summary>
        public Ralnetor.Service.Contract.Request LoginUsingEmail(string sessionKey, Ralnetor.Service.Contract.LoginEmailRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Session" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Login/Email";
            return batchRequest;
        }

        /// <summary>
        /// Constituent info variant, nested under Login/ like the email and token forms.
        /// </summary>
        public Ralnetor.Service.Contract.Request LoginUsingConstituentInfo(string sessionKey, Ralnetor.Service.Contract.LoginConstituentInfoRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Session" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Login/ConstituentInfo";
            return batchRequest;
        }

        /// <summary>
        /// Token variant, posting a LoginTokenRequest to Login/Token.
        /// </summary>
        public Ralnetor.Service.Contract.Request LoginUsingToken(string sessionKey, Ralnetor.Service.Contract.LoginTokenRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Session" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Login/Token";
            return batchRequest;
        }

        /// <summary>
        /// External variant, posting a LoginExternalRequest to Login/External.
        /// </summary>
        public Ralnetor.Service.Contract.Request LoginUsingExternal(string sessionKey, Ralnetor.Service.Contract.LoginExternalRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Session" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Login/External";
            return batchRequest;
        }

        /// <summary>
        /// The session key travels twice, once in the path and once as the raw string body, since
        /// Content is set to sessionKey rather than null; the result type name is NoResponse.
        /// </summary>
        public Ralnetor.Service.Contract.Request Logout(string sessionKey, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" 
            };
            request.Content = sessionKey;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Logout";
            return request;
        }

        /// <summary>
        /// PUT to the same WebLogins URI that CreateWebLogin POSTs to; only the verb and the body
        /// type tell the two apart.
        /// </summary>
        public Ralnetor.Service.Contract.Request UpdateWebLogin(string sessionKey, Ralnetor.Service.Contract.WebLoginUpdateRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Session" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/WebLogins";
            return batchRequest;
        }

        /// <summary>
        /// POST of a SessionWebLogin to WebLogins; the result type name is Session, as for
        /// UpdateWebLogin.
        /// </summary>
        public Ralnetor.Service.Contract.Request CreateWebLogin(string sessionKey, Ralnetor.Service.Contract.SessionWebLogin sessionWebLogin, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Session" 
            };
            batchRequest.Content = sessionWebLogin;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/WebLogins";
            return batchRequest;
        }

        /// <summary>
        /// The only login-related call here whose result type name is SessionWebLogin rather than
        /// Session.
        /// </summary>
        public Ralnetor.Service.Contract.Request SendLoginCredentials(string sessionKey, Ralnetor.Service.Contract.SendCredentialsRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.SessionWebLogin" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Login/SendCredentials";
            return batchRequest;
        }

        /// <summary>
        /// GET with no body; it shares the Expiration URI with SetExpiration.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetExpiration(string sessionKey, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SessionExpirationResponse" 
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Expiration";
            return request;
        }

        /// <summary>
        /// PUT to the same Expiration URI as GetExpiration, and both name SessionExpirationResponse
        /// as the result.
        /// </summary>
        public Ralnetor.Service.Contract.Request SetExpiration(string sessionKey, Ralnetor.Service.Contract.SetSessionExpirationRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.SessionExpirationResponse" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Expiration";
            return batchRequest;
        }

        /// <summary>
        /// POST of the transfer request; the result type name is NoResponse, like Logout and
        /// Reprint.
        /// </summary>
        public Ralnetor.Service.Contract.Request TransferSession(string sessionKey, Ralnetor.Service.Contract.TransferSessionRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Transfer";
            return batchRequest;
        }

        /// <summary>
        /// PUT to the plural Constituents path; the result type name is
        /// WebConstituentDisplaySummaries.
        /// </summary>
        public Ralnetor.Service.Contract.Request SetConstituent(string sessionKey, Ralnetor.Service.Contract.SetConstituentRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.WebConstituentDisplaySummaries" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Constituents";
            return batchRequest;
        }

        /// <summary>
        /// GET with no body; only the session key varies in the URI.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetDeliveryMethods(string sessionKey, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WebDeliveryMethods" 
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/DeliveryMethods";
            return request;
        }

        /// <summary>
        /// fieldName goes into the path unescaped after Default/; e.g. fieldName "X" gives
        /// .../Web/Session/{sessionKey}/Default/X.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetDefault(string sessionKey, string fieldName, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SystemDefaultSummary" 
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Default/{fieldName}";
            return request;
        }

        /// <summary>
        /// Despite its name this is a POST, with the WebPromoCodeRequest as the body; the result
        /// type name is WebPromoCodes.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetPromoCode(string sessionKey, Ralnetor.Service.Contract.WebPromoCodeRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.WebPromoCodes" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/PromoCode";
            return batchRequest;
        }

        /// <summary>
        /// GET of the whole Variables collection; GetVariable appends a name to the same path.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetVariables(string sessionKey, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SessionVariables" 
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Variables";
            return request;
        }

        /// <summary>
        /// variableName is interpolated unescaped after Variables/; DeleteVariable builds the
        /// identical URI.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetVariable(string sessionKey, string variableName, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SessionVariable" 
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Variables/{variableName}";
            return request;
        }

        /// <summary>
        /// POST to Variables with no trailing slash; the SessionVariable itself is the body.
        /// </summary>
        public Ralnetor.Service.Contract.Request AddVariable(string sessionKey, Ralnetor.Service.Contract.SessionVariable sessionVariable, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.SessionVariable" 
            };
            request.Content = sessionVariable;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Variables";
            return request;
        }

        /// <summary>
        /// Unlike AddVariable, the path ends with a slash and carries no variable name, so the
        /// target can only be told apart by the SessionVariable body.
        /// </summary>
        public Ralnetor.Service.Contract.Request UpdateVariable(string sessionKey, Ralnetor.Service.Contract.SessionVariable sessionVariable, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.SessionVariable" 
            };
            request.Content = sessionVariable;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Variables/";
            return request;
        }

        /// <summary>
        /// DELETE with a null body to the same URI GetVariable uses; the result type name is
        /// NoResponse.
        /// </summary>
        public Ralnetor.Service.Contract.Request DeleteVariable(string sessionKey, string variableName, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" 
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Variables/{variableName}";
            return request;
        }

        /// <summary>
        /// orderId appears both in the path and as the body, boxed as an int; e.g. orderId 42 gives
        /// .../LoadOrder/42 with Content 42. The single interpolated string yields the same URI
        /// shape as the concatenation in the other methods.
        /// </summary>
        public Ralnetor.Service.Contract.Request LoadOrder(string sessionKey, int orderId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Cart" 
            };
            request.Content = orderId;
            request.Uri = $"{restClient.GetBaseUrl()}Web/Session/{sessionKey}/LoadOrder/{orderId}";
            return request;
        }

        /// <summary>
        /// POST with the ReprintRequest as the body to a path ending in a slash; the result type
        /// name is NoResponse.
        /// </summary>
        public Ralnetor.Service.Contract.Request Reprint(string sessionKey, Ralnetor.Service.Contract.ReprintRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" 
            };
            batchRequest.Content = request;
            batchRequest.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Reprint/";
            return batchRequest;
        }

        /// <summary>
        /// paymentMethodIds defaults to an empty string, not null, and is handed to
        /// QueryStringHelper as is.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetOnAccountBalances(string sessionKey, string paymentMethodIds = "", Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.OnAccountBalances" 
            };
            request.Content = null;

            var dictionary = new Dictionary<string,object>{{  "paymentMethodIds", paymentMethodIds }}; 
            
            // The helper's output is appended directly after "OnAccount" with no separator added
            // here, so any leading "?" must come from BuildQueryStrings.
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Constituent/OnAccount{QueryStringHelper.BuildQueryStrings(dictionary)}";
            return request;
        }

        /// <summary>
        /// Defaults differ by flag: renewalsOnly and unprintedOnly default to false,
        /// includeUnfulfilledRollovers to true, and the rest to null.
        /// </summary>
        public Ralnetor.Service.Contract.Request OrderSearch(string sessionKey, int? seasonId = null, bool? renewalsOnly = false, int? modeOfSaleId = null, DateTime? perfStartDate = null, DateTime? perfEndDate = null, int? deliveryMethodId = null, bool? unprintedOnly = false, bool? includeAffiliations = null, bool? includeUnfulfilledRollovers = true, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WebOrderSearchResponses" 
            };
            request.Content = null;

            // Each parameter becomes one entry keyed by its own name, including null ones; how
            // null or false values are rendered is decided by BuildQueryStrings.
            var dictionary = new Dictionary<string,object>{{  "seasonId", seasonId },
{  "renewalsOnly", renewalsOnly },
{  "modeOfSaleId", modeOfSaleId },
{  "perfStartDate", perfStartDate },
{  "perfEndDate", perfEndDate },
{  "deliveryMethodId", deliveryMethodId },
{  "unprintedOnly", unprintedOnly },
{  "includeAffiliations", includeAffiliations },
{  "includeUnfulfilledRollovers", includeUnfulfilledRollovers }}; 
            
            // As in GetOnAccountBalances, the query string is appended directly after "Search"
            // with no separator supplied here.
            request.Uri = restClient.GetBaseUrl() + $"Web/Session/{sessionKey}/Orders/Search{QueryStringHelper.BuildQueryStrings(dictionary)}";
            return request;
        }
    }
}
