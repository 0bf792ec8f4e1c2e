using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

#nullable enable
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the languages endpoints right away and returns the typed response. The paths are
    /// relative, so AtUrl must resolve them against the client's base address.
    /// </summary>
    public class LanguagesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Manage Languages
        /// </summary>
        /// <param name="restClient">An instance of IRestClient to issue requests to </param>
        public LanguagesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Retrieves a collection of languages
        /// </summary>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public async Task<RestResponse<Languages>> GetAll(bool? maintenanceMode = false, Dictionary<string, dynamic>? queryParameters = null)
        {
            // nameof makes the query key follow the parameter name. Renaming maintenanceMode
            // changes the key sent to the service.
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                { nameof(maintenanceMode), maintenanceMode }
            };
            if (queryParameters != null)
            {
              // Throws ArgumentException if queryParameters also holds "maintenanceMode", because
              // ToDictionary rejects duplicate keys.
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            // Unlike the batch facade, this path has no base URL prefix.
            var uri = $"ReferenceData/Languages/" + QueryStringHelper.BuildQueryStrings(allQueryParams); //REST endpoint
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Languages>();
        }

        /// <summary>
        /// Return language summaries from TR_LANGUAGE table.
        /// </summary>
        public async Task<RestResponse<LanguageSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/Languages/Summary"; //REST endpoint
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.LanguageSummaries>();
        }

        /// <summary>
        /// Returns a language.  
        /// If a maintenance mode parameter is present it will permit a writable instance to support password changes etc.
        /// </summary>
        /// <param name="id">The unique id for the Language to load</param>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public async Task<RestResponse<Language>> Get(int id, bool? maintenanceMode = false, Dictionary<string, dynamic>? queryParameters = null)
        {
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                { nameof(maintenanceMode), maintenanceMode }
            };
            if (queryParameters != null)
            {
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            // For example, id 7 with the defaults gives ReferenceData/Languages/7 followed by the
            // maintenanceMode query string.
            var uri = $"ReferenceData/Languages/{id}" + QueryStringHelper.BuildQueryStrings(allQueryParams); //REST endpoint
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Language>();
        }
        /// <summary>
        /// Create a language
        /// </summary>
        public async Task<RestResponse<Language>> Create(Language data)
        {
            var uri = $"ReferenceData/Languages/" ; //REST endpoint
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Language, Ralnetor.Service.Contract.Language>(data);
        }
        /// <summary>
        /// Update the specified language
        /// </summary>
        public async Task<RestResponse<Language>> Update(int id,Language data)
        {
            var uri = $"ReferenceData/Languages/{id}" ; //REST endpoint
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Language, Ralnetor.Service.Contract.Language>(data);
        }
        /// <summary>
        /// Deleted the specified language entry
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/Languages/{id}" ; //REST endpoint
            // Delete needs no type argument, and its result is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
