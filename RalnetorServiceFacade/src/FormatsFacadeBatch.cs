/*
 * Builds unsent GET Request descriptors for the three Formats reads, matching FormatsFacade. Every
 * method here sets HttpMethod to GET and Content to null. Each URI is the client's base URL
 * followed directly by the Formats path, and the reply type is named by a qualified string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class FormatsFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl.
        /// </summary>
        private IRestClient restClient;
        public FormatsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            // Because nothing checks this string at compile time, it must match the contract class
            // name exactly.
            request.ReturnTypeString = "Ralnetor.Service.Contract.Formats";
            request.Content = null;

            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                q =  q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Formats/{QueryStringHelper.BuildQueryStrings(q)}";

            return request;
        }


        /// <summary>
        /// Unlike the other two reads, it takes no maintenanceMode or query parameters.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.FormatSummaries";
            request.Content = null;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Formats/Summary";
            return request;
        }


        public Request Get(int id ,bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.Format";
            request.Content = null;

            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                q =  q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For example, id 4 gives the base URL, then "ReferenceData/Formats/4", then the
            // helper output.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Formats/{id}{QueryStringHelper.BuildQueryStrings(q)}";

            return request;
        }
    }
}
