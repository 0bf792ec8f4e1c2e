/*
 * Builds unsent Request objects that mirror PerformancePricesFacade endpoint for endpoint. Each
 * method fills the same fields: the HTTP verb as a string, Content with the body or null, and a
 * Uri made absolute by prefixing restClient.GetBaseUrl() to the relative path the async facade
 * uses. ReturnTypeString gets the full name of the contract type to read the reply as. Id is
 * always 0 and ContinueOnError always false, so the caller must change them on the returned
 * Request when needed. DependsOnRequests is copied from the optional last argument.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Net.Http;


namespace Ralnetor.Service.Facade
{
    public class PerformancePricesFacadeBatch
    {
        /// <summary>
        /// Consulted only for GetBaseUrl when each Uri is built.
        /// </summary>
        private IRestClient restClient;

        public PerformancePricesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// ReturnTypeString must name PerformancePrices, the type the async GetAll reads. Because
        /// it is only a string, the compiler would not catch a mismatch.
        /// </summary>
        public Request GetAll(string performancePriceTypeIds = "", DateTime? asOfDateTime = default(DateTime?), DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePrices", };
            Request.Content = null;
            var parameters = new Dictionary<string, object>() { { "performancePriceTypeIds", performancePriceTypeIds }, { "asOfDateTime", asOfDateTime } };
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePrices/" + QueryStringHelper.BuildQueryStrings(parameters);
            return Request;
        }

        public Request GetAudit(string performancePriceIds = "", DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePriceAuditEntries", };
            Request.Content = null;
            var parameters = new Dictionary<string, object>() { { "performancePriceIds", performancePriceIds } };
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePrices/Audit" + QueryStringHelper.BuildQueryStrings(parameters);
            return Request;
        }

        /// <summary>
        /// Details/ keeps its slash before the query while Audit above has none, matching the async
        /// paths.
        /// </summary>
        public Request GetAllWithEvents(string performancePriceIds = "", DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePriceDetails", };
            Request.Content = null;
            var parameters = new Dictionary<string, object>() { { "performancePriceIds", performancePriceIds } };
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePrices/Details/" + QueryStringHelper.BuildQueryStrings(parameters);
            return Request;
        }

        /// <summary>
        /// asOfDateTime sits before dependsOnRequests, so passing dependencies positionally needs a
        /// value, possibly null, for the date first.
        /// </summary>
        public Request Get(int performancePriceId, DateTime? asOfDateTime = default(DateTime?), DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePrice", };
            Request.Content = null;
            var parameters = new Dictionary<string, object>() { { "asOfDateTime", asOfDateTime } };
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePrices/{performancePriceId}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return Request;
        }
        
        /// <summary>
        /// Posts to the collection path with a trailing slash and expects the created
        /// PerformancePrice back.
        /// </summary>
        public Request Create(PerformancePrice performancePrice, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePrice", };
            Request.Content = performancePrice;
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePrices/";
            return Request;
        }

        public Request Update(int performancePriceId, PerformancePrice performancePrice, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString= "Ralnetor.Service.Contract.PerformancePrice", };
            Request.Content = performancePrice;
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePrices/{performancePriceId}";
            return Request;
        }

        /// <summary>
        /// Content is null and the reply is declared NoResponse; the int id is interpolated into
        /// the path.
        /// </summary>
        public Request Delete(int performancePriceId, DependsOnRequests dependsOnRequests = null)
        {
            var Request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString= "Ralnetor.Service.Contract.NoResponse", };
            Request.Content = null;
            Request.Uri = $"{restClient.GetBaseUrl()}TXN/PerformancePrices/{performancePriceId}";
            return Request;
        }
    }
}
