namespace Ralnetor.Service.Facade
{
    using System;
    using System.Collections.Generic;
    using System.Linq;	
    using System.Threading.Tasks;

    /// <summary>
    /// Service to get and set the constituency types for ContributionCards
    /// </summary>
    public class ConstituencyTypesFacade
    {
        /// <summary>
        /// Paths are relative; AtUrl joins them to the client's base address.
        /// </summary>
        private IRestClient restClient;
        
        /// <summary>
        /// ConstituencyTypesFacade constructor
        /// </summary>
        /// <param name="restClient">The REST client to use when communicating with the Ralnetor API</param>
        public ConstituencyTypesFacade(IRestClient restClient)
        {
            // Stored without a null check.
            this.restClient = restClient;
        }   
        
        /// <summary>
        /// Gets a list of all ConstituencyTypes
        /// </summary>              
        /// <param name="filter">A text input to filter ConstituencyTypes by</param>
        /// <param name="maintenanceMode">Boolean to determine if in maintenance mode</param>
        /// <param name="queryParameters">Any other query parameters</param>   
        public async Task<RestResponse<Ralnetor.Service.Contract.ConstituencyTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {                                   
            // Unlike the other facades, two keys are always sent: filter, which defaults to
            // "readwrite", and maintenanceMode. Both are sent even when null.
            var parameters = new Dictionary<string, object>
                {
                    {"filter", filter},
                    {"maintenanceMode", maintenanceMode}
                };
            // ToDictionary throws ArgumentException if queryParameters repeats "filter" or
            // "maintenanceMode". Pass those as the named arguments instead.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Example: the defaults plus {"page", 2} give the keys filter, maintenanceMode and
            // page, in that order, after the trailing slash.
            var uri = "ReferenceData/ConstituencyTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituencyTypes>();
        }

        /// <summary>
        /// Gets a list condensed info about all ConstituencyTypes
        /// </summary>              
        public async Task<RestResponse<Ralnetor.Service.Contract.ConstituencyTypeSummaries>> GetSummaries()
        { 
            // The summary route takes neither filter nor maintenanceMode.
            var uri = "ReferenceData/ConstituencyTypes/Summary";
            
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituencyTypeSummaries>();
        }

        /// <summary>
        /// Gets info for a given ConstituencyType
        /// </summary>
        /// <param name="id">Identifier for the requested ConstituencyType</param>              
        /// <param name="filter">A text input to filter ConstituencyTypes by</param>
        /// <param name="maintenanceMode">Boolean to determine if in maintenance mode</param>
        /// <param name="queryParameters">Any other query parameters</param>   
        public async Task<RestResponse<Ralnetor.Service.Contract.ConstituencyType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {                                   
            // Get also sends filter, which defaults to "readwrite", along with maintenanceMode.
            var parameters = new Dictionary<string, object>
                {
                    {"filter", filter},
                    {"maintenanceMode", maintenanceMode}
                };
            // The same duplicate-key rule applies: "filter" and "maintenanceMode" must not appear
            // in queryParameters.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The id goes straight into the path, with no slash before the query string.
            var uri = string.Format("ReferenceData/ConstituencyTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituencyType>();
        }

        /// <summary>
        /// Allows creation of a new ConstituencyType
        /// </summary>
        /// <param name="data">ConstituencyType object to be created</param>       
        public async Task<RestResponse<Ralnetor.Service.Contract.ConstituencyType>> Create(Ralnetor.Service.Contract.ConstituencyType data)
        { 
            var uri = "ReferenceData/ConstituencyTypes/";
            
            // The same ConstituencyType type is used for the body and for the reply.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ConstituencyType,Ralnetor.Service.Contract.ConstituencyType>(data);
        }

        /// <summary>
        /// Allows for the update of a given ConstituencyType
        /// </summary>
        /// <param name="id">Identifier for the requested ConstituencyType</param>
        /// <param name="data">ConstituencyType object to be updated</param>       
        public async Task<RestResponse<Ralnetor.Service.Contract.ConstituencyType>> Update(int id, Ralnetor.Service.Contract.ConstituencyType data)
        { 
            var uri = string.Format("ReferenceData/ConstituencyTypes/{0}", id);
            
            // The path id and data are not checked against each other.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ConstituencyType,Ralnetor.Service.Contract.ConstituencyType>(data);
        }

        /// <summary>
        /// Allows for the removal of a given ConstituencyType
        /// </summary>
        /// <param name="id">Identifier for the requested ConstituencyType</param>              
        public async Task<RestResponse<NoResponse>> Delete(int id)
        { 
            var uri = string.Format("ReferenceData/ConstituencyTypes/{0}", id);
            
            // The reply is typed NoResponse; no body is expected.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
