namespace Ralnetor.Service.Facade
{
    using System;
    using System.Collections.Generic;
    using System.Linq;	

    /// <summary>
    /// Facade to work with composers in Ralnetor
    /// </summary>
    public class ComposersFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is used. Requests are returned for a batch rather than sent.
        /// </summary>
        private IRestClient restClient;
        
        /// <summary>
        /// ComposersFacadeBatch constructor
        /// </summary>
        /// <param name="restClient">The REST client to use when communicating with the Ralnetor API</param>
        public ComposersFacadeBatch(IRestClient restClient)
        {
            // Stored without a null check.
            this.restClient = restClient;
        }   
        
        /// <summary>
        /// Gets a list of all Composers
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
                ReturnTypeString = "Ralnetor.Service.Contract.Composers"
            };

            // GET entries carry no body.
            request.Content = null;
            
            // maintenanceMode is always present. Caller parameters follow it.
            var q = new Dictionary<string, object>{
                {"maintenanceMode", maintenanceMode}
            };
               // Duplicate keys, including "maintenanceMode", make ToDictionary throw
               // ArgumentException.
               if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The URI is absolute, because the batch entry is sent on its own later.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/Composers/" + QueryStringHelper.BuildQueryStrings(q);
            
            return request;
        }

        /// <summary>
        /// Gets a list condensed info about all Composers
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
                ReturnTypeString = "Ralnetor.Service.Contract.ComposerSummaries"
            };

            // The summary route has no maintenanceMode or extra parameters.
            request.Content = null;                                   request.Uri = restClient.GetBaseUrl() + "ReferenceData/Composers/Summary";

            return request;
        }

        /// <summary>
        /// Gets info for a given Composer
        /// </summary>
        /// <param name="id">Identifier for the requested Composer</param>              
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
                ReturnTypeString = "Ralnetor.Service.Contract.Composer"
            };

            request.Content = null;
            
            var q = new Dictionary<string, object>{
                {"maintenanceMode", maintenanceMode}
            };
               // Keys must be unique across both dictionaries, or ToDictionary throws.
               if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Gives base + "ReferenceData/Composers/" + id + query.
            request.Uri = string.Format("{0}ReferenceData/Composers/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
            
            return request;
        }

        /// <summary>
        /// Allows creation of a new Composer
        /// </summary>
        /// <param name="data">Composer object to be created</param>    
        /// <param name="dependsOnRequests">Collection of dependant requests</param>   
        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.Composer data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        { 
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Composer"
            };

            // data is the POST body, and the route has no id.
            request.Content = data;                                   request.Uri = restClient.GetBaseUrl() + "ReferenceData/Composers/";

            return request;
        }

        /// <summary>
        /// Allows for the update of a given Composer
        /// </summary>
        /// <param name="id">Identifier for the requested Composer</param>
        /// <param name="data">Composer object to be updated</param> 
        /// <param name="dependsOnRequests">Collection of dependant requests</param>   
        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.Composer data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        { 
            // Create batch Request
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, // Set internally
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Composer"
            };

            // The path id and data are not checked against each other.
            request.Content = data;                                   request.Uri = string.Format("{0}ReferenceData/Composers/{1}", restClient.GetBaseUrl(), id);

            return request;
        }

        /// <summary>
        /// Allows for the removal of a given Composer
        /// </summary>
        /// <param name="id">Identifier for the requested Composer</param>              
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

            // There is no body, and NoResponse is the expected return type.
            request.Content = null;                                   request.Uri = string.Format("{0}ReferenceData/Composers/{1}", restClient.GetBaseUrl(), id);

            return request;
        }
    }
}
