/*
 * Builds unsent Request objects for the two CoreIdentity calls: a bodiless GET for the token, and
 * a POST that carries the sign request as its content. Both read the base URL from one shared
 * client. Any order between the two calls comes only from the dependsOnRequests the caller passes.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class CoreIdentityFacadeBatch
    {
        private IRestClient restClient;

        public CoreIdentityFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets the CoreIdentity token string.
        ///
        /// The response data is a <see cref="Contract.CoreIdentityTokenResponse"/> object.
        /// </summary>
        public Request Token(DependsOnRequests dependsOnRequests = null)

        {
            // Each builder sets Id to 0 and ContinueOnError to false. It joins the base URL and
            // the path by concatenation, so the base URL must end with a slash.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/CoreIdentity/Token",
                ReturnTypeString = "Ralnetor.Service.Contract.CoreIdentityTokenResponse"
            };
        }

        /// <summary>
        /// Signs CoreIdentity transaction list data.
        ///
        /// The response data is a <see cref="Contract.CoreIdentitySignResponse"/> object.
        /// </summary>
        public Request Sign(CoreIdentitySignRequest coreIdentitySignRequest, DependsOnRequests dependsOnRequests = null)

        {
            // The sign request is stored as Content exactly as given. A null argument is not
            // rejected here.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = coreIdentitySignRequest,
                Uri = this.restClient.GetBaseUrl() + $"Security/CoreIdentity/Sign",
                ReturnTypeString = "Ralnetor.Service.Contract.CoreIdentitySignResponse"
            };
        }
    }
}
