using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends each security authentication call at once through the shared rest client and awaits
    /// the typed response.
    /// </summary>
    public class AuthenticateFacade
    {
        private IRestClient restClient;

        public AuthenticateFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Use this method to get an authentication response that doesn't include a password. You can pass web.config for the password to
        /// instruct this method to pull the current user's password. It is  useful if you want to authenticate an application on behalf
        /// of a user and the application has no way of knowing what the password is.
        ///
        /// The response data is a <see cref="Contract.AuthenticationResponse"/> object.
        /// </summary>
        public async Task<RestResponse<AuthenticationResponse>> Authenticate(AuthenticationRequest authenticationRequest)
        {
            // Paths here are relative; AtUrl resolves them against the client's base address,
            // unlike the batch builders, which prepend GetBaseUrl themselves.
            string uri = $"Security/Authenticate/";

            return await this.restClient.AtUrl(uri)
                .Post<AuthenticationRequest, AuthenticationResponse>(authenticationRequest);
        }

        /// <summary>
        /// Requests a response from an anonymous authentication request to the specified URL or Ralnetor's default
        /// Windows Authentication endpoint. The user credentials from this anonymous request are ignored.
        /// The purpose of this call is to obtain the headers from an Windows Authentication response.
        /// ( no data is returned from this request )
        ///
        /// The supplied user's Windows credentials can then be used to generate a <see cref="Contract.AuthenticationResponse"/>.
        /// By default, Ralnetor expects the Windows username to be prefixed by "WINDOWS\".
        /// To change the prefix, add an element to the service call's Application Settings called "WindowsPrefix".
        /// The service call will pass the value on the request as a windowsPrefix query string to be used when reading
        /// the <see cref="Contract.AuthenticationWindowsRequest.WindowsUserName"> Windows User Name</see>.
        /// </summary>
        public async Task<RestResponse<string>> WindowsAuthentication()
        {
            // This path is the same one AuthenticateWindows uses; only the HTTP method tells the
            // two calls apart.
            string uri = $"Security/Authenticate/Windows";

            // The response body is read as a plain string, because this call exists only to obtain
            // the Windows authentication headers.
            return await this.restClient.AtUrl(uri)
                .Get<string>();
        }

        /// <summary>
        /// Authenticates a provided user Windows credentials based off of a Windows Authentication response.
        /// By default, Ralnetor expects the Windows username to be prefixed by "WINDOWS\".
        /// To change the prefix, pass a custom prefix as a windowsPrefix query string or add an element to the
        /// service call's Application Settings called "WindowsPrefix".
        ///
        /// Note: To obtain a Windows Authentication response you can call /Security/Authenticate/Windows.
        ///
        /// The response data is a <see cref="Contract.AuthenticationResponse"/> object.
        /// </summary>
        public async Task<RestResponse<AuthenticationResponse>> AuthenticateWindows(WindowsAuthenticationRequest authenticationRequest)
        {
            // Posts to the same path that WindowsAuthentication reads with GET.
            string uri = $"Security/Authenticate/Windows";

            return await this.restClient.AtUrl(uri)
                .Post<WindowsAuthenticationRequest, AuthenticationResponse>(authenticationRequest);
        }

        /// <summary>
        /// This method may be used at any point, but typically is used after the service client is first created to validate that
        /// the authentication tokens been passed contain the proper authentication (e.g. user id, user group, machine name)
        /// and are used as a step in the authentication process. If you have implemented global exception handling, this action
        /// should also be used to validate that an authentication token that may have been lost from your front-end cache
        /// ( because someone has reset their authentication tokens to something different in the service client ) and force the
        /// front-end to re-authenticate.
        ///
        /// The response data is a <see cref="Contract.AuthenticationResponse"/> object.
        /// </summary>
        public async Task<RestResponse<AuthenticationResponse>> ValidateToken(AuthenticationTokenRequest request)
        {
            // A token that is no longer valid is reported through the returned response; this
            // method adds no handling of its own.
            string uri = $"Security/Authenticate/Token/Validate";

            return await this.restClient.AtUrl(uri)
                .Post<AuthenticationTokenRequest, AuthenticationResponse>(request);
        }

        /// <summary>
        /// Use this method to authenticate on behalf of another application, user, or even a 'blind' use.
        /// It may also be called anonymously to allow usage of non-protected actions only and is typically used when the
        /// front-end has no idea what the current user is ... such as when an e-commerce site needs to allow someone to shop anonymously.
        ///
        /// Endpoint:        2.0/Security/Authenticate/Token/Generate/
        /// Method:          POST - requires a JSON representation of an authentication request object with a .JSON extension
        /// Example Request:  { "UserId": "username",
        ///                    "UserGroup": "usergroup",
        ///                    "MachineName": "TMS-SERVER-01",
        ///                    "Password": "********",
        ///                    "PasswordIsEncrypted": false,
        ///                    "ClientSessionMachineName": "TMS-SERVER-01",
        ///                   "ApplicationInstanceId": 1
        ///                   }
        /// The response data is a <see cref="Contract.AuthenticationTokenResponse"/> object.
        /// </summary>
        public async Task<RestResponse<AuthenticationTokenResponse>> GenerateToken(AuthenticationRequest authenticationRequest)
        {
            // Unlike Authenticate, this returns an AuthenticationTokenResponse rather than an
            // AuthenticationResponse.
            string uri = $"Security/Authenticate/Token/Generate";

            return await this.restClient.AtUrl(uri)
                .Post<AuthenticationRequest, AuthenticationTokenResponse>(authenticationRequest);
        }

        /// <summary>
        /// Authenticates a provided user Windows credentials based off of a Windows Authentication response.
        /// By default, Ralnetor expects the Windows username to be prefixed by "WINDOWS\".
        /// To change the prefix, pass a custom prefix as a windowsPrefix query string or add an element to the
        /// service call's Application Settings called "WindowsPrefix".
        ///
        /// Note: To obtain a Windows Authentication response you can call /Security/Authenticate/Windows.
        ///
        /// The response data is a <see cref="Contract.AuthenticationTokenResponse"/>.
        /// </summary>
        public async Task<RestResponse<AuthenticationTokenResponse>> GenerateTokenWindows(WindowsAuthenticationRequest authenticationRequest)
        {
            // This is the Windows form of GenerateToken; it takes a WindowsAuthenticationRequest
            // instead of an AuthenticationRequest.
            string uri = $"Security/Authenticate/Token/Generate/Windows";

            return await this.restClient.AtUrl(uri)
                .Post<WindowsAuthenticationRequest, AuthenticationTokenResponse>(authenticationRequest);
        }

        /// <summary>
        /// Used to release an existing holds and free up session used by a prior call to the service client authentication tokens.
        /// The premise behind authentication tokens is that each user, user group & machine will typically have one logged-in
        /// session on the server where idle connections are pooled for quicker user response. Each user group also get a
        /// pool of connections to use to isolate their queries and allow for optimal performance when connecting to a database.
        /// With that said, this API call will release the session holds that may have been placed during authentication and is
        /// used to quickly cleanup after a user or package,
        ///
        /// The response data is a <see cref="NoResponse"/>.
        /// </summary>
        /// <param name="userId">UserId to remove, if not service level tokens will be removed as well.</param>
        /// <param name="userGroup">UserGroup or session to remove</param>
        /// <param name="machineName">Machine to remove</param>
        public async Task<RestResponse<NoResponse>> DeleteToken(string userId = "", string userGroup = "", string machineName = "")
        {
            // All three keys are always passed, including empty strings. Whether an empty value is
            // left out of the query string depends on QueryStringHelper.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { nameof(userId), userId },
                { nameof(userGroup), userGroup },
                { nameof(machineName), machineName },
                };

            // There is no trailing slash before the query string, so the result looks like
            // "Security/Authenticate/Token?userId=...".
            string uri = $"Security/Authenticate/Token" + QueryStringHelper.BuildQueryStrings(parameters);

            // The request sends no body; the session to release is chosen only by the query
            // string.
            return await this.restClient.AtUrl(uri)
                .Delete();
        }
    }
}
