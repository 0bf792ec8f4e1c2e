/*
 * Offers only read access to user groups: a list, summaries and a single group. Each is sent at
 * once through the injected client and returned as its typed RestResponse. The filter and
 * maintenanceMode values are strings defaulting to empty. Both are always put into the query
 * dictionary together with any extra parameters.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class UserGroupsFacade
    {
        IRestClient restClient;

        public UserGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// ToDictionary throws ArgumentException if queryParameters repeats "filter" or
        /// "maintenanceMode".
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.UserGroups>> GetAll(string filter = "", string maintenanceMode = "", Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                {"filter", filter },
                {"maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/UserGroups/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.UserGroups>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.UserGroupSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/UserGroups/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.UserGroupSummaries>();
        }

        /// <summary>
        /// The id is a string, unlike the int ids in the other facades. It is joined straight after
        /// the path with the query string right behind it, so its characters reach the URI as
        /// given.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.UserGroup>> Get(string id, string filter = "", string maintenanceMode = "", Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                {"filter", filter },
                {"maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = "ReferenceData/UserGroups/" + id + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.UserGroup>();
        }
    }
}
