/*
 * Wraps the ReferenceData/ZoneGroups endpoints as awaitable calls that return the client's typed
 * RestResponse: list, summaries, single item, create, update and delete. The two reads that take
 * arguments start a dictionary with the maintenance flag, merge any caller-supplied parameters
 * into it and have QueryStringHelper render it after the path. The write calls send the zone group
 * as the body with no query string, and only the client is held between calls.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ZoneGroupsFacade
    {
        IRestClient restClient;

        public ZoneGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// maintenanceMode defaults to false, so it is placed in the dictionary on every call
        /// unless the caller passes null explicitly.
        /// </summary>
        public async Task<RestResponse<ZoneGroups>> GetAll(bool? maintenanceMode = false, Dictionary<string, object>  queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            // Merging throws an ArgumentException if queryParameters also has a "maintenanceMode"
            // key or repeats a key, because ToDictionary does not allow duplicates.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The helper's output is appended right after the trailing slash; nothing here adds a
            // question mark.
            string uri = $"ReferenceData/ZoneGroups/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<ZoneGroups>();
        }

        /// <summary>
        /// Summaries take no parameters and go to a fixed path without a trailing slash.
        /// </summary>
        public async Task<RestResponse<ZoneGroupSummaries>> GetSummaries()
        {
            string uri = $"ReferenceData/ZoneGroups/Summary";
            return await restClient.AtUrl(uri).Get<ZoneGroupSummaries>();
        }

        public async Task<RestResponse<ZoneGroup>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object>  queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id sits directly in front of the query text, so id 3 gives
            // ReferenceData/ZoneGroups/3 followed by the helper's output.
            string uri = $"ReferenceData/ZoneGroups/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<ZoneGroup>();
        }

        public async Task<RestResponse<ZoneGroup>> Create(ZoneGroup data)
        {
            string uri = $"ReferenceData/ZoneGroups/";
            // The zone group goes out as the body and comes back typed as a ZoneGroup.
            return await restClient.AtUrl(uri).Post<ZoneGroup, ZoneGroup>(data);
        }

        public async Task<RestResponse<ZoneGroup>> Update(int id, ZoneGroup data)
        {
            string uri = $"ReferenceData/ZoneGroups/{id}";
            // Update sends no maintenance flag or extra parameters; only the id in the path and
            // the body.
            return await restClient.AtUrl(uri).Put<ZoneGroup, ZoneGroup>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/ZoneGroups/{id}";
            // Delete has no body, and its result is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
