/*
 * Sends requests at once to the ReferenceData/StepTypes endpoints and returns the awaited
 * RestResponse for each. Every method builds a relative path, sometimes with a query string, and
 * passes it to restClient.AtUrl before calling the verb method. That method's generic arguments
 * fix the response type. No base URL is added here, unlike the batch builders, which prepend
 * GetBaseUrl() themselves.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class StepTypesFacade
    {
        IRestClient restClient;

        public StepTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<StepTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // filter, default "readwrite", and maintenanceMode are sent on every GetAll and Get
            // call. Passing either key again in queryParameters makes ToDictionary throw
            // ArgumentException.
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string uri = "ReferenceData/StepTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<StepTypes>();
        }
        public async Task<RestResponse<StepTypeSummaries>> GetSummaries()
        {
            string uri = $"ReferenceData/StepTypes/Summary";
            return await restClient.AtUrl(uri).Get<StepTypeSummaries>();
        }
        public async Task<RestResponse<StepType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // With id 4 and the defaults, the path is ReferenceData/StepTypes/4 plus the query
            // text for filter=readwrite and maintenanceMode=false.
            string uri = $"ReferenceData/StepTypes/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<StepType>();
        }
        public async Task<RestResponse<StepType>> Create(StepType data)
        {
            string uri = $"ReferenceData/StepTypes/";
            // Post and Put use StepType as both the body type and the response type.
            return await restClient.AtUrl(uri).Post<StepType, StepType>(data);
        }
        public async Task<RestResponse<StepType>> Update(int id, StepType data)
        {
            string uri = $"ReferenceData/StepTypes/{id}";
            return await restClient.AtUrl(uri).Put<StepType, StepType>(data);
        }
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/StepTypes/{id}";
            // Delete() takes no type argument, and its result is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
