/*
 * Wraps the ReferenceData/DirectDebitAccountTypes REST resource as typed async calls on the
 * injected IRestClient. Each method builds a path relative to the client, hands it to AtUrl, and
 * awaits the matching Get, Post, Put or Delete, returning the client's RestResponse unchanged.
 * GetAll and Get first merge a default maintenanceMode entry with any caller query parameters and
 * render them with QueryStringHelper.BuildQueryStrings. The other methods send no query string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class DirectDebitAccountTypesFacade
    {
        /// <summary>
        /// Every method uses this client. The constructor stores it without a null check, so a null
        /// client fails only when a method first calls AtUrl.
        /// </summary>
        private IRestClient restClient;
        										
        public DirectDebitAccountTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<DirectDebitAccountTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            var parameters = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode },
			};
            // The default entry comes first and caller entries are appended after it. If the
            // caller also passes a key named maintenanceMode, ToDictionary throws
            // ArgumentException before any request is sent.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = $"ReferenceData/DirectDebitAccountTypes/{QueryStringHelper.BuildQueryStrings(parameters)}";
            
            return await restClient
                .AtUrl(uri)
                .Get<DirectDebitAccountTypes>();
        }

				
        public async Task<RestResponse<DirectDebitAccountTypeSummaries>> GetSummaries()
        {
            									            var uri = "ReferenceData/DirectDebitAccountTypes/Summary";
            return await restClient
                .AtUrl(uri)
                .Get<DirectDebitAccountTypeSummaries>();
        }

				        /// <summary>
				        /// Unlike GetAll, maintenanceMode is a string here and goes into the query
				        /// as given, e.g. "false".
				        /// </summary>
				        public async Task<RestResponse<DirectDebitAccountType>> Get(int id,string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode },
			};
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = $"ReferenceData/DirectDebitAccountTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            
            return await restClient
                .AtUrl(uri)
                .Get<DirectDebitAccountType>();
        }

				        public async Task<RestResponse<DirectDebitAccountType>> Create(DirectDebitAccountType data)
        {
            // Create posts to the collection path with a trailing slash. Update and Delete address
            // the id path with no trailing slash.
            var uri = $"ReferenceData/DirectDebitAccountTypes/";
            
            return await restClient
                .AtUrl(uri)
                .Post<DirectDebitAccountType, DirectDebitAccountType>(data);
        }

				
        public async Task<RestResponse<DirectDebitAccountType>> Update(int id, DirectDebitAccountType data)
        {
            var uri = $"ReferenceData/DirectDebitAccountTypes/{id}";
            
            return await restClient
                .AtUrl(uri)
                .Put<DirectDebitAccountType, DirectDebitAccountType>(data);
        }

				
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/DirectDebitAccountTypes/{id}";
            
            return await restClient
                .AtUrl(uri)
                .Delete();
        }

			}
}
