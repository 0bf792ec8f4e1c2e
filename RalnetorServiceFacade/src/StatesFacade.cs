/*
 * Issues state reference-data requests through the client and returns the awaited typed responses,
 * one method per operation. Paths are relative and passed to AtUrl. GetAll and Get add a query
 * string built from maintenanceMode and any extra caller parameters, while the write methods and
 * GetSummaries send none.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class StatesFacade
    {
        /// <summary>
        /// Only the constructor sets it, and every call goes through its AtUrl.
        /// </summary>
        private IRestClient restClient;

        public StatesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.States>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) 
        {
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            // If queryParameters also holds "maintenanceMode", the merged sequence has a duplicate
            // key and ToDictionary throws ArgumentException before any call is made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = "ReferenceData/States/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.States>();
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.StateSummaries>> GetSummaries() 
        {
            const string uri = "ReferenceData/States/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.StateSummaries>();
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.State>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) 
        {
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Id 9 gives "ReferenceData/States/9" followed directly by the query string.
            var uri = $"ReferenceData/States/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.State>();
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.State>> Create(Ralnetor.Service.Contract.State data) 
        {
            const string uri = "ReferenceData/States/";
            // Create posts to the collection path with its trailing slash; Update and Delete use
            // the item path without it.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.State, Ralnetor.Service.Contract.State>(data);
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.State>> Update(int id, Ralnetor.Service.Contract.State data) 
        {
            var uri = $"ReferenceData/States/{id}";
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.State, Ralnetor.Service.Contract.State>(data);
            
        }
        public async Task<RestResponse<NoResponse>> Delete(int id) 
        {
            var uri = $"ReferenceData/States/{id}";
            // Delete sends no body and takes only the id; its result carries NoResponse as its
            // type argument.
            return await restClient.AtUrl(uri).Delete();
            
        }  
    }
}
