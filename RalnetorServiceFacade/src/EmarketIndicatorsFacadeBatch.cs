/*
 * Builds unsent Request descriptors for the EmarketIndicators endpoints, matching
 * EmarketIndicatorsFacade call for call. Each method fills a new Request with an HTTP verb, the
 * reply's contract type as a namespace-qualified string, a body for POST and PUT, and an absolute
 * URI made from the client's base URL. Every method here stores the caller's DependsOnRequests
 * unchanged and sets Id to 0 and ContinueOnError to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class EmarketIndicatorsFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl; nothing is sent through it in this class.
        /// </summary>
        private IRestClient restClient;
        public EmarketIndicatorsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Query building matches the async GetAll, but the request is returned rather than sent.
        /// dependsOnRequests is stored as given, null included.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            // Id is 0 in every method here, so requests from this class can't be told apart by Id
            // when they are created.
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            // The reply type is a plain string that the compiler does not check, so it must be
            // edited by hand if the EmarketIndicators contract type is renamed or moved.
            request.ReturnTypeString = "Ralnetor.Service.Contract.EmarketIndicators";
            request.Content = null;

            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                q =  q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The base URL text runs straight into "ReferenceData" with no separator, so a base
            // without a trailing slash merges with the path.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/EmarketIndicators/{QueryStringHelper.BuildQueryStrings(q)}";

            return request;
        }


        /// <summary>
        /// Takes no maintenanceMode or query parameters, like the async GetSummaries.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.EmarketIndicatorSummaries";
            request.Content = null;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/EmarketIndicators/Summary";
            return request;
        }


        public Request Get(int id ,bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.EmarketIndicator";
            request.Content = null;

            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                q =  q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // As in the async Get, the id is followed directly by the query text. For example, id
            // 5 gives the base URL, "ReferenceData/EmarketIndicators/5", then the helper output.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/EmarketIndicators/{id}{QueryStringHelper.BuildQueryStrings(q)}";

            return request;
        }


        public Request Create(EmarketIndicator data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "POST";
            request.ReturnTypeString = "Ralnetor.Service.Contract.EmarketIndicator";
            // data is assigned to Content unchanged; no serialization happens here. The GET and
            // DELETE builders set Content to null.
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/EmarketIndicators/";
            return request;
        }


        public Request Update(int id, EmarketIndicator data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "PUT";
            request.ReturnTypeString = "Ralnetor.Service.Contract.EmarketIndicator";
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/EmarketIndicators/{id}";
            return request;
        }


        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request();
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "DELETE";
            // NoResponse is the same type the async Delete returns.
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Content = null;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/EmarketIndicators/{id}";
            return request;
        }
    }
}
