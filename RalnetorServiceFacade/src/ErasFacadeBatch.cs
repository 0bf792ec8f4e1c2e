/*
 * Produces unsent Request objects for the Eras endpoints, mirroring ErasFacade call for call. Each
 * method sets the verb, the reply's contract type as a qualified name, the body for POST and PUT,
 * and an absolute URI from restClient.GetBaseUrl() followed directly by the Eras path.
 * Dependencies pass through untouched, and every method sets Id to 0 and ContinueOnError to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ErasFacadeBatch
    {
        /// <summary>
        /// The client supplies only the base URL.
        /// </summary>
        private IRestClient restClient;
        public ErasFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// dependsOnRequests defaults to null and is copied onto the request without checks.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            // ContinueOnError is fixed at false in each method here; the returned object is the
            // only place to change it.
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            // This string must stay in step with the Eras contract type name, because nothing
            // checks it at compile time.
            request.ReturnTypeString = "Ralnetor.Service.Contract.Eras";
            request.Content = null;

            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                q =  q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // With maintenanceMode left false and no extra parameters, the URI is the base URL,
            // then "ReferenceData/Eras/", then the helper's text for that single entry.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Eras/{QueryStringHelper.BuildQueryStrings(q)}";

            return request;
        }


        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.EraSummaries";
            request.Content = null;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Eras/Summary";
            return request;
        }


        public Request Get(int id ,bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.Era";
            request.Content = null;

            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                q =  q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Eras/{id}{QueryStringHelper.BuildQueryStrings(q)}";

            return request;
        }


        public Request Create(Era data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "POST";
            request.ReturnTypeString = "Ralnetor.Service.Contract.Era";
            // Content holds the Era passed in, unchanged. The GET and DELETE builders in this
            // class leave it null.
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Eras/";
            return request;
        }


        public Request Update(int id, Era data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "PUT";
            request.ReturnTypeString = "Ralnetor.Service.Contract.Era";
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Eras/{id}";
            return request;
        }


        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "DELETE";
            // Delete records NoResponse as its reply type, matching ErasFacade.Delete.
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Content = null;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Eras/{id}";
            return request;
        }
    }
}
