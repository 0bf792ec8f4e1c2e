/*
 * Async read-only access to ReferenceData/Formats through the injected client: list, summary and
 * single-item GET calls, with no create, update or delete. The two parameterised reads merge a
 * maintenanceMode entry with the caller's query parameters before the helper turns them into query
 * text, and the summary read sends no parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class FormatsFacade
    {
        private IRestClient restClient;
        public FormatsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Formats>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = $"ReferenceData/Formats/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Formats>();
        }

        public async Task<RestResponse<FormatSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/Formats/Summary";

            return await restClient.AtUrl(uri).Get<FormatSummaries>();
        }

        public async Task<RestResponse<Format>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is joined to the query text with no slash. For example, Get(2) builds
            // "ReferenceData/Formats/2" followed by the helper output for maintenanceMode=false.
            var uri = $"ReferenceData/Formats/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Format>();
        }
    }
}
