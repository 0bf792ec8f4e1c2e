using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles crudly operations for bulk daily copy exclusions
    /// </summary>
    public class BulkDailyCopyExclusionsFacade
    {
        /// <summary>
        /// One instance per client. Each call awaits a single HTTP round trip and returns the
        /// wrapped response as is.
        /// </summary>
        private IRestClient restClient;
        public BulkDailyCopyExclusionsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Fetch all bulk copy exclusions
        /// </summary>
        /// <param name="bulkCopySetId"></param>
        /// <returns></returns>
        public async Task<RestResponse<BulkDailyCopyExclusions>> GetAll(int? bulkCopySetId = null)
        {
            var parameters = new Dictionary<string, object>();
            // A null bulkCopySetId is still added to the dictionary. Whether it is dropped or sent
            // as an empty value depends on BuildQueryStrings.
            parameters["bulkCopySetId"] = bulkCopySetId;
            // Unlike the batch variant, this uri is relative. AtUrl resolves it against the client
            // base.
            var uri = $"TXN/BulkDailyCopyExclusions/" + QueryStringHelper.BuildQueryStrings(parameters);

            var response = await restClient.AtUrl(uri).Get<BulkDailyCopyExclusions>();
            return response;
        }

        /// <summary>
        /// Retrieve a speciifc bulk daily copy exclusion
        /// </summary>
        /// <param name="bulkDailyCopyExclusionId">Id of bulk daily copy exclusion</param>
        /// <returns></returns>
        public async Task<RestResponse<BulkDailyCopyExclusion>> Get(int bulkDailyCopyExclusionId)
        {
            var uri = $"TXN/BulkDailyCopyExclusions/{bulkDailyCopyExclusionId}";
            var response = await restClient.AtUrl(uri).Get<BulkDailyCopyExclusion>();
            return response;
        }

        /// <summary>
        /// Create a bulk daily copy exclusion
        /// </summary>
        /// <param name="bulkDailyCopyExclusion">Body</param>
        /// <returns></returns>
        public async Task<RestResponse<BulkDailyCopyExclusion>> Create(BulkDailyCopyExclusion bulkDailyCopyExclusion)
        {
            var uri = $"TXN/BulkDailyCopyExclusions/";
            var response = await restClient.AtUrl(uri).Post<BulkDailyCopyExclusion, BulkDailyCopyExclusion>(bulkDailyCopyExclusion);
            return response;
        }

        /// <summary>
        /// Update a bulk daily copy exclusion
        /// </summary>
        /// <param name="bulkDailyCopyExclusionId">Id of exclusion</param>
        /// <param name="bulkDailyCopyExclusion">Body</param>
        /// <returns></returns>
        public async Task<RestResponse<BulkDailyCopyExclusion>> Update(int bulkDailyCopyExclusionId, BulkDailyCopyExclusion bulkDailyCopyExclusion)
        {
            var uri = $"TXN/BulkDailyCopyExclusions/{bulkDailyCopyExclusionId}";
            var response = await restClient.AtUrl(uri).Put<BulkDailyCopyExclusion, BulkDailyCopyExclusion>(bulkDailyCopyExclusion);
            return response;
        }

        /// <summary>
        /// Delete bulk daily copy exclusion
        /// </summary>
        /// <param name="bulkDailyCopyExclusionId">Id of exclusion</param>
        /// <returns></returns>
        public async Task<RestResponse<NoResponse>> Delete(int bulkDailyCopyExclusionId)
        {
            var uri = $"TXN/BulkDailyCopyExclusions/{bulkDailyCopyExclusionId}";
            // Delete is not generic, and its result is typed as NoResponse.
            var response = await restClient.AtUrl(uri).Delete();
            return response;
        }
    }
}
