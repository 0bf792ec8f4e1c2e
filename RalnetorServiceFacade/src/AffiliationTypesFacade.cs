/*
 * Sends requests to the affiliation type reference data endpoints and returns typed responses.
 * Each method forms a relative path, selects it on the client with AtUrl, and awaits the verb call
 * to get a RestResponse of the contract type. Only GetAll also sends constituentTypeId, alongside
 * filter and maintenanceMode. Writes send an AffiliationType as the body.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class AffiliationTypesFacade
    {
        /// <summary>
        /// Assigned in the constructor and used by every method to reach the service.
        /// </summary>
        private IRestClient restClient;

        public AffiliationTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// constituentTypeId is a string that is always added as a query parameter, together with
        /// filter and maintenanceMode, whatever value the caller passes.
        /// </summary>
        public async Task<RestResponse<Service.Contract.AffiliationTypes>> GetAll(string constituentTypeId = "", string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "constituentTypeId", constituentTypeId },
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // Any queryParameters key that repeats constituentTypeId, filter or maintenanceMode
            // makes ToDictionary throw ArgumentException instead of replacing the value.
            if (queryParameters != null) parameters = new Dictionary<string, object>(parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value));
            var uri = "ReferenceData/AffiliationTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<Service.Contract.AffiliationTypes>();
        }

        public async Task<RestResponse<Service.Contract.AffiliationTypeSummaries>> GetSummaries()
        {
            // A fixed path with no query string or arguments.
            var uri = "ReferenceData/AffiliationTypes/Summary";

            return await restClient.AtUrl(uri).Get<Service.Contract.AffiliationTypeSummaries>();
        }

        /// <summary>
        /// Unlike GetAll, this takes no constituentTypeId, so only filter, maintenanceMode and any
        /// extras reach the query string.
        /// </summary>
        public async Task<RestResponse<Service.Contract.AffiliationType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) parameters = new Dictionary<string, object>(parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value));
            // The query string is appended straight after the id. For example, id 12 gives
            // AffiliationTypes/12 then the built query string.
            var uri = $"ReferenceData/AffiliationTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Service.Contract.AffiliationType>();
        }

        public async Task<RestResponse<Service.Contract.AffiliationType>> Create(Service.Contract.AffiliationType data)
        {
            var uri = "ReferenceData/AffiliationTypes/";
            // AffiliationType is both the body type and the expected response type.
            return await restClient.AtUrl(uri).Post<Service.Contract.AffiliationType, Service.Contract.AffiliationType>(data);
        }

        public async Task<RestResponse<Service.Contract.AffiliationType>> Update(int id, Service.Contract.AffiliationType data)
        {
            var uri = $"ReferenceData/AffiliationTypes/{id}";
            // Sends a PUT to the id path with the data as the body, and adds no query string.
            return await restClient.AtUrl(uri).Put<Service.Contract.AffiliationType, Service.Contract.AffiliationType>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/AffiliationTypes/{id}";
            // Returns the client's Delete result as RestResponse<NoResponse>, with no body and no
            // type arguments.
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
