/*
 * Creates Request descriptions for the ReferenceData/SubLineItemStatuses endpoints without sending
 * them, so they can be batched. Every method fills a new Request with Id 0, ContinueOnError false
 * and the passed DependsOnRequests. It then adds the verb, the contract type name as a string, any
 * body, and a Uri of restClient.GetBaseUrl() joined to the relative path. The paths and query
 * parameters match those of the async SubLineItemStatusesFacade. The client is never modified, so
 * call order does not matter.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class SubLineItemStatusesFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl() is used. Its value is joined directly to paths that start without a
        /// slash, so it must end with one.
        /// </summary>
        IRestClient restClient;
        public SubLineItemStatusesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Returns a GET request for all sub line item statuses. maintenanceMode always appears in
        /// the query, with any queryParameters entries added after it.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "GET";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.SubLineItemStatuses";
            _request.Content = null;
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            // Repeating maintenanceMode, with exactly that casing, in queryParameters makes
            // ToDictionary throw ArgumentException. Other keys are simply added.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string uri = "ReferenceData/SubLineItemStatuses/" + QueryStringHelper.BuildQueryStrings(parameters);
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        /// <summary>
        /// The summary request has no query string.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "GET";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.SubLineItemStatusSummaries";
            _request.Content = null;
            string uri = "ReferenceData/SubLineItemStatuses/Summary";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "GET";
            // Id stays 0 and ContinueOnError stays false here. Both are settable on the returned
            // Request if a batch needs other values.
            _request.ReturnTypeString = "Ralnetor.Service.Contract.SubLineItemStatus";
            _request.Content = null;
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For id 9 and no extra parameters, the set is just maintenanceMode=false, appended to
            // ReferenceData/SubLineItemStatuses/9.
            string uri = $"ReferenceData/SubLineItemStatuses/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Create(SubLineItemStatus data, DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "POST";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.SubLineItemStatus";
            // The SubLineItemStatus is assigned by reference to Content, and this method does not
            // serialize it.
            _request.Content = data;
            string uri = "ReferenceData/SubLineItemStatuses/";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Update(int id, SubLineItemStatus data, DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "PUT";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.SubLineItemStatus";
            // Update carries the id in the path and the full object in the body.
            _request.Content = data;
            string uri = $"ReferenceData/SubLineItemStatuses/{id}";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "DELETE";
            // Delete has no body and names NoResponse as its result type.
            _request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            _request.Content = null;
            string uri = $"ReferenceData/SubLineItemStatuses/{id}";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
    }
}
