namespace Ralnetor.Service.Facade
{
    using System;
    using System.Collections.Generic;
    using System.Linq;	

    /// <summary>
    /// Service to get and set the colors for ContributionCards
    /// </summary>
    public class ColorsFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl. The Requests built here are sent later as part of a batch.
        /// </summary>
        private IRestClient restClient;
        
        /// <summary>
        /// ColorsFacadeBatch constructor
        /// </summary>
        /// <param name="restClient">The REST client to use when communicating with the Ralnetor API</param>
        public ColorsFacadeBatch(IRestClient restClient)
        {
            // Stored without a null check. A null client fails at the first GetBaseUrl.
            this.restClient = restClient;
        }   
        
        /// <summary>
        /// Gets a list of all Colors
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
                ReturnTypeString = "Ralnetor.Service.Contract.Colors"
            };

            // GET entries carry no body.
            request.Content = null;
            
            // maintenanceMode is always included, even when it is null. Caller parameters come
            // after it.
            var q = new Dictionary<string, object>{
                {"maintenanceMode", maintenanceMode}
            };
               // ToDictionary throws ArgumentException when queryParameters repeats a key such as
               // "maintenanceMode".
               if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The URI is absolute, since the batch entry is sent apart from this client.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/Colors/" + QueryStringHelper.BuildQueryStrings(q);
            
            return request;
        }

        /// <summary>
        /// Gets a list condensed info about all Colors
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
                ReturnTypeString = "Ralnetor.Service.Contract.ColorSummaries"
            };

            // The summary route never takes maintenanceMode or extra parameters.
            request.Content = null;                                   request.Uri = restClient.GetBaseUrl() + "ReferenceData/Colors/Summary";

            return request;
        }

        /// <summary>
        /// Gets info for a given Color
        /// </summary>
        /// <param name="id">Identifier for the requested Color</param>              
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
                ReturnTypeString = "Ralnetor.Service.Contract.Color"
            };

            request.Content = null;
            
            // Same rule as GetAll: the keys must be unique across both dictionaries.
            var q = new Dictionary<string, object>{
                {"maintenanceMode", maintenanceMode}
            };
               if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Gives base + "ReferenceData/Colors/" + id + query, with no slash before the query.
            request.Uri = string.Format("{0}ReferenceData/Colors/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
            
            return request;
        }

        /// <summary>
        /// Allows creation of a new Color
        /// </summary>
        /// <param name="data">Color object to be created</param>    
        /// <param name="dependsOnRequests">Collection of dependant requests</param>   
        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.Color data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        { 
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Color"
            };

            // data becomes the POST body, and the route has no id.
            request.Content = data;                                   request.Uri = restClient.GetBaseUrl() + "ReferenceData/Colors/";

            return request;
        }

        /// <summary>
        /// Allows for the update of a given Color
        /// </summary>
        /// <param name="id">Identifier for the requested Color</param>
        /// <param name="data">Color object to be updated</param> 
        /// <param name="dependsOnRequests">Collection of dependant requests</param>   
        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.Color data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        { 
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Color"
            };

            // The id in the path and the object in the body are not checked against each other.
            request.Content = data;                                   request.Uri = string.Format("{0}ReferenceData/Colors/{1}", restClient.GetBaseUrl(), id);

            return request;
        }

        /// <summary>
        /// Allows for the removal of a given Color
        /// </summary>
        /// <param name="id">Identifier for the requested Color</param>              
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

            // There is no body, and the expected return type is NoResponse.
            request.Content = null;                                   request.Uri = string.Format("{0}ReferenceData/Colors/{1}", restClient.GetBaseUrl(), id);

            return request;
        }
    }
}
