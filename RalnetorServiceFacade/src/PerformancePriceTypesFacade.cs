/*
 * Calls the TXN/PerformancePriceTypes endpoints through the injected IRestClient, with one awaited
 * request per method. List filters pass as query strings built by
 * QueryStringHelper.BuildQueryStrings, and single records are addressed by an int id in the path.
 * The bulk methods BulkUpdate, UpdateBase and DeleteAll target the collection or Base path and
 * return NoResponse. The single-record methods return the PerformancePriceType the server sends
 * back.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade
{
    public class PerformancePriceTypesFacade
    {
        private IRestClient restClient;

        public PerformancePriceTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// All three filters always go into the dictionary, even at their empty-string or null
        /// defaults, and the helper's output follows the trailing slash of the collection path.
        /// </summary>
        public async Task<RestResponse<PerformancePriceTypes>> GetAll(string performanceIds = "", string priceTypeIds = "", DateTime? asOfDateTime = default(DateTime?))
        {
            var parameters = new Dictionary<string, object>() { { "performanceIds", performanceIds }, { "priceTypeIds", priceTypeIds }, { "asOfDateTime", asOfDateTime } };
            var uri = "TXN/PerformancePriceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PerformancePriceTypes>();
        }

        public async Task<RestResponse<PerformancePriceType>> Get(int performancePriceTypeId, DateTime? asOfDateTime = default(DateTime?))
        {
            var parameters = new Dictionary<string, object>() { { "asOfDateTime", asOfDateTime } };
            var uri = $"TXN/PerformancePriceTypes/{performancePriceTypeId}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<PerformancePriceType>();
        }
        
        public async Task<RestResponse<PerformancePriceType>> Create(PerformancePriceType performancePriceType)
        {
            var uri = $"TXN/PerformancePriceTypes/";
            return await restClient.AtUrl(uri).Post<PerformancePriceType, PerformancePriceType>(performancePriceType);
        }

        /// <summary>
        /// Shares the collection path with Create and GetAll. Only the PUT verb and the
        /// PerformancePriceTypeUpdateRequests body set this call apart as a bulk update.
        /// </summary>
        public async Task<RestResponse<NoResponse>> BulkUpdate(PerformancePriceTypeUpdateRequests performancePriceType)
        {
            var uri = $"TXN/PerformancePriceTypes/";
            return await restClient.AtUrl(uri).Put<PerformancePriceTypeUpdateRequests, NoResponse>(performancePriceType);
        }

        public async Task<RestResponse<PerformancePriceType>> Update(int performancePriceTypeId, PerformancePriceType performancePriceType)
        {
            var uri = $"TXN/PerformancePriceTypes/{performancePriceTypeId}";
            return await restClient.AtUrl(uri).Put<PerformancePriceType, PerformancePriceType>(performancePriceType);
        }

        /// <summary>
        /// priceLayerTypeIds is sent twice: once in the query string alongside the other filters,
        /// and again as the raw string body of the PUT.
        /// </summary>
        public async Task<RestResponse<NoResponse>> UpdateBase(string performanceIds = "", int? priceTypeId = null, string priceLayerTypeIds = "")
        {
            var parameters = new Dictionary<string, object>() { { "performanceIds", performanceIds }, { "priceTypeId", priceTypeId }, { "priceLayerTypeIds", priceLayerTypeIds } };
            var uri = "TXN/PerformancePriceTypes/Base/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Put<string, NoResponse>(priceLayerTypeIds);
        }

        public async Task<RestResponse<NoResponse>> Delete(int performancePriceTypeId)
        {
            var uri = $"TXN/PerformancePriceTypes/{performancePriceTypeId}";
            return await restClient.AtUrl(uri).Delete();
        }

        /// <summary>
        /// A DELETE on the collection path narrowed by three query filters, so one call can remove
        /// many records; Delete removes a single one by id.
        /// </summary>
        public async Task<RestResponse<NoResponse>> DeleteAll(string performanceIds = "", string priceLayerTypeIds = "", string priceTypeIds = "")
        {
            var parameters = new Dictionary<string, object>() { { "performanceIds", performanceIds }, { "priceLayerTypeIds", priceLayerTypeIds }, { "priceTypeIds", priceTypeIds } };
            var uri = "TXN/PerformancePriceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
