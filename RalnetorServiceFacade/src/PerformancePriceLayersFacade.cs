/*
 * Wraps each endpoint under TXN/PerformancePriceLayers in one async method. Each method builds a
 * path relative to the injected IRestClient, awaits a single call and returns the client's
 * RestResponse typed to the expected contract. Filters travel either as a query string, built by
 * QueryStringHelper.BuildQueryStrings from a name-to-value dictionary, or as a request body. No
 * method keeps state between calls; the only shared piece is the client given to the constructor.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade
{
    public class PerformancePriceLayersFacade
    {
        private IRestClient restClient;

        public PerformancePriceLayersFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The search filter goes as a POST body rather than a query string, and the reply is read
        /// as a PerformancePriceLayers collection.
        /// </summary>
        public async Task<RestResponse<PerformancePriceLayers>> Search(PerformancePriceLayerSearchRequest request)
        {
            var uri = "TXN/PerformancePriceLayers/Search";
            return await restClient.AtUrl(uri).Post<PerformancePriceLayerSearchRequest, PerformancePriceLayers>(request);
        }

        /// <summary>
        /// The key is handed to BuildQueryStrings even when performanceIds is left at its
        /// empty-string default. The helper's output is appended straight after Count with no
        /// separator of its own.
        /// </summary>
        public async Task<RestResponse<PerformancePriceLayerCounts>> GetCounts(string performanceIds = "")
        {
            var parameters = new Dictionary<string, object>() { { "performanceIds", performanceIds } };
            var uri = "TXN/PerformancePriceLayers/Count" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PerformancePriceLayerCounts>();
        }
        
        /// <summary>
        /// The id goes into the path while asOfDateTime, null by default, goes through the query
        /// helper. For example, id 42 gives TXN/PerformancePriceLayers/42 followed directly by
        /// whatever the helper returns.
        /// </summary>
        public async Task<RestResponse<PerformancePriceLayer>> Get(int performancePriceLayerId, DateTime? asOfDateTime = default(DateTime?))
        {
            var parameters = new Dictionary<string, object>() { { "asOfDateTime", asOfDateTime } };
            var uri = $"TXN/PerformancePriceLayers/{performancePriceLayerId}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<PerformancePriceLayer>();
        }
        
        public async Task<RestResponse<PerformancePriceLayer>> Create(PerformancePriceLayer performancePriceLayer)
        {
            var uri = $"TXN/PerformancePriceLayers/";
            return await restClient.AtUrl(uri).Post<PerformancePriceLayer, PerformancePriceLayer>(performancePriceLayer);
        }

        /// <summary>
        /// The path id picks the record to replace and the whole layer is sent by PUT; nothing here
        /// compares it with any id inside performancePriceLayer.
        /// </summary>
        public async Task<RestResponse<PerformancePriceLayer>> Update(int performancePriceLayerId, PerformancePriceLayer performancePriceLayer)
        {
            var uri = $"TXN/PerformancePriceLayers/{performancePriceLayerId}";
            return await restClient.AtUrl(uri).Put<PerformancePriceLayer, PerformancePriceLayer>(performancePriceLayer);
        }
        public async Task<RestResponse<NoResponse>> UpdatePrices(PriceUpdateRequests priceUpdateRequests)
        {
            var uri = "TXN/PerformancePriceLayers/Prices";
            return await restClient.AtUrl(uri).Put<PriceUpdateRequests, NoResponse>(priceUpdateRequests);
        }

        /// <summary>
        /// Both filters go in the query string of a DELETE on the collection path, so one call
        /// covers every layer the server matches rather than a single id.
        /// </summary>
        public async Task<RestResponse<NoResponse>> DeleteLayers(string performanceIds = "", int? priceLayerTypeId = null)
        {
            var parameters = new Dictionary<string, object>() { { "performanceIds", performanceIds }, { "priceLayerTypeId", priceLayerTypeId } };
            var uri = "TXN/PerformancePriceLayers/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Delete();
        }
        
        /// <summary>
        /// Takes the id as a string and appends it as-is after the trailing slash, unlike Get and
        /// Update, which take an int.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(string performancePriceLayerId)
        {
            var uri = "TXN/PerformancePriceLayers/" + performancePriceLayerId;
            return await restClient.AtUrl(uri).Delete();
        }

        public async Task<RestResponse<PerformancePriceCount>> GetPriceCount(string performanceIds = "")
        {
            var parameters = new Dictionary<string, object>() { { "performanceIds", performanceIds } };
            var uri = "TXN/PerformancePriceLayers/PriceCount" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PerformancePriceCount>();
        }

        public async Task<RestResponse<PerformancePriceResponse>> SearchSummaries(PerformancePriceLayerSearchRequest request)
        {
            var uri = "TXN/PerformancePriceLayers/Summaries/Search";
            return await restClient.AtUrl(uri).Post<PerformancePriceLayerSearchRequest, PerformancePriceResponse>(request);
        }
        
        public async Task<RestResponse<NoResponse>> PostSummaries(PerformancePriceLayerSummaries layers)
        {
            var uri = "TXN/PerformancePriceLayers/Summaries";
            return await restClient.AtUrl(uri).Post<PerformancePriceLayerSummaries, NoResponse>(layers);
        }
    }
}
