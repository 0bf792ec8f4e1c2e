/*
 * Calls the special-activity-status reference-data endpoints immediately and returns the awaited
 * responses, rather than building deferred Request objects. Each method forms a path relative to
 * the client and hands it to AtUrl. It then issues the verb-specific call, typed with the contract
 * class expected back. GetAll and Get merge maintenanceMode with any extra caller parameters into
 * a query string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class SpecialActivityStatusesFacade
    {
        private IRestClient restClient;

        public SpecialActivityStatusesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityStatuses>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) 
        {
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            // A caller key equal to "maintenanceMode" becomes a duplicate after Concat, so
            // ToDictionary throws ArgumentException before any request is made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The path is relative: unlike the batch builders, this code does not prepend the
            // client's base URL.
            var uri = "ReferenceData/SpecialActivityStatuses/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SpecialActivityStatuses>();
            
        }
        /// <summary>
        /// Takes no parameters at all; the Summary path is fixed, so the constant needs no query
        /// string.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityStatusSummaries>> GetSummaries() 
        {
            const string uri = "ReferenceData/SpecialActivityStatuses/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SpecialActivityStatusSummaries>();
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityStatus>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) 
        {
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query string follows the id directly, e.g. id 4 gives
            // "ReferenceData/SpecialActivityStatuses/4" plus the query string.
            var uri = $"ReferenceData/SpecialActivityStatuses/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SpecialActivityStatus>();
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityStatus>> Create(Ralnetor.Service.Contract.SpecialActivityStatus data) 
        {
            const string uri = "ReferenceData/SpecialActivityStatuses/";
            // The same contract type serves as both the body sent and the type read back.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SpecialActivityStatus, Ralnetor.Service.Contract.SpecialActivityStatus>(data);
            
        }
        public async Task<RestResponse<Ralnetor.Service.Contract.SpecialActivityStatus>> Update(int id, Ralnetor.Service.Contract.SpecialActivityStatus data) 
        {
            var uri = $"ReferenceData/SpecialActivityStatuses/{id}";
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.SpecialActivityStatus, Ralnetor.Service.Contract.SpecialActivityStatus>(data);
            
        }
        public async Task<RestResponse<NoResponse>> Delete(int id) 
        {
            var uri = $"ReferenceData/SpecialActivityStatuses/{id}";
            return await restClient.AtUrl(uri).Delete();
            
        }  
    }
}
