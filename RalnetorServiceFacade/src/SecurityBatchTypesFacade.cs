using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches at once the batch types the current user is allowed to use.
    /// </summary>
    public class SecurityBatchTypesFacade
    {
        private IRestClient restClient;

        public SecurityBatchTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Batch Types for which the current user has rights to use.
        ///
        /// The response data is a <see cref="Contract.BatchTypeUserGroups"/> object.
        /// </summary>
        public async Task<RestResponse<BatchTypeUserGroups>> GetAll()
        {
            // The trailing slash matches the path in the batch builder.
            string uri = $"Security/BatchTypes/";

            return await this.restClient.AtUrl(uri)
                .Get<BatchTypeUserGroups>();
        }
    }
}
