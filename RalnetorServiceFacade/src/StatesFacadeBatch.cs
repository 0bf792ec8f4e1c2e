/*
 * Builds, without sending, Request descriptions for the ReferenceData/States endpoints so they can
 * be collected and run later as a batch. Each method creates a new Request with Id 0,
 * ContinueOnError false and the caller's DependsOnRequests. It then sets the HTTP verb, the
 * contract type name as a string, the body, and an absolute Uri made from restClient.GetBaseUrl()
 * plus a relative path. The only shared state is the injected client, which is read and never
 * changed, so the methods can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class StatesFacadeBatch
    {
        /// <summary>
        /// Used only through GetBaseUrl(). Every Uri here is that value joined directly to a path
        /// with no leading slash, so the base must end with its own separator.
        /// </summary>
        IRestClient restClient;
        public StatesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Returns a GET request for all states. maintenanceMode is always put in the query,
        /// followed by any extra queryParameters. For example, queryParameters {"page": 2} gives
        /// the set maintenanceMode=false, page=2 before BuildQueryStrings turns it into text.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "GET";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.States";
            _request.Content = null;
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            // ToDictionary throws ArgumentException if queryParameters also holds the key
            // maintenanceMode, compared case-sensitively by the default comparer, so the flag
            // cannot be overridden through this dictionary.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string uri = "ReferenceData/States/" + QueryStringHelper.BuildQueryStrings(parameters);
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        /// <summary>
        /// Summaries take no query parameters at all, so the path is fixed.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "GET";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.StateSummaries";
            _request.Content = null;
            string uri = "ReferenceData/States/Summary";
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
            _request.ReturnTypeString = "Ralnetor.Service.Contract.State";
            _request.Content = null;
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // With id 7 the path becomes ReferenceData/States/7, followed by the text
            // BuildQueryStrings makes from the merged parameters.
            string uri = $"ReferenceData/States/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Create(State data, DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "POST";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.State";
            // The State is assigned by reference to Content, and nothing in this method serializes
            // it.
            _request.Content = data;
            string uri = "ReferenceData/States/";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Update(int id, State data, DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "PUT";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.State";
            _request.Content = data;
            string uri = $"ReferenceData/States/{id}";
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
            // Delete carries no body and names NoResponse as its result type, where the other
            // methods name a State contract type.
            _request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            _request.Content = null;
            string uri = $"ReferenceData/States/{id}";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
    }
}
