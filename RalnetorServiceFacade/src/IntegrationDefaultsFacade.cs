using Ralnetor.Service.Contract;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends integration default requests at once. Unlike the other facades shown, no method here
    /// takes maintenanceMode or extra query parameters.
    /// </summary>
    public class IntegrationDefaultsFacade
    {
        private IRestClient restClient;

        public IntegrationDefaultsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This request gets all integration default data elements that meet request parameters.
        /// </summary>
        public async Task<RestResponse<IntegrationDefaults>> GetAll()
        {
            // The path is relative. The client resolves it against its base URL, unlike the batch
            // facades, which prepend the base URL themselves.
            var uri = $"ReferenceData/IntegrationDefaults/";

            return await restClient.AtUrl(uri).Get<IntegrationDefaults>();
        }

        /// <summary>
        /// This request gets all integration default summary data elements.
        /// </summary>
        public async Task<RestResponse<IntegrationDefaultSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/IntegrationDefaults/Summary";

            return await restClient.AtUrl(uri).Get<IntegrationDefaultSummaries>();
        }

        /// <summary>
        /// This request gets an integration default data element.
        /// </summary>
        public async Task<RestResponse<IntegrationDefault>> Get(int id)
        {
            var uri = $"ReferenceData/IntegrationDefaults/{id}";

            return await restClient.AtUrl(uri).Get<IntegrationDefault>();
        }

        /// <summary>
        /// This request creates an integration default data element.
        /// </summary>
        public async Task<RestResponse<IntegrationDefault>> Create(IntegrationDefault data)
        {
            var uri = $"ReferenceData/IntegrationDefaults/";

            // The posted type and the response type are the same contract, so the server's created
            // record comes back typed.
            return await restClient.AtUrl(uri).Post<IntegrationDefault, IntegrationDefault>(data);
        }

        /// <summary>
        /// This request updates an existing integration default data element.
        /// </summary>
        public async Task<RestResponse<IntegrationDefault>> Update(int id, IntegrationDefault data)
        {
            var uri = $"ReferenceData/IntegrationDefaults/{id}";

            // The id is taken only from the path. The id held in data does not change the target.
            return await restClient.AtUrl(uri).Put<IntegrationDefault, IntegrationDefault>(data);
        }

        /// <summary>
        /// This request deletes an integration default data element.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/IntegrationDefaults/{id}";

            // Delete has no typed body; the response is NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
