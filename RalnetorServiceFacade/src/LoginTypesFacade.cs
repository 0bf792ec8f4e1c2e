using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

#nullable enable
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the login type endpoints directly. It is the only direct facade here that also always
    /// sends a filter, which defaults to "readwrite".
    /// </summary>
    public class LoginTypesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Manage LoginTypes
        /// </summary>
        /// <param name="restClient">An instance of IRestClient to issue requests to </param>
        public LoginTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Retrieves a collection of login types
        /// </summary>
        /// <param name="filter">Filter return value using Ralnetor free form filtering</param>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public async Task<RestResponse<LoginTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, dynamic>? queryParameters = null)
        {
            // Both keys come from nameof, so renaming either parameter changes the query key sent
            // to the service.
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                { nameof(filter), filter },
                { nameof(maintenanceMode), maintenanceMode }
            };
            if (queryParameters != null)
            {
              // If queryParameters repeats "filter" or "maintenanceMode", ToDictionary throws
              // ArgumentException before any request is made.
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            // The path is relative, so AtUrl has to supply the base address.
            var uri = $"ReferenceData/LoginTypes/" + QueryStringHelper.BuildQueryStrings(allQueryParams); //REST endpoint
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.LoginTypes>();
        }

        /// <summary>
        /// Return login type summaries from TR_LOGIN_TYPE_REF table.
        /// </summary>
        public async Task<RestResponse<LoginTypeSummaries>> GetSummaries()
        {
            // The summary call sends no filter or maintenanceMode.
            var uri = $"ReferenceData/LoginTypes/Summary"; //REST endpoint
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.LoginTypeSummaries>();
        }

        /// <summary>
        /// Returns a login type.  
        /// If a maintenance mode parameter is present it will permit a writable instance to support password changes etc.
        /// </summary>
        /// <param name="id">The unique id for the Login Type to load</param>
        /// <param name="filter">Filter return value using Ralnetor free form filtering</param>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public async Task<RestResponse<LoginType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, dynamic>? queryParameters = null)
        {
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                { nameof(filter), filter },
                { nameof(maintenanceMode), maintenanceMode }
            };
            if (queryParameters != null)
            {
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            // For example, id 5 with the defaults gives ReferenceData/LoginTypes/5 followed by
            // both query keys.
            var uri = $"ReferenceData/LoginTypes/{id}" + QueryStringHelper.BuildQueryStrings(allQueryParams); //REST endpoint
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.LoginType>();
        }
        /// <summary>
        /// Create a login type
        /// </summary>
        public async Task<RestResponse<LoginType>> Create(LoginType data)
        {
            var uri = $"ReferenceData/LoginTypes/" ; //REST endpoint
            // The same LoginType type is used for the body sent and for the response.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.LoginType, Ralnetor.Service.Contract.LoginType>(data);
        }
        /// <summary>
        /// Update the specified login type
        /// </summary>
        public async Task<RestResponse<LoginType>> Update(int id,LoginType data)
        {
            var uri = $"ReferenceData/LoginTypes/{id}" ; //REST endpoint
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.LoginType, Ralnetor.Service.Contract.LoginType>(data);
        }
        /// <summary>
        /// Deleted the specified login type entry
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/LoginTypes/{id}" ; //REST endpoint
            // A successful delete yields RestResponse of NoResponse, with no body.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
