/*
 * Exposes ReferenceData/DiscountTypes as awaitable calls through the injected IRestClient. Every
 * method forms a path relative to the client, passes it to AtUrl, and awaits Get, Post, Put or
 * Delete. The client's RestResponse is returned as is, so errors from the client surface to the
 * caller. Only GetAll and Get carry a query string, built from a maintenanceMode default plus
 * optional caller parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class DiscountTypesFacade
    {
        private IRestClient restClient;
        										
        public DiscountTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<DiscountTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            var parameters = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode },
			};
            // On a duplicate key, such as a caller supplying maintenanceMode, ToDictionary throws
            // ArgumentException and no request is made.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = $"ReferenceData/DiscountTypes/{QueryStringHelper.BuildQueryStrings(parameters)}";
            
            return await restClient
                .AtUrl(uri)
                .Get<DiscountTypes>();
        }

				
        public async Task<RestResponse<DiscountTypeSummaries>> GetSummaries()
        {
            									            // Summary takes no parameters, so neither
            									            // maintenanceMode nor extra query values can be sent
            									            // with it.
            									            var uri = "ReferenceData/DiscountTypes/Summary";
            return await restClient
                .AtUrl(uri)
                .Get<DiscountTypeSummaries>();
        }

				        /// <summary>
				        /// Here maintenanceMode is a nullable bool. A null value goes into the
				        /// dictionary unchanged, and how it is rendered is left to
				        /// BuildQueryStrings.
				        /// </summary>
				        public async Task<RestResponse<DiscountType>> Get(int id,bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode },
			};
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = $"ReferenceData/DiscountTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            
            return await restClient
                .AtUrl(uri)
                .Get<DiscountType>();
        }

				        public async Task<RestResponse<DiscountType>> Create(DiscountType data)
        {
            // The collection path keeps its trailing slash for POST. Update and Delete use the id
            // path without one.
            var uri = $"ReferenceData/DiscountTypes/";
            
            return await restClient
                .AtUrl(uri)
                .Post<DiscountType, DiscountType>(data);
        }

				
        public async Task<RestResponse<DiscountType>> Update(int id, DiscountType data)
        {
            var uri = $"ReferenceData/DiscountTypes/{id}";
            
            return await restClient
                .AtUrl(uri)
                .Put<DiscountType, DiscountType>(data);
        }

				
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/DiscountTypes/{id}";
            
            return await restClient
                .AtUrl(uri)
                .Delete();
        }

			}
}
