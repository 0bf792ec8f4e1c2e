/*
 * Builds Request objects instead of sending calls, one per TXN/PerformancePriceLayers endpoint,
 * with the same paths and query handling as the async facade. Each Request records the HTTP verb
 * as a string, the body in Content and an absolute Uri made by prefixing restClient.GetBaseUrl().
 * It also holds ReturnTypeString, the full name of the contract type the reply should be read as.
 * Every method leaves Id at 0 and ContinueOnError false and passes the optional DependsOnRequests
 * through, so any other numbering or ordering must be set by the caller on the returned object.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Net.Http;


namespace Ralnetor.Service.Facade
{
    public class PerformancePriceLayersFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl; no method in this class sends anything through it.
        /// </summary>
        private IRestClient restClient;

        public PerformancePriceLayersFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Content holds the search filter object itself. ReturnTypeString names
        /// PerformancePriceLayers, the same type the async Search reads.
        /// </summary>
        public Request Search(PerformancePriceLayerSearchRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePriceLayers", };
            Request.Content = request;
            // The path is joined to the base URL by plain interpolation, so the separator between
            // them has to come from the value GetBaseUrl returns.
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/Search";
            return Request;
        }

        /// <summary>
        /// GET requests set Content to null explicitly; the query string follows Count directly, as
        /// in the async version.
        /// </summary>
        public Request GetCounts(string performanceIds = "", DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePriceLayerCounts", };
            Request.Content = null;
            var parameters = new Dictionary<string, object>() { { "performanceIds", performanceIds } };
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/Count" + QueryStringHelper.BuildQueryStrings(parameters);
            return Request;
        }
        
        /// <summary>
        /// dependsOnRequests comes after the optional asOfDateTime, so a caller passing
        /// dependencies positionally must first supply a date or null.
        /// </summary>
        public Request Get(int performancePriceLayerId, DateTime? asOfDateTime = default(DateTime?), DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePriceLayer", };
            Request.Content = null;
            var parameters = new Dictionary<string, object>() { { "asOfDateTime", asOfDateTime } };
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/{performancePriceLayerId}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return Request;
        }
        
        /// <summary>
        /// Posts to the collection path with its trailing slash, and ReturnTypeString expects the
        /// created layer back.
        /// </summary>
        public Request Create(PerformancePriceLayer performancePriceLayer, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePriceLayer", };
            Request.Content = performancePriceLayer;
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/";
            return Request;
        }

        public Request Update(int performancePriceLayerId, PerformancePriceLayer performancePriceLayer, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePriceLayer", };
            Request.Content = performancePriceLayer;
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/{performancePriceLayerId}";
            return Request;
        }

        /// <summary>
        /// NoResponse in ReturnTypeString marks calls whose reply has no body to read.
        /// </summary>
        public Request UpdatePrices(PriceUpdateRequests priceUpdateRequests, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString= "Ralnetor.Service.Contract.NoResponse", };
            Request.Content = priceUpdateRequests;
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/Prices";
            return Request;
        }

        /// <summary>
        /// Content is null for this DELETE. Both filters go in the query string, so the request
        /// covers whatever set of layers the server matches.
        /// </summary>
        public Request DeleteLayers(string performanceIds = "", int? priceLayerTypeId = null, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString= "Ralnetor.Service.Contract.NoResponse", };
            Request.Content = null;
            var parameters = new Dictionary<string, object>() { { "performanceIds", performanceIds }, { "priceLayerTypeId", priceLayerTypeId } };
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/" + QueryStringHelper.BuildQueryStrings(parameters);
            return Request;
        }
        
        /// <summary>
        /// The string id is concatenated as-is after the trailing slash.
        /// </summary>
        public Request Delete(string performancePriceLayerId, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString= "Ralnetor.Service.Contract.NoResponse", };
            Request.Content = null;
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/" + performancePriceLayerId;
            return Request;
        }

        public Request GetPriceCount(string performanceIds = "", DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePriceCount", };
            Request.Content = null;
            var parameters = new Dictionary<string, object>() { { "performanceIds", performanceIds } };
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/PriceCount" + QueryStringHelper.BuildQueryStrings(parameters);
            return Request;
        }

        public Request SearchSummaries(PerformancePriceLayerSearchRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePriceResponse", };
            Request.Content = request;
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/Summaries/Search";
            return Request;
        }
        
        public Request PostSummaries(PerformancePriceLayerSummaries layers, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString= "Ralnetor.Service.Contract.NoResponse", };
            Request.Content = layers;
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePriceLayers/Summaries";
            return Request;
        }
    }
}
