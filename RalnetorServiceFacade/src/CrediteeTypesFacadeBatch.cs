/*
 * Builds unsent Request descriptions for the CrediteeTypes reference-data endpoints, matching the
 * operations of CrediteeTypesFacade but with absolute URIs from restClient.GetBaseUrl(). GetAll
 * and Get combine maintenanceMode with optional extra query parameters before forming the URI.
 * Every Request carries the caller's DependsOnRequests, Id 0 and ContinueOnError false, and no
 * HTTP call happens here.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class CrediteeTypesFacadeBatch
    {
        /// <summary>
        /// Read only for the base URL, which is joined without a separator and so must end in "/".
        /// </summary>
        private IRestClient restClient;

        public CrediteeTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
			// The flag is a nullable bool here, inserted first under the key "maintenanceMode".
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			// If queryParameters already has a "maintenanceMode" key, ToDictionary throws
			// ArgumentException and no Request is returned.
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // With base B, the URI is B + "ReferenceData/CrediteeTypes/" followed by the query
            // text.
            var req = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.CrediteeTypes",
                Uri = string.Format("{0}ReferenceData/CrediteeTypes/", restClient.GetBaseUrl()) + QueryStringHelper.BuildQueryStrings(parameters)
            };
            return req;
        }
    
        public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            // The Summary path takes no maintenanceMode or extra parameters.
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.CrediteeTypeSummaries",
                Uri = string.Format("{0}ReferenceData/CrediteeTypes/Summary", restClient.GetBaseUrl())
            };
        }
    
        /// <summary>
        /// As in CrediteeTypesFacade.Get, maintenanceMode is a string defaulting to "false", so its
        /// dictionary value is text rather than a bool?.
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int id, string maintenanceMode = "false", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // With base B and id 9, the URI is B + "ReferenceData/CrediteeTypes/9" plus the query
            // string.
            var req = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.CrediteeType",
                Uri = string.Format("{0}ReferenceData/CrediteeTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters))
            };
            return req;
        }
    
        public Ralnetor.Service.Contract.Request Create(CrediteeType data, DependsOnRequests dependsOnRequests = null)
        {
            // POST to the collection URI. data is stored as Content without a null check.
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = data,
                ReturnTypeString = "Ralnetor.Service.Contract.CrediteeType",
                Uri = string.Format("{0}ReferenceData/CrediteeTypes/", restClient.GetBaseUrl())
            };
        }
    
        public Ralnetor.Service.Contract.Request Update(int id, CrediteeType data, DependsOnRequests dependsOnRequests = null)
        {
            // The URI id is taken from the id argument, independent of data.
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Content = data,
                ReturnTypeString = "Ralnetor.Service.Contract.CrediteeType",
                Uri = string.Format("{0}ReferenceData/CrediteeTypes/{1}", restClient.GetBaseUrl(), id)
            };
        }
    
        public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // DELETE with no Content. NoResponse matches the result type of
            // CrediteeTypesFacade.Delete.
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Uri = string.Format("{0}ReferenceData/CrediteeTypes/{1}", restClient.GetBaseUrl(), id)
            };
        }
    
    }
}
