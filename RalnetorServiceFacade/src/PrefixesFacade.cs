/*
 * Calls the prefix reference-data endpoints directly, awaiting each reply and returning it as
 * RestResponse of the contract type. Each method builds a path relative to the client, passes it
 * to restClient.AtUrl, then calls the verb method, leaving the base URL to the client. Only
 * maintenanceMode is sent as a default query entry, matching PrefixesFacadeBatch.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class PrefixesFacade
    {
        private IRestClient restClient;

        public PrefixesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Prefixes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // The only default query entry, so "maintenanceMode" is the one key callers cannot
            // reuse in queryParameters.
            var parameters = new Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };

            // A duplicate key makes ToDictionary throw ArgumentException before the request is
            // made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = $"ReferenceData/Prefixes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<Prefixes>();
        }

        public async Task<RestResponse<PrefixSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/Prefixes/Summary";

            return await restClient.AtUrl(uri).Get<PrefixSummaries>();
        }

        public async Task<RestResponse<Prefix>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // Get(4) with defaults builds "ReferenceData/Prefixes/4" followed directly by the
            // query text.
            var uri = $"ReferenceData/Prefixes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Prefix>();
        }

        public async Task<RestResponse<Prefix>> Create(Prefix data)
        {
            var uri = $"ReferenceData/Prefixes/";

            // The body type and the reply type are both Prefix.
            return await restClient.AtUrl(uri).Post<Prefix, Prefix>(data);
        }

        public async Task<RestResponse<Prefix>> Update(int id, Prefix data)
        {
            var uri = string.Format($"ReferenceData/Prefixes/{id}");

            return await restClient.AtUrl(uri).Put<Prefix, Prefix>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = string.Format($"ReferenceData/Prefixes/{id}");

            // Delete takes no type argument but returns RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
