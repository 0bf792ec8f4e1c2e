namespace Ralnetor.Service.Facade
{
    using System;
    using System.Collections.Generic;
    using System.Linq;	
    using System.Threading.Tasks;

    /// <summary>
    /// Service to get and set the colors for ContributionCards
    /// </summary>
    public class ColorsFacade
    {
        /// <summary>
        /// All paths below are relative. AtUrl is expected to join them to the client's base
        /// address.
        /// </summary>
        private IRestClient restClient;
        
        /// <summary>
        /// ColorsFacade constructor
        /// </summary>
        /// <param name="restClient">The REST client to use when communicating with the Ralnetor API</param>
        public ColorsFacade(IRestClient restClient)
        {
            // Stored without a null check. A null client fails on the first call.
            this.restClient = restClient;
        }   
        
        /// <summary>
        /// Gets a list of all Colors
        /// </summary>              
        /// <param name="maintenanceMode">Boolean to determine if in maintenance mode</param>
        /// <param name="queryParameters">Any other query parameters</param>   
        public async Task<RestResponse<Ralnetor.Service.Contract.Colors>> GetAll(bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {                                   
            // maintenanceMode is always sent, even when it is null. Caller parameters are appended
            // after it.
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            // ToDictionary throws ArgumentException if queryParameters repeats "maintenanceMode"
            // or any other key already present.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = "ReferenceData/Colors/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            // The relative URI goes to the client, which sends the request immediately, unlike
            // ColorsFacadeBatch.
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Colors>();
        }

        /// <summary>
        /// Gets a list condensed info about all Colors
        /// </summary>              
        public async Task<RestResponse<Ralnetor.Service.Contract.ColorSummaries>> GetSummaries()
        { 
            // The summary route takes no query string, so maintenanceMode cannot be passed.
            var uri = "ReferenceData/Colors/Summary";
            
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ColorSummaries>();
        }

        /// <summary>
        /// Gets info for a given Color
        /// </summary>
        /// <param name="id">Identifier for the requested Color</param>              
        /// <param name="maintenanceMode">Boolean to determine if in maintenance mode</param>
        /// <param name="queryParameters">Any other query parameters</param>   
        public async Task<RestResponse<Ralnetor.Service.Contract.Color>> Get(int id, bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {                                   
            var parameters = new Dictionary<string, object>
                {
                    {"maintenanceMode", maintenanceMode}
                };
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The id goes straight into the path, with no slash before the query string.
            var uri = string.Format("ReferenceData/Colors/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Color>();
        }

        /// <summary>
        /// Allows creation of a new Color
        /// </summary>
        /// <param name="data">Color object to be created</param>       
        public async Task<RestResponse<Ralnetor.Service.Contract.Color>> Create(Ralnetor.Service.Contract.Color data)
        { 
            var uri = "ReferenceData/Colors/";
            
            // The same Color type is used for the body and for the reply.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Color,Ralnetor.Service.Contract.Color>(data);
        }

        /// <summary>
        /// Allows for the update of a given Color
        /// </summary>
        /// <param name="id">Identifier for the requested Color</param>
        /// <param name="data">Color object to be updated</param>       
        public async Task<RestResponse<Ralnetor.Service.Contract.Color>> Update(int id, Ralnetor.Service.Contract.Color data)
        { 
            var uri = string.Format("ReferenceData/Colors/{0}", id);
            
            // The id comes from the path. Nothing here checks that it matches data.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Color,Ralnetor.Service.Contract.Color>(data);
        }

        /// <summary>
        /// Allows for the removal of a given Color
        /// </summary>
        /// <param name="id">Identifier for the requested Color</param>              
        public async Task<RestResponse<NoResponse>> Delete(int id)
        { 
            var uri = string.Format("ReferenceData/Colors/{0}", id);
            
            // No type argument is given; the reply is typed NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
