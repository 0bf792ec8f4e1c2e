using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Facade to execute Web Session requests
    /// </summary>
    public class SessionFacade
    {

        private IRestClient restClient;

        public SessionFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Provides session summary for a given id
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> Get(string sessionKey)
        {
            var uri = $"Web/Session/{sessionKey}";
            return await restClient.AtUrl(uri).Get<Session>();
        }

        /// <summary>
        /// Creates a new session
        /// The session key is returned in the header, under the key: WEB_SESSION_KEY
        /// ex: response.Headers[sessionKeyHeaderName]
        /// The sessionKey is also returned in the body of the response.
        /// </summary>
        public async Task<RestResponse<SessionResponse>> CreateSession(SessionRequest request)
        {
            // The trailing slash is part of the path the client calls; the new key comes back in
            // both the header and the body.
            var uri = $"Web/Session/";
            return await restClient.AtUrl(uri).Post<SessionRequest, SessionResponse>(request);
        }

        /// <summary>
        /// Creates a new session logged in as a constituent, this may be a Client happening order in this case the current 
        /// user is the channel intermediate account, along with other customer information.
        /// Or it may be a window on behalf of the patron, in this case the current user is that patron.
        /// The session key is returned in the header, under the key: WEB_SESSION_KEY
        /// ex: response.Headers[sessionKeyHeaderName]
        /// The sessionKey is also returned in the body of the response.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<RestResponse<SessionResponse>> CreateBusinessFacingSession(BusinessFacingSessionRequest request)
        {
            var uri = $"Web/Session/BusinessFacing";
            return await restClient.AtUrl(uri).Post<BusinessFacingSessionRequest, SessionResponse>(request);
        }

        /// <summary>
        /// Login using the various authentication methods
        /// Some of the authentication methods will require the establishment of web_login before calling this method. 
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request">Depending on the login method, only the required authentication data (OtherArgs) 
        /// or a specific login (login only relevant to web_login_method) needs to be specified.
        /// Session variables can be passed in using VariableNames, all variables with the specified names 
        /// and the ”session_” prefix will be established in the session after successful login.
        /// </param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> Login(string sessionKey, LoginRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Login";
            return await restClient.AtUrl(uri).Post<LoginRequest, Session>(request);
        }

        /// <summary>
        /// Login the session as the constituent defined as the web guest user within Ralnetor.
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request">Session variables can be passed in using VariableNames, all variables with the session_ prefix 
        /// will be established in the session after successful login.</param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> LoginAsGuest(string sessionKey, LoginAsGuestRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/LoginAsGuest";
            return await restClient.AtUrl(uri).Post<LoginAsGuestRequest, Session>(request);
        }

        /// <summary>
        /// Login using email as the UserName
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request">Session variables can be passed in using Variable, using VariableNames, all variables with 
        /// the session_ prefix will be established in the session after successful login.</param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> LoginUsingEmail(string sessionKey, LoginEmailRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Login/Email";
            return await restClient.AtUrl(uri).Post<LoginEmailRequest, Session>(request);
        }

        /// <summary>
        /// Login using ConstituentInfo encryption token
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request">Session variables can be passed in using, VariableNames, all variables with the session_ prefix 
        /// will be established in the session after successful login.</param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> LoginUsingConstituentInfo(string sessionKey, LoginConstituentInfoRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Login/ConstituentInfo";
            return await restClient.AtUrl(uri).Post<LoginConstituentInfoRequest, Session>(request);
        }

        /// <summary>
        /// Login using Ralnetor encryption token
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request">Session variables can be passed in using, VariableNames, all variables with the session_ prefix 
        /// will be established in the session after successful login.</param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> LoginUsingToken(string sessionKey, LoginTokenRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Login/Token";
            return await restClient.AtUrl(uri).Post<LoginTokenRequest, Session>(request);
        }

        /// <summary>
        /// Login using the external web_login_external table
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request">Login only relevant to web_login_method, 
        /// Session variables can be passed in using VariableNames, all variables with the session_ prefix 
        /// will be established in the session after successful login.</param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> LoginUsingExternal(string sessionKey, LoginExternalRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Login/External";
            return await restClient.AtUrl(uri).Post<LoginExternalRequest, Session>(request);
        }

        /// <summary>
        /// Reset the session with guest user access. 
        /// Clears cart, removes any responsive-login credentials from session
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <returns></returns>
        public async Task<RestResponse<NoResponse>> Logout(string sessionKey)
        {
            var uri = $"Web/Session/{sessionKey}/Logout";
            // The session key is sent as the body as well as in the path, so the POST carries a
            // non-empty payload.
            return await restClient.AtUrl(uri).Post<string, NoResponse>(sessionKey);
        }

        /// <summary>
        /// Update credentials for a specific web_login_method
        /// Example: allow the user to update their password.
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> UpdateWebLogin(string sessionKey, WebLoginUpdateRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/WebLogins";
            // PUT to the same path that CreateWebLogin POSTs to; the HTTP verb alone decides
            // update versus create.
            return await restClient.AtUrl(uri).Put<WebLoginUpdateRequest, Session>(request);
        }

        /// <summary>
        /// Creates a new web login.
        /// IMPORTANT NOTE 1: 
        /// This will only work for constituents who do not currently have an account (credentials) for a particular login method. 
        /// An attempt to call this for a constituent who already has an account will produce a validation error in the response.
        /// IMPORTANT NOTE 2: 
        /// Only certain web_login_methods have the create_allowed flag set, allowing them to be used to create a new web login. See 
        /// web_login_method table documentation for more details about using the create_allowed flag.
        /// IMPORTANT NOTE 3: 
        /// With allow_duplicates not set to 'NO', only certain web_login_methods will have the create_allowed flag set, allowing 
        /// more than one login credential for the particular login method. 
        /// See the web_login_method table for more details using the allow_duplicates field. 
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="sessionWebLogin">Only certain web_login_methods have the create_allowed flag set, 
        /// allowing them to be used to create a new web login.</param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> CreateWebLogin(string sessionKey, SessionWebLogin sessionWebLogin)
        {
            var uri = $"Web/Session/{sessionKey}/WebLogins";
            // POST to the WebLogins path creates credentials, and the same path with PUT updates
            // them, so swapping the verb changes the operation.
            return await restClient.AtUrl(uri).Post<SessionWebLogin, Session>(sessionWebLogin);
        }

        /// <summary>
        /// Request to send lost login credentials for a given login method
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request">
        /// String clientID – optional, if not specified or is empty string, no_reply_email_address will default to 
        /// the system default email address
        /// String touch_code – required, email template touch code
        /// </param>
        /// <returns></returns>
        public async Task<RestResponse<SessionWebLogin>> SendLoginCredentials(string sessionKey, SendCredentialsRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Login/SendCredentials";
            return await restClient.AtUrl(uri).Post<SendCredentialsRequest, SessionWebLogin>(request);
        }


        /// <summary>
        /// Get the remaining expiration time for the current session
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <returns></returns>
        public async Task<RestResponse<SessionExpirationResponse>> GetExpiration(string sessionKey)
        {
            var uri = $"Web/Session/{sessionKey}/Expiration";
            return await restClient.AtUrl(uri).Get<SessionExpirationResponse>();
        }

        /// <summary>
        /// Set the remaining expiration time for the current session to any available range between 1 minute 
        /// and the session time out as defined by the SYSTEM DEFAULT session_max_time_out.
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request">Takes SessionExpirationRequest. Minimum 1 minute to maximum web_session_timeout as defined in the database.</param>
        /// <returns></returns>
        public async Task<RestResponse<SessionExpirationResponse>> SetExpiration(string sessionKey, SetSessionExpirationRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Expiration";
            // The same path as GetExpiration, told apart only by PUT versus GET; values outside
            // the server's allowed range come back in the response rather than being checked here.
            return await restClient.AtUrl(uri).Put<SetSessionExpirationRequest, SessionExpirationResponse>(request);
        }

        /// <summary>
        /// Transfer cart order to another customer. The order can be transferred to a list of the customer's children IDs or the 
        /// customer's favorite constituents tags IDs.
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<RestResponse<NoResponse>> TransferSession(string sessionKey, TransferSessionRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Transfer";
            return await restClient.AtUrl(uri).Post<TransferSessionRequest, NoResponse>(request);
        }

        /// <summary>
        /// Perform an action that changes the currently active constituent
        /// Set the active constituent for the session (front-end session knows use this constituent)
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<RestResponse<WebConstituentDisplaySummaries>> SetConstituent(string sessionKey, SetConstituentRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Constituents";
            return await restClient.AtUrl(uri).Put<SetConstituentRequest, WebConstituentDisplaySummaries>(request);
        }

        /// <summary>
        /// Get the delivery methods available to the current user
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <returns></returns>
        public async Task<RestResponse<WebDeliveryMethods>> GetDeliveryMethods(string sessionKey)
        {
            var uri = $"Web/Session/{sessionKey}/DeliveryMethods";
            return await restClient.AtUrl(uri).Get<WebDeliveryMethods>();
        }

        /// <summary>
        /// Get the default session value for the field name provided. 
        /// (If a constituent session, a constituent default takes precedence over a system default, and a system default over a configured default value.)
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public async Task<RestResponse<SystemDefaultSummary>> GetDefault(string sessionKey, string fieldName)
        {
            // The field name is placed into the path unescaped, so it must be a plain path
            // segment.
            var uri = $"Web/Session/{sessionKey}/Default/{fieldName}";
            return await restClient.AtUrl(uri).Get<SystemDefaultSummary>();
        }

        /// <summary>
        /// Get promo code(s) matching a specific or partial code value.
        /// Can specify to request exact match or partial.
        /// Matches include generic and constituent promo codes. 
        /// Expired and fully redeemed codes may also be included in returned results based on provided flags.
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<RestResponse<WebPromoCodes>> GetPromoCode(string sessionKey, WebPromoCodeRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/PromoCode";
            // Uses POST although it only reads, so the lookup criteria travel in the body rather
            // than the query string.
            return await restClient.AtUrl(uri).Post<WebPromoCodeRequest, WebPromoCodes>(request);
        }

        /// <summary>
        /// Get all the session variables for the session
        /// Variable names of the form: &lt;char&gt;.&lt;variable_name&gt; (i.e. i.search you must reference them 
        /// /Web/Session/{sessionKey}/Variables/i.search 
        /// /Web/Session/{sessionKey}/Variables/ph_search 
        /// /Web/Session/{sessionKey}/Variables/order_search 
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <returns></returns>
        public async Task<RestResponse<SessionVariables>> GetVariables(string sessionKey)
        {
            var uri = $"Web/Session/{sessionKey}/Variables";
            return await restClient.AtUrl(uri).Get<SessionVariables>();
        }

        /// <summary>
        /// Variable names of the form: &lt;char&gt;.&lt;variable_name&gt; (i.e. i.search 
        /// you must reference them /Web/Session/{sessionKey}/Variables/i.search 
        /// /Web/Session/{sessionKey}/Variables/ph_search 
        /// /Web/Session/{sessionKey}/Variables/order_search 
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="variableName"></param>
        /// <returns></returns>
        public async Task<RestResponse<SessionVariable>> GetVariable(string sessionKey, string variableName)
        {
            // Names like i.search contain a dot and are placed in the path as they are, which is
            // how the server expects them to be referenced.
            var uri = $"Web/Session/{sessionKey}/Variables/{variableName}";
            return await restClient.AtUrl(uri).Get<SessionVariable>();
        }

        /// <summary>
        /// Add a session variable to the session
        /// Specify name of form: &lt;char&gt;.&lt;variable_name&gt; 
        /// (i.e. i.search to reference it as: /Web/Session/{sessionKey}/Variables/i.search)
        /// the variable prefix can be i., ss_, or session_ (fe.search or ss_search)
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="sessionVariable"></param>
        /// <returns></returns>
        public async Task<RestResponse<SessionVariable>> AddVariable(string sessionKey, SessionVariable sessionVariable)
        {
            var uri = $"Web/Session/{sessionKey}/Variables";
            // POST to the collection adds a variable; UpdateVariable uses PUT with a trailing
            // slash, and the name travels in the body in both cases.
            return await restClient.AtUrl(uri).Post<SessionVariable, SessionVariable>(sessionVariable);
        }

        /// <summary>
        /// Update a session variable in the session
        /// Specify name of form: &lt;char&gt;.&lt;variable_name&gt; (i.e. i.search to reference it as: /Web/Session/{sessionKey}/Variables/i.search)
        /// the variable prefix can be i., ss_, or session_ (fe.search or ss_search)
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="sessionVariable"></param>
        /// <returns></returns>
        public async Task<RestResponse<SessionVariable>> UpdateVariable(string sessionKey, SessionVariable sessionVariable)
        {
            var uri = $"Web/Session/{sessionKey}/Variables/";
            // The trailing slash stays; no variable name is added to the path because the body
            // carries it.
            return await restClient.AtUrl(uri).Put<SessionVariable, SessionVariable>(sessionVariable);
        }

        /// <summary>
        /// Delete a variable in the session
        /// Variable names of the form: &lt;char&gt;.&lt;variable_name&gt; 
        /// (i.e. i.search you must reference them /Web/Session/{sessionKey}/Variables/i.search 
        /// /Web/Session/{sessionKey}/Variables/ph_search 
        /// /Web/Session/{sessionKey}/Variables/order_search 
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="variableName"></param>
        /// <returns></returns>
        public async Task<RestResponse<NoResponse>> DeleteVariable(string sessionKey, string variableName)
        {
            var uri = $"Web/Session/{sessionKey}/Variables/{variableName}";
            // Delete returns no response body, which matches the NoResponse result type.
            return await restClient.AtUrl(uri).Delete();
        }

        /// <summary>
        /// Load a customer's order data into the current cart
        /// Used to perform a reentry sale of an order
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public async Task<RestResponse<Cart>> LoadOrder(string sessionKey, int orderId)
        {
            // The order id is sent both in the path and as the request body.
            var uri = $"Web/Session/{sessionKey}/LoadOrder/{orderId}";
            return await restClient.AtUrl(uri).Post<int, Cart>(orderId);
        }

        /// <summary>
        /// Request to get a printable version of a given order
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<RestResponse<NoResponse>> Reprint(string sessionKey, ReprintRequest request)
        {
            var uri = $"Web/Session/{sessionKey}/Reprint/";
            return await restClient.AtUrl(uri).Post<ReprintRequest, NoResponse>(request);
        }

        /// <summary>
        /// Get on account balances for a customer
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="paymentMethodIds"></param>
        /// <returns></returns>
        public async Task<RestResponse<OnAccountBalances>> GetOnAccountBalances(string sessionKey, string paymentMethodIds = "")
        {
            // An empty string is still added as a parameter, so whether it is sent or left out
            // depends on how QueryStringHelper handles empty values.
            var parameters = new Dictionary<string, object> { { "paymentMethodIds", paymentMethodIds } };
            // The helper's output goes straight after the path, so it is expected to supply its
            // own leading separator, or nothing when there are no parameters.
            var uri = $"Web/Session/{sessionKey}/Constituent/OnAccount{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<OnAccountBalances>();
        }

        /// <summary>
        /// Get the list of purchased orders
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="seasonId"></param>
        /// <param name="renewalsOnly"></param>
        /// <param name="modeOfSaleId"></param>
        /// <param name="perfStartDate"></param>
        /// <param name="perfEndDate"></param>
        /// <param name="deliveryMethodId"></param>
        /// <param name="unprintedOnly"></param>
        /// <param name="includeAffiliations"></param>
        /// <param name="includeUnfulfilledRollovers"></param>
        /// <returns>List of WebOrderSearchResponse</returns>
        public async Task<RestResponse<WebOrderSearchResponses>> OrderSearch(string sessionKey, int? seasonId = null, bool? renewalsOnly = false, int? modeOfSaleId = null, DateTime? perfStartDate = null, DateTime? perfEndDate = null, int? deliveryMethodId = null, bool? unprintedOnly = false, bool? includeAffiliations = null, bool? includeUnfulfilledRollovers = true)
        {
            // Nulls are passed through along with real values, so the helper decides which
            // parameters are left out. renewalsOnly and unprintedOnly default to false and
            // includeUnfulfilledRollovers to true, so a call with no filters still sends those
            // three values.
            var parameters = new Dictionary<string, object> { { "seasonId", seasonId }, { "renewalsOnly", renewalsOnly }, { "modeOfSaleId", modeOfSaleId }, { "perfStartDate", perfStartDate }, { "perfEndDate", perfEndDate }, { "deliveryMethodId", deliveryMethodId }, { "unprintedOnly", unprintedOnly }, { "includeAffiliations", includeAffiliations }, { "includeUnfulfilledRollovers", includeUnfulfilledRollovers } };
            // Dates are handed to the helper as DateTime values, and the way they are formatted in
            // the query is up to the helper.
            var uri = $"Web/Session/{sessionKey}/Orders/Search{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<WebOrderSearchResponses>();
        }
    }
}
