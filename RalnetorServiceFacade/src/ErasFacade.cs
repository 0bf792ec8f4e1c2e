/*
 * Async client calls for the Eras reference-data endpoints, built the same way as the
 * EmarketIndicators facade. Paths are relative and sit under ReferenceData/Eras. The list and
 * single-item reads merge a maintenanceMode entry with optional caller parameters, and the
 * summary, create, update and delete calls add no query string before awaiting the typed REST
 * method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ErasFacade
    {
        private IRestClient restClient;
        public ErasFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Eras>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = $"ReferenceData/Eras/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Eras>();
        }

        public async Task<RestResponse<EraSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/Eras/Summary";

            return await restClient.AtUrl(uri).Get<EraSummaries>();
        }

        public async Task<RestResponse<Era>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For example, Get(3) builds "ReferenceData/Eras/3" followed by the helper's text for
            // maintenanceMode=false, with no slash before it.
            var uri = $"ReferenceData/Eras/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Era>();
        }

        public async Task<RestResponse<Era>> Create(Era data)
        {
            // Create posts to the collection path, keeping its trailing slash. Update and Delete
            // address a single Era by id, and both send the same Era type they expect back.
            var uri = $"ReferenceData/Eras/";

            return await restClient.AtUrl(uri).Post<Era, Era>(data);
        }

        public async Task<RestResponse<Era>> Update(int id, Era data)
        {
            var uri = $"ReferenceData/Eras/{id}";

            return await restClient.AtUrl(uri).Put<Era, Era>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/Eras/{id}";

            return await restClient.AtUrl(uri).Delete();
        }
    }
}
