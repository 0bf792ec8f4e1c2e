/*
 * Sends requests for membership level category reference data straight away through the injected
 * client and awaits each typed RestResponse. Each method builds a path relative to the client's
 * base, passes it to AtUrl, and makes the Get, Post, Put or Delete call on the result. GetAll and
 * Get add a maintenanceMode query parameter, merged with any caller parameters, before building
 * the path. The client is the only state, so the methods do not depend on each other or on call
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class MembershipLevelCategoriesFacade
    {
        private IRestClient restClient;

        public MembershipLevelCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Contract.MembershipLevelCategories>> GetAll(
            bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            // Caller keys come after maintenanceMode. Supplying "maintenanceMode" again makes
            // ToDictionary throw ArgumentException before any request goes out. A null
            // queryParameters leaves only the single fixed entry.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/MembershipLevelCategories/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri)
                .Get<Contract.MembershipLevelCategories>();
        }

        public async Task<RestResponse<Contract.MembershipLevelCategorySummaries>> GetSummaries()
        {
            // The Summary path has no query string, so no maintenanceMode value is sent.
            var uri = "ReferenceData/MembershipLevelCategories/Summary";

            return await restClient.AtUrl(uri)
                .Get<Contract.MembershipLevelCategorySummaries>();
        }

        public async Task<RestResponse<Contract.MembershipLevelCategory>> Get(
            int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string follows the id with nothing in between: id 7 gives
            // ReferenceData/MembershipLevelCategories/7 followed by the built string.
            var uri = $"ReferenceData/MembershipLevelCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri)
                .Get<Contract.MembershipLevelCategory>();
        }

        public async Task<RestResponse<Contract.MembershipLevelCategory>> Create(Contract.MembershipLevelCategory data)
        {
            var uri = "ReferenceData/MembershipLevelCategories/";

            // One contract type serves as both the body sent and the type read back.
            return await restClient.AtUrl(uri)
                .Post<Contract.MembershipLevelCategory, Contract.MembershipLevelCategory>(data);
        }

        public async Task<RestResponse<Contract.MembershipLevelCategory>> Update(
            int id, Contract.MembershipLevelCategory data)
        {
            var uri = $"ReferenceData/MembershipLevelCategories/{id}";

            return await restClient.AtUrl(uri)
                .Put<Contract.MembershipLevelCategory, Contract.MembershipLevelCategory>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/MembershipLevelCategories/{id}";

            // Delete takes no type argument, and its result is typed as RestResponse<NoResponse>.
            return await restClient.AtUrl(uri)
                .Delete();
        }
    }
}
