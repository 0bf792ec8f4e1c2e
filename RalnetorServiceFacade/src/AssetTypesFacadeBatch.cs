/*
 * Describes ReferenceData/AssetTypes calls as Request objects for later batch execution instead of
 * sending them. Each method sets the verb, the body (null for GET and DELETE, the AssetType for
 * POST and PUT) and the reply's contract type name, then builds an absolute Uri from
 * restClient.GetBaseUrl(). Ordering between requests is expressed only through the
 * DependsOnRequests value the caller passes in, which is copied into each Request unchanged.
 * Nothing here contacts the server.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	
	public class AssetTypesFacadeBatch  
    {
		/// <summary>
		/// Used only to read the base URL, which is placed in front of every Uri this class builds.
		/// </summary>
		IRestClient restClient;

        public AssetTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every Request here starts with Id 0 and ContinueOnError false; callers that need
            // distinct ids or tolerance of failures must change them after the call.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AssetTypes"
            };
            
            // GET requests carry no body.
            request.Content = null;
            
            var q = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            // Merged after filter and maintenanceMode; a "filter" or "maintenanceMode" key in
            // queryParameters makes ToDictionary throw ArgumentException instead of replacing the
            // default.
            if (queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL is concatenated without any added separator, so the path begins
            // immediately after whatever GetBaseUrl returns.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssetTypes/{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q)}";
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
				ReturnTypeString = "Ralnetor.Service.Contract.AssetTypeSummaries"
            };
            
            request.Content = null;
            
            // Summaries take no filter, mode or extra parameters; the Uri is fixed apart from the
            // base URL.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssetTypes/Summary";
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
				ReturnTypeString = "Ralnetor.Service.Contract.AssetType"
            };
            
            request.Content = null;
            
            var q = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Example: Get(12, filter: "read") gives the base URL + "ReferenceData/AssetTypes/12"
            // followed by the query string built from filter=read and maintenanceMode=false.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssetTypes/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q)}";
            return request;
        }
		
		public Request Create(AssetType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.AssetType"
            };
            
            // The AssetType object itself becomes Content; this class does not serialize it.
            request.Content = data;
            
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssetTypes/";
            return request;
        }
		
		public Request Update(int id, AssetType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.AssetType"
            };
            
            request.Content = data;
            
            // Update puts the id in the path and sends the item as the body, whereas Create posts
            // to the collection path with no id.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssetTypes/{id}";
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
            
            // Delete sends no body and expects a NoResponse reply type.
            request.Content = null;
            
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AssetTypes/{id}";
            return request;
        }
		
    }
	
}
