using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches context information for the current session straight away.
    /// </summary>
    public class ContextInformationFacade
    {
        private IRestClient restClient;

        public ContextInformationFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets the context information.
        ///
        /// The response data is a <see cref="Contract.ContextInformation"/> object.
        /// </summary>
        public async Task<RestResponse<ContextInformation>> Get()
        {
            // The trailing slash matches the path that ContextInformationFacadeBatch uses.
            string uri = $"Security/ContextInformation/";

            return await this.restClient.AtUrl(uri)
                .Get<ContextInformation>();
        }
    }
}
