/*
 * Sends requests immediately to the ReferenceData/Suffixes endpoints and returns each awaited
 * RestResponse. Each method composes a relative path, adding a query string for GetAll and Get,
 * and gives it to restClient.AtUrl. The typed verb call on that result sets the response type. The
 * single client field is set in the constructor and only read afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class SuffixesFacade
    {
        IRestClient restClient;

        public SuffixesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<Suffixes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // maintenanceMode, default false, is always in the query. A queryParameters entry with
            // that same key makes ToDictionary throw ArgumentException, while other keys are
            // appended.
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string uri = "ReferenceData/Suffixes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Suffixes>();
        }
        public async Task<RestResponse<SuffixSummaries>> GetSummaries()
        {
            string uri = $"ReferenceData/Suffixes/Summary";
            return await restClient.AtUrl(uri).Get<SuffixSummaries>();
        }
        public async Task<RestResponse<Suffix>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // With id 5, the path is ReferenceData/Suffixes/5 plus the query text.
            string uri = $"ReferenceData/Suffixes/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Suffix>();
        }
        public async Task<RestResponse<Suffix>> Create(Suffix data)
        {
            string uri = $"ReferenceData/Suffixes/";
            // Post and Put send a Suffix as the body and type the response as Suffix.
            return await restClient.AtUrl(uri).Post<Suffix, Suffix>(data);
        }
        public async Task<RestResponse<Suffix>> Update(int id, Suffix data)
        {
            string uri = $"ReferenceData/Suffixes/{id}";
            return await restClient.AtUrl(uri).Put<Suffix, Suffix>(data);
        }
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/Suffixes/{id}";
            // Delete() takes no type argument, and the result is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
