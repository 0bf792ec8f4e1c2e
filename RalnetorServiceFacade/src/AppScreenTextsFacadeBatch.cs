/*
 * Builds Request descriptions for the ReferenceData/AppScreenTexts endpoints without sending them,
 * so a caller can collect them into a batch and chain them through DependsOnRequests. Every method
 * fills the same fixed fields, picks the HTTP verb and body, records the full name of the contract
 * type for the reply, and forms an absolute Uri from the client's base URL. The injected client is
 * used only for GetBaseUrl; nothing here performs network I/O.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	
	public class AppScreenTextsFacadeBatch  
    {
		/// <summary>
		/// Only read for GetBaseUrl when a Uri is built; the constructor stores whatever it
		/// receives, so a null client fails on the first method call rather than here.
		/// </summary>
		IRestClient restClient;

        public AppScreenTextsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Id 0 and ContinueOnError false are the same for every request in this class, so a
            // caller who needs other values must set them on the returned object.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AppScreenTexts"
            };
            
            request.Content = null;
            
            var q = new Dictionary<string, object>
            {
				{ "maintenanceMode", maintenanceMode }
            };
            // Caller parameters are added after maintenanceMode; if queryParameters also contains
            // a "maintenanceMode" key, ToDictionary throws ArgumentException, so this cannot
            // override the named argument.
            if (queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL and path are concatenated with no separator added, and the helper's
            // query string follows the trailing slash directly.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AppScreenTexts/{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q)}";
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
				ReturnTypeString = "Ralnetor.Service.Contract.AppScreenTextSummaries"
            };
            
            request.Content = null;
            
            // The summary path takes no query parameters, so maintenanceMode and extra parameters
            // cannot be passed here.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AppScreenTexts/Summary";
            return request;
        }
		
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AppScreenText"
            };
            
            request.Content = null;
            
            var q = new Dictionary<string, object>
            {
				{ "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Example: Get(7) yields the base URL, then "ReferenceData/AppScreenTexts/7", then the
            // query string built from maintenanceMode=false.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AppScreenTexts/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q)}";
            return request;
        }
		
		public Request CreateOrUpdate(AppScreenText appScreenText, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.AppScreenText"
            };
            
            request.Content = appScreenText;
            
            // The PUT targets the collection path with no id in it; the AppScreenText object set
            // as Content is the only item data in the request.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AppScreenTexts/";
            return request;
        }
		
		public Request Delete(string name, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests, 
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            
            request.Content = null;
            
            // The name is inserted into the path unchanged, whereas the other methods here key by
            // int id; the reply type is NoResponse.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AppScreenTexts/{name}";
            return request;
        }
		
    }
	
}
