/*
 * Builds unsent Request descriptions for the Countries reference-data endpoints, mirroring the
 * operations of CountriesFacade. Unlike that class, it forms absolute URIs from
 * restClient.GetBaseUrl() instead of passing relative paths to AtUrl. GetAll and Get merge a
 * maintenanceMode flag with optional extra query parameters before building the URI. Every request
 * carries the caller's DependsOnRequests, Id 0 and ContinueOnError false.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class CountriesFacadeBatch
    {
        /// <summary>
        /// Used only to read the base URL, so a null client fails with NullReferenceException on
        /// the first builder call.
        /// </summary>
        private IRestClient restClient;

        public CountriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
			// The flag goes in under the key "maintenanceMode" first, so callers can add other
			// parameters but not override this one.
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			// If queryParameters repeats "maintenanceMode" exactly, ToDictionary throws
			// ArgumentException before any Request is built.
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL is concatenated with no separator and must end in "/". With base B,
            // GetAll() produces B + "ReferenceData/Countries/" followed by the query text.
            var req = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.Countries",
                Uri = string.Format("{0}ReferenceData/Countries/", restClient.GetBaseUrl()) + QueryStringHelper.BuildQueryStrings(parameters)
            };
            return req;
        }
    
        public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            // Targets the Summary sub-path and takes no maintenanceMode or query parameters,
            // unlike GetAll and Get.
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.CountrySummaries",
                Uri = string.Format("{0}ReferenceData/Countries/Summary", restClient.GetBaseUrl())
            };
        }
    
        public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // With base B and id 3, the URI is B + "ReferenceData/Countries/3" with the query
            // string attached directly after the id.
            var req = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.Country",
                Uri = string.Format("{0}ReferenceData/Countries/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters))
            };
            return req;
        }
    
        /// <summary>
        /// POST to the collection URI with data as Content. The result type recorded is Country,
        /// matching what CountriesFacade.Create receives.
        /// </summary>
        public Ralnetor.Service.Contract.Request Create(Country data, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = data,
                ReturnTypeString = "Ralnetor.Service.Contract.Country",
                Uri = string.Format("{0}ReferenceData/Countries/", restClient.GetBaseUrl())
            };
        }
    
        /// <summary>
        /// The URI id is taken from the id argument, independent of anything inside data.
        /// </summary>
        public Ralnetor.Service.Contract.Request Update(int id, Country data, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Content = data,
                ReturnTypeString = "Ralnetor.Service.Contract.Country",
                Uri = string.Format("{0}ReferenceData/Countries/{1}", restClient.GetBaseUrl(), id)
            };
        }
    
        public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // DELETE with no body. ReturnTypeString names NoResponse, matching
            // CountriesFacade.Delete.
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Uri = string.Format("{0}ReferenceData/Countries/{1}", restClient.GetBaseUrl(), id)
            };
        }
    
    }
}
