using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the CoreIdentity endpoints at once: one fetches a token, the other signs data.
    /// </summary>
    public class CoreIdentityFacade
    {
        private IRestClient restClient;

        public CoreIdentityFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets the CoreIdentity token string.
        ///
        /// The response data is a <see cref="Contract.CoreIdentityTokenResponse"/> object.
        /// </summary>
        public async Task<RestResponse<CoreIdentityTokenResponse>> Token()
        {
            // This takes no arguments, so the token returned depends only on the session the rest
            // client holds.
            string uri = $"Security/CoreIdentity/Token";

            return await this.restClient.AtUrl(uri)
                .Get<CoreIdentityTokenResponse>();
        }

        /// <summary>
        /// Signs CoreIdentity transaction list data.
        ///
        /// The response data is a <see cref="Contract.CoreIdentitySignResponse"/> object.
        /// </summary>
        public async Task<RestResponse<CoreIdentitySignResponse>> Sign(CoreIdentitySignRequest coreIdentitySignRequest)
        {
            // The sign request goes as the POST body and a CoreIdentitySignResponse is expected
            // back.
            string uri = $"Security/CoreIdentity/Sign";

            return await this.restClient.AtUrl(uri)
                .Post<CoreIdentitySignRequest, CoreIdentitySignResponse>(coreIdentitySignRequest);
        }
    }
}
