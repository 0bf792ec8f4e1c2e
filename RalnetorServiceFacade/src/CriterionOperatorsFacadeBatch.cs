/*
 * Builds unsent GET Request descriptions for CriterionOperators reference data, covering the same
 * three reads as CriterionOperatorsFacade. URIs are absolute, built from restClient.GetBaseUrl().
 * Each Request carries the caller's DependsOnRequests, Id 0, ContinueOnError false and no Content.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class CriterionOperatorsFacadeBatch
    {
        /// <summary>
        /// Read only for its base URL. A null client throws NullReferenceException on the first
        /// builder call.
        /// </summary>
        private IRestClient restClient;

        public CriterionOperatorsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
			// maintenanceMode enters first under the key "maintenanceMode". Extra parameters are
			// merged after it.
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			// A duplicate "maintenanceMode" key in queryParameters makes ToDictionary throw
			// ArgumentException.
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL is joined without a separator and must end in "/". With base B, the URI
            // is B + "ReferenceData/CriterionOperators/" plus the query text.
            var req = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.CriterionOperators",
                Uri = string.Format("{0}ReferenceData/CriterionOperators/", restClient.GetBaseUrl()) + QueryStringHelper.BuildQueryStrings(parameters)
            };
            return req;
        }
    
        public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            // The Summary path carries no maintenanceMode or extra parameters.
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.CriterionOperatorSummaries",
                Uri = string.Format("{0}ReferenceData/CriterionOperators/Summary", restClient.GetBaseUrl())
            };
        }
    
        public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // With base B and id 5, the URI is B + "ReferenceData/CriterionOperators/5" followed
            // by the query string.
            var req = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.CriterionOperator",
                Uri = string.Format("{0}ReferenceData/CriterionOperators/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters))
            };
            return req;
        }
    
    }
}
