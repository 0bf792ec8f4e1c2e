/*
 * Reads membership period reference data through the injected client and offers only lookups: the
 * full list, summaries and one period by id, each awaited as a typed RestResponse. GetAll and Get
 * merge a maintenanceMode parameter with caller parameters before forming the relative path passed
 * to AtUrl.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class MembershipPeriodsFacade
    {
        private IRestClient restClient;

        public MembershipPeriodsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Contract.MembershipPeriods>> GetAll(
            bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            // A null queryParameters leaves only maintenanceMode. A caller key that repeats it
            // makes ToDictionary throw ArgumentException before any call is made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/MembershipPeriods/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri)
                .Get<Contract.MembershipPeriods>();
        }

        public async Task<RestResponse<Contract.MembershipPeriodSummaries>> GetSummaries()
        {
            // The summary path has no query string at all.
            var uri = "ReferenceData/MembershipPeriods/Summary";

            return await restClient.AtUrl(uri)
                .Get<Contract.MembershipPeriodSummaries>();
        }

        /// <summary>
        /// This overload takes maintenanceMode as a string defaulting to "false", not bool? as in
        /// GetAll; the text is passed on as it is.
        /// </summary>
        public async Task<RestResponse<Contract.MembershipPeriod>> Get(
            int id, string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For id 12 the relative path is ReferenceData/MembershipPeriods/12 followed directly
            // by the built query string.
            var uri = $"ReferenceData/MembershipPeriods/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri)
                .Get<Contract.MembershipPeriod>();
        }
    }
}
