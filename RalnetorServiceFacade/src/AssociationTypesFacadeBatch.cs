/*
 * Produces Request descriptions for ReferenceData/AssociationTypes calls so they can be run later
 * as a batch rather than sent immediately. Each method fills the same fixed fields, sets the verb,
 * body and full name of the contract type for the reply, and builds an absolute Uri from
 * restClient.GetBaseUrl(). The caller's DependsOnRequests is stored as given, and that is the only
 * way ordering between requests is expressed.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	
	public class AssociationTypesFacadeBatch  
    {
		/// <summary>
		/// Read only for its base URL; a null client is accepted here and fails at the first method
		/// call.
		/// </summary>
		IRestClient restClient;

        public AssociationTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Id 0 and ContinueOnError false are fixed for every request this class builds; any
            // other value has to be set on the returned Request.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AssociationTypes"
            };
            
            // GET requests carry no body.
            request.Content = null;
            
            var q = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            // Caller parameters follow filter and maintenanceMode; if either key appears again,
            // ToDictionary throws ArgumentException, so the named arguments cannot be overridden
            // this way.
            if (queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL and path are concatenated with no separator added, and the query string
            // follows the trailing slash directly.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssociationTypes/{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q)}";
            return request;
        }
		
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AssociationTypeSummaries"
            };
            
            request.Content = null;
            
            // The summary Uri is fixed apart from the base URL; no filter or extra parameters are
            // passed.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssociationTypes/Summary";
            return request;
        }
		
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AssociationType"
            };
            
            request.Content = null;
            
            var q = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Example: Get(9, queryParameters: {"lang": "en"}) gives base URL +
            // "ReferenceData/AssociationTypes/9", then the query string from filter=readwrite,
            // maintenanceMode=false and lang=en.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssociationTypes/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q)}";
            return request;
        }
		
		public Request Create(AssociationType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.AssociationType"
            };
            
            // The AssociationType object is stored as Content without being serialized here.
            request.Content = data;
            
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssociationTypes/";
            return request;
        }
		
		public Request Update(int id, AssociationType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.AssociationType"
            };
            
            request.Content = data;
            
            // Unlike Create, the id goes in the path while the object is the body of the PUT.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssociationTypes/{id}";
            return request;
        }
		
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            
            // DELETE sends no body and names NoResponse as the reply type.
            request.Content = null;
            
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssociationTypes/{id}";
            return request;
        }
		
    }
	
}
