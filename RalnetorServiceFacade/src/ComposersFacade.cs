namespace Ralnetor.Service.Facade
{
    using System;
    using System.Collections.Generic;
    using System.Linq;	
    using System.Threading.Tasks;

    /// <summary>
    /// Facade to work with composers in Ralnetor
    /// </summary>
    public class ComposersFacade
    {
        /// <summary>
        /// Paths are relative; AtUrl joins them to the client's base address.
        /// </summary>
        private IRestClient restClient;
        
        /// <summary>
        /// ComposersFacade constructor
        /// </summary>
        /// <param name="restClient">The REST client to use when communicating with the Ralnetor API</param>
        public ComposersFacade(IRestClient restClient)
        {
            // Stored without a null check. A null client fails on the first call.
            this.restClient = restClient;
        }   
        
        /// <summary>
        /// Gets a list of all Composers
        /// </summary>              
        /// <param name="maintenanceMode">Boolean to determine if in maintenance mode</param>
        /// <param name="queryParameters">Any other query parameters</param>   
        public async Task<RestResponse<Ralnetor.Service.Contract.Composers>> GetAll(bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {                                   
            // maintenanceMode is always sent, even when it is null. Caller parameters are appended
            // after it.
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            // A key repeated in queryParameters, e.g. "maintenanceMode", makes ToDictionary throw
            // ArgumentException.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = "ReferenceData/Composers/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            // Sent at once, unlike ComposersFacadeBatch, which only builds the request.
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Composers>();
        }

        /// <summary>
        /// Gets a list condensed info about all Composers
        /// </summary>              
        public async Task<RestResponse<Ralnetor.Service.Contract.ComposerSummaries>> GetSummaries()
        { 
            // The summary route takes no query string.
            var uri = "ReferenceData/Composers/Summary";
            
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ComposerSummaries>();
        }

        /// <summary>
        /// Gets info for a given Composer
        /// </summary>
        /// <param name="id">Identifier for the requested Composer</param>              
        /// <param name="maintenanceMode">Boolean to determine if in maintenance mode</param>
        /// <param name="queryParameters">Any other query parameters</param>   
        public async Task<RestResponse<Ralnetor.Service.Contract.Composer>> Get(int id, bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {                                   
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The id goes straight into the path, and the query is appended with no slash between.
            var uri = string.Format("ReferenceData/Composers/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Composer>();
        }

        /// <summary>
        /// Allows creation of a new Composer
        /// </summary>
        /// <param name="data">Composer object to be created</param>       
        public async Task<RestResponse<Ralnetor.Service.Contract.Composer>> Create(Ralnetor.Service.Contract.Composer data)
        { 
            var uri = "ReferenceData/Composers/";
            
            // The same Composer type is used for the body and for the reply.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Composer,Ralnetor.Service.Contract.Composer>(data);
        }

        /// <summary>
        /// Allows for the update of a given Composer
        /// </summary>
        /// <param name="id">Identifier for the requested Composer</param>
        /// <param name="data">Composer object to be updated</param>       
        public async Task<RestResponse<Ralnetor.Service.Contract.Composer>> Update(int id, Ralnetor.Service.Contract.Composer data)
        { 
            var uri = string.Format("ReferenceData/Composers/{0}", id);
            
            // Nothing here checks that the path id matches data.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Composer,Ralnetor.Service.Contract.Composer>(data);
        }

        /// <summary>
        /// Allows for the removal of a given Composer
        /// </summary>
        /// <param name="id">Identifier for the requested Composer</param>              
        public async Task<RestResponse<NoResponse>> Delete(int id)
        { 
            var uri = string.Format("ReferenceData/Composers/{0}", id);
            
            // The reply is typed NoResponse; no body is expected.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
