using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Provides individual and bulk operations for fees
    /// </summary>
    public class FeesFacade
    {
        /// <summary>
        /// Read-only fee queries with optional filters.
        /// </summary>
        private IRestClient restClient;
        public FeesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Provides get all fees operation
        /// </summary>
        /// <param name="seasonId">Season Id</param>
        /// <param name="userDefined">User defined</param>
        /// <param name="feeCategoryIds">Fee Category Ids</param>
        /// <returns>The requested Fees</returns>
        public async Task<RestResponse<Fees>> GetAll(int? seasonId = null, bool? userDefined = null, string feeCategoryIds = "")
        {
            var parameters = new Dictionary<string, object>();
            parameters["seasonId"] = seasonId;
            parameters["userDefined"] = userDefined;
            // The category ids are one comma-style string, passed through without parsing.
            parameters["feeCategoryIds"] = feeCategoryIds;
            var uri = $"TXN/Fees/" + QueryStringHelper.BuildQueryStrings(parameters);

            var response = await restClient.AtUrl(uri).Get<Fees>();
            return response;
        }

        /// <summary>
        /// Provides get summaries operation
        /// </summary>
        /// <param name="seasonId">Season Id</param>
        /// <param name="userDefined">User defined</param>
        /// <param name="feeCategoryIds">Fee Category Ids</param>
        /// <returns>The requested FeeSummaries</returns>
        public async Task<RestResponse<FeeSummaries>> GetSummaries(int? seasonId = null, bool? userDefined = null, string feeCategoryIds = "")
        {
            var parameters = new Dictionary<string, object>();
            parameters["seasonId"] = seasonId;
            parameters["userDefined"] = userDefined;
            parameters["feeCategoryIds"] = feeCategoryIds;
            // The Summary route has a trailing slash before the query string, unlike the
            // facilities Summary route.
            var uri = $"TXN/Fees/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);

            var response = await restClient.AtUrl(uri).Get<FeeSummaries>();
            return response;
        }

        /// <summary>
        /// Provides fetch operation for a single fee
        /// </summary>
        /// <param name="id">Id of fee</param>
        /// <returns></returns>
        public async Task<RestResponse<Fee>> Get(int id)
        {
            var uri = $"TXN/Fees/{id}";
            var response = await restClient.AtUrl(uri).Get<Fee>();
            return response;
        }
    }
}
