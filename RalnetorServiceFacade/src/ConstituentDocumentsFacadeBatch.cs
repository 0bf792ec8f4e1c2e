/*
 * Builds batch-request descriptors for document endpoints without sending any HTTP call. Each
 * method fills a new Request with the verb, the full URI (the client's base URL plus a
 * CRM/Documents path), an optional body and the name of the expected response type, then returns
 * it. The only shared state is the injected client, and only its base URL is used. Steps can be
 * chained by passing a DependsOnRequests value, which is assigned to the request as is.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    public class ConstituentDocumentsFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl() is called on this client, so nothing in this class sends a request.
        /// </summary>
        private IRestClient restClient;
        
        public ConstituentDocumentsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Both filters have defaults, so GetAll() with no arguments still builds a request. The
        /// defaults are constituentId null and includeAffiliations false, not null. For example,
        /// GetAll(7) puts constituentId 7 and includeAffiliations false into the parameter
        /// dictionary.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetAll(int? constituentId = null, bool? includeAffiliations = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.Documents"
          };
          
          request.Content = null;
          var parameters = new Dictionary<string, object>
          {
            { "constituentId" , constituentId},
            { "includeAffiliations" , includeAffiliations}
          };

          // The query string follows the trailing slash of CRM/Documents/. The base URL is joined
          // with no separator, so it must end with its own slash. How null values are rendered is
          // decided by BuildQueryStrings.
          request.Uri = restClient.GetBaseUrl() + $"CRM/Documents/{QueryStringHelper.BuildQueryStrings(parameters)}";

          return request;
        }
        
        /// <summary>
        /// Takes the same parameters and defaults as GetAll. It targets the Summary sub-path and
        /// names DocumentSummaries as the return type, so a summary result is expected instead of
        /// full Documents.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetAllSummary(int? constituentId = null, bool? includeAffiliations = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.DocumentSummaries"
          };
          
          request.Content = null;
          var parameters = new Dictionary<string, object>
          {
            { "constituentId" , constituentId},
            { "includeAffiliations" , includeAffiliations}
          };

          request.Uri = restClient.GetBaseUrl() + $"CRM/Documents/Summary/{QueryStringHelper.BuildQueryStrings(parameters)}";

          return request;
        }
        
        /// <summary>
        /// The document id goes into the path, not the query string. Update and Delete build the
        /// same URI form and differ only in verb, body and return type name.
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int documentId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.Document"
          };
          
          request.Content = null;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Documents/{documentId}";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.Document document, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.Document"
          };
          
          // The document object itself is the body, and the URI is the collection path with no id.
          request.Content = document;

          request.Uri = restClient.GetBaseUrl() + $"CRM/Documents/";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request Update(int documentId, Ralnetor.Service.Contract.Document document, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "PUT",
            ReturnTypeString = "Ralnetor.Service.Contract.Document"
          };
          
          request.Content = document;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Documents/{documentId}";

          return request;
        }
        
        /// <summary>
        /// DELETE names NoResponse as its return type and has a null body. It is the one method
        /// here that names no contract payload as its result.
        /// </summary>
        public Ralnetor.Service.Contract.Request Delete(int documentId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "DELETE",
            ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
          };
          
          request.Content = null;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Documents/{documentId}";

          return request;
        }
    }
}
