/*
 * Reads membership level trend reference data through the injected client and offers lookups only:
 * the full list, summaries, and a single item by id. Each result is awaited as a typed
 * RestResponse. GetAll and Get merge a maintenanceMode parameter with any caller parameters before
 * building the relative path.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class MembershipLevelTrendsFacade
    {
        private IRestClient restClient;

        public MembershipLevelTrendsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Contract.MembershipLevelTrends>> GetAll(
            bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            // Repeating "maintenanceMode" among the caller keys makes ToDictionary throw
            // ArgumentException; with null queryParameters only the fixed entry is sent.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/MembershipLevelTrends/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri)
                .Get<Contract.MembershipLevelTrends>();
        }

        public async Task<RestResponse<Contract.MembershipLevelTrendSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/MembershipLevelTrends/Summary";

            return await restClient.AtUrl(uri)
                .Get<Contract.MembershipLevelTrendSummaries>();
        }

        /// <summary>
        /// Here maintenanceMode is a string defaulting to "false", whereas GetAll takes bool?. The
        /// text is stored in the parameters unchanged, so whatever string is passed reaches
        /// BuildQueryStrings.
        /// </summary>
        public async Task<RestResponse<Contract.MembershipLevelTrend>> Get(
            int id, string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For id 5 the relative path is ReferenceData/MembershipLevelTrends/5 followed
            // directly by the built query string.
            var uri = $"ReferenceData/MembershipLevelTrends/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri)
                .Get<Contract.MembershipLevelTrend>();
        }
    }
}
