/*
 * Sends requests to the special-activity-type reference-data endpoints right away and returns each
 * awaited, typed response. Every method builds a path relative to the client, passes it to AtUrl
 * and calls the matching verb. GetAll and Get send a filter, which defaults to "readwrite", and
 * maintenanceMode, merged with any extra caller parameters into a query string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class SpecialActivityTypesFacade
    {
        private IRestClient restClient;

        public SpecialActivityTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) 
        {
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            // Both defaults are always present, so a caller key of "filter" or "maintenanceMode"
            // collides after Concat and ToDictionary throws ArgumentException.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Example: GetAll() with no arguments requests "ReferenceData/SpecialActivityTypes/"
            // plus BuildQueryStrings of filter = "readwrite" and maintenanceMode = false.
            var uri = "ReferenceData/SpecialActivityTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SpecialActivityTypes>();
            
        }
        /// <summary>
        /// Takes no filter or maintenanceMode; the Summary path is sent as a fixed constant.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityTypeSummaries>> GetSummaries() 
        {
            const string uri = "ReferenceData/SpecialActivityTypes/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SpecialActivityTypeSummaries>();
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) 
        {
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query string follows the id with no slash between them, e.g. id 3 gives
            // "ReferenceData/SpecialActivityTypes/3" plus the query string.
            var uri = $"ReferenceData/SpecialActivityTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SpecialActivityType>();
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityType>> Create(Ralnetor.Service.Contract.SpecialActivityType data) 
        {
            const string uri = "ReferenceData/SpecialActivityTypes/";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SpecialActivityType, Ralnetor.Service.Contract.SpecialActivityType>(data);
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityType>> Update(int id, Ralnetor.Service.Contract.SpecialActivityType data) 
        {
            var uri = $"ReferenceData/SpecialActivityTypes/{id}";
            // Update reuses the item path with no query string; the same contract type is both
            // sent and expected back.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.SpecialActivityType, Ralnetor.Service.Contract.SpecialActivityType>(data);
            
        }
        public async Task<RestResponse<NoResponse>> Delete(int id) 
        {
            var uri = $"ReferenceData/SpecialActivityTypes/{id}";
            return await restClient.AtUrl(uri).Delete();
            
        }  
    }
}
