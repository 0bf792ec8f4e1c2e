using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Makes the same security authentication calls as AuthenticateFacade, but returns unsent
    /// Request objects for a later batch. DependsOnRequests lets one request wait for others in the
    /// same batch.
    /// </summary>
    public class AuthenticateFacadeBatch
    {
        private IRestClient restClient;

        public AuthenticateFacadeBatch(IRestClient restClient)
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
        public Request Authenticate(AuthenticationRequest authenticationRequest, DependsOnRequests dependsOnRequests = null)

        {
            // Content holds the request object itself; serialising it is left to whoever submits
            // the batch.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = authenticationRequest,
                Uri = this.restClient.GetBaseUrl() + $"Security/Authenticate/",
                ReturnTypeString = "Ralnetor.Service.Contract.AuthenticationResponse"
            };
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
        public Request WindowsAuthentication(DependsOnRequests dependsOnRequests = null)

        {
            // The batch receiver uses ReturnTypeString to choose the response type. This one is
            // the literal text "Ralnetor.Service.Contract.string", and the receiver must accept it
            // exactly as written.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/Authenticate/Windows",
                ReturnTypeString = "Ralnetor.Service.Contract.string"
            };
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
        public Request AuthenticateWindows(WindowsAuthenticationRequest authenticationRequest, DependsOnRequests dependsOnRequests = null)

        {
            // Same path as WindowsAuthentication; the two differ only in HTTP method and in having
            // a body.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = authenticationRequest,
                Uri = this.restClient.GetBaseUrl() + $"Security/Authenticate/Windows",
                ReturnTypeString = "Ralnetor.Service.Contract.AuthenticationResponse"
            };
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
        public Request ValidateToken(AuthenticationTokenRequest request, DependsOnRequests dependsOnRequests = null)

        {
            // The Request is built with Id 0; any other identifier has to be set by the caller
            // after this returns.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = request,
                Uri = this.restClient.GetBaseUrl() + $"Security/Authenticate/Token/Validate",
                ReturnTypeString = "Ralnetor.Service.Contract.AuthenticationResponse"
            };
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
        public Request GenerateToken(AuthenticationRequest authenticationRequest, DependsOnRequests dependsOnRequests = null)

        {
            // The response type name here must stay in step with the return type of
            // AuthenticateFacade.GenerateToken.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = authenticationRequest,
                Uri = this.restClient.GetBaseUrl() + $"Security/Authenticate/Token/Generate",
                ReturnTypeString = "Ralnetor.Service.Contract.AuthenticationTokenResponse"
            };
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
        public Request GenerateTokenWindows(WindowsAuthenticationRequest authenticationRequest, DependsOnRequests dependsOnRequests = null)

        {
            // Posts to the Windows token path; the response type is the same as for GenerateToken.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = authenticationRequest,
                Uri = this.restClient.GetBaseUrl() + $"Security/Authenticate/Token/Generate/Windows",
                ReturnTypeString = "Ralnetor.Service.Contract.AuthenticationTokenResponse"
            };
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
        public Request DeleteToken(string userId = "", string userGroup = "", string machineName = "", DependsOnRequests dependsOnRequests = null)

        {
            // Uses the same parameter names as AuthenticateFacade.DeleteToken, so batched and
            // direct calls produce the same query string.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { nameof(userId), userId },
                { nameof(userGroup), userGroup },
                { nameof(machineName), machineName },
                };

            // Uri is left out of the initializer here and set below, once the query string has
            // been built.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = default,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // The query string is appended straight onto "Token" with no slash in between.
            string url = $"Security/Authenticate/Token" + QueryStringHelper.BuildQueryStrings(parameters);
            request.Uri = this.restClient.GetBaseUrl() + url;
            return request;
        }
    }
}
