namespace Ralnetor.Service.Facade
{
    using System;
    using System.Collections.Generic;
    using System.Linq;	

    /// <summary>
    /// Service to get and set the reader types for ContributionCards
    /// </summary>
    public class CardReaderTypesFacadeBatch
    {
        /// <summary>
        /// Only used to read the base URL. Batch requests are built here but sent later, so this
        /// class never sends anything itself.
        /// </summary>
        private IRestClient restClient;
        
        /// <summary>
        /// CardReaderTypesFacadeBatch constructor
        /// </summary>
        /// <param name="restClient">The REST client to use when communicating with the Ralnetor API</param>
        public CardReaderTypesFacadeBatch(IRestClient restClient)
        {
            // Stored as given, with no null check. A null client only fails once a method calls
            // GetBaseUrl.
            this.restClient = restClient;
        }   
        
        /// <summary>
        /// Gets a list of all CardReaderTypes
        /// </summary>              
        /// <param name="maintenanceMode">Boolean to determine if in maintenance mode</param>
        /// <param name="dependsOnRequests">Collection of dependant requests</param>
        /// <param name="queryParameters">Any other query parameters</param>   
        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null)
        {                       
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.CardReaderTypes"
            };

            // GET carries no body. Content stays null, so the batch entry sends only the URI.
            request.Content = null;
            
            // maintenanceMode is always sent, even when it is null. The caller's extra parameters
            // come after it.
            var q = new Dictionary<string, object>{
                {"maintenanceMode", maintenanceMode}
            };
               // ToDictionary throws ArgumentException on a repeated key. So queryParameters must
               // not contain "maintenanceMode"; use that argument instead. For example, {"page",
               // 2} gives the keys maintenanceMode and page.
               if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The URI is absolute because the batch entry is sent apart from this client. The
            // trailing slash comes before the query string.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/CardReaderTypes/" + QueryStringHelper.BuildQueryStrings(q);
            
            // Only the description is returned; nothing is sent yet. The caller adds it to a
            // batch, where Id is assigned.
            return request;
        }

        /// <summary>
        /// Gets a list condensed info about all CardReaderTypes
        /// </summary>      
        /// <param name="dependsOnRequests">Collection of dependant requests</param>   
        public Ralnetor.Service.Contract.Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        { 
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.CardReaderTypeSummaries"
            };

            // The summary route takes no query parameters, so maintenanceMode and extra parameters
            // cannot be passed here.
            request.Content = null;                                   request.Uri = restClient.GetBaseUrl() + "ReferenceData/CardReaderTypes/Summary";

            return request;
        }

        /// <summary>
        /// Gets info for a given CardReaderType
        /// </summary>
        /// <param name="id">Identifier for the requested CardReaderType</param>              
        /// <param name="maintenanceMode">Boolean to determine if in maintenance mode</param>
        /// <param name="dependsOnRequests">Collection of dependant requests</param>
        /// <param name="queryParameters">Any other query parameters</param>   
        public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null)
        {                       
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.CardReaderType"
            };

            // No body for a single-item GET.
            request.Content = null;
            
            // Same rule as GetAll: maintenanceMode is always present, and extra keys must not
            // repeat it.
            var q = new Dictionary<string, object>{
                {"maintenanceMode", maintenanceMode}
            };
               // A duplicate key here throws before any URI is built.
               if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The id is written straight into the path with no slash before the query string, e.g.
            // base + "ReferenceData/CardReaderTypes/7" + query.
            request.Uri = string.Format("{0}ReferenceData/CardReaderTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
            
            return request;
        }

        /// <summary>
        /// Allows creation of a new CardReaderType
        /// </summary>
        /// <param name="data">CardReaderType object to be created</param>    
        /// <param name="dependsOnRequests">Collection of dependant requests</param>   
        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.CardReaderType data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        { 
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.CardReaderType"
            };

            // data is sent as the POST body, and the route ends with a slash with no id. The
            // created type is expected back, as ReturnTypeString says.
            request.Content = data;                                   request.Uri = restClient.GetBaseUrl() + "ReferenceData/CardReaderTypes/";

            return request;
        }

        /// <summary>
        /// Allows for the update of a given CardReaderType
        /// </summary>
        /// <param name="id">Identifier for the requested CardReaderType</param>
        /// <param name="data">CardReaderType object to be updated</param> 
        /// <param name="dependsOnRequests">Collection of dependant requests</param>   
        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.CardReaderType data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        { 
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.CardReaderType"
            };

            // PUT puts the id in the path and the object in the body. Nothing here checks that the
            // id matches any id inside data.
            request.Content = data;                                   request.Uri = string.Format("{0}ReferenceData/CardReaderTypes/{1}", restClient.GetBaseUrl(), id);

            return request;
        }

        /// <summary>
        /// Allows for the removal of a given CardReaderType
        /// </summary>
        /// <param name="id">Identifier for the requested CardReaderType</param>              
        /// <param name="dependsOnRequests">Collection of dependant requests</param>   
        public Ralnetor.Service.Contract.Request Delete(int id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        { 
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            // DELETE has no body, and ReturnTypeString is NoResponse, so no object is expected
            // back.
            request.Content = null;                                   request.Uri = string.Format("{0}ReferenceData/CardReaderTypes/{1}", restClient.GetBaseUrl(), id);

            return request;
        }
    }
}
