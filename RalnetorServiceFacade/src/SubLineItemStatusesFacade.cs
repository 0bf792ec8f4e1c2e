/*
 * Calls the ReferenceData/SubLineItemStatuses endpoints directly and returns each awaited
 * RestResponse. Each method forms a relative path, adding a query string for GetAll and Get, and
 * passes it to restClient.AtUrl. The typed Get, Post, Put or Delete call on that result fixes the
 * response type. The client is the only field and is set once in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class SubLineItemStatusesFacade
    {
        IRestClient restClient;

        public SubLineItemStatusesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<SubLineItemStatuses>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // maintenanceMode, default false, is always sent, with any extra queryParameters after
            // it. If queryParameters repeats the key maintenanceMode, ToDictionary throws
            // ArgumentException.
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string uri = "ReferenceData/SubLineItemStatuses/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<SubLineItemStatuses>();
        }
        public async Task<RestResponse<SubLineItemStatusSummaries>> GetSummaries()
        {
            // Summaries take no parameters, and the interpolated string has no placeholders.
            string uri = $"ReferenceData/SubLineItemStatuses/Summary";
            return await restClient.AtUrl(uri).Get<SubLineItemStatusSummaries>();
        }
        public async Task<RestResponse<SubLineItemStatus>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // With id 3, the request goes to ReferenceData/SubLineItemStatuses/3 followed by the
            // built query text.
            string uri = $"ReferenceData/SubLineItemStatuses/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<SubLineItemStatus>();
        }
        public async Task<RestResponse<SubLineItemStatus>> Create(SubLineItemStatus data)
        {
            string uri = $"ReferenceData/SubLineItemStatuses/";
            // Post and Put send a SubLineItemStatus and expect the same type back.
            return await restClient.AtUrl(uri).Post<SubLineItemStatus, SubLineItemStatus>(data);
        }
        public async Task<RestResponse<SubLineItemStatus>> Update(int id, SubLineItemStatus data)
        {
            string uri = $"ReferenceData/SubLineItemStatuses/{id}";
            return await restClient.AtUrl(uri).Put<SubLineItemStatus, SubLineItemStatus>(data);
        }
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/SubLineItemStatuses/{id}";
            // Delete() has no type argument, and its result is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
