/*
 * Async create, read, update and delete calls for ReferenceData/Genders through the injected
 * client, shaped like the other reference-data facades. Get differs: its maintenanceMode is a
 * string defaulting to "false" rather than a nullable bool, and that string is what enters the
 * parameter dictionary. Summary, create, update and delete build plain relative paths with no
 * query string.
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
    public class GendersFacade
    {
        /// <summary>
        /// The only collaborator; every path passed to AtUrl is relative.
        /// </summary>
        private IRestClient restClient;
        public GendersFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Genders>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = $"ReferenceData/Genders/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Genders>();
        }

        public async Task<RestResponse<GenderSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/Genders/Summary";

            return await restClient.AtUrl(uri).Get<GenderSummaries>();
        }

        /// <summary>
        /// Any string is accepted for maintenanceMode and stored as given, so the caller controls
        /// its exact text. GetAll here takes a bool? instead.
        /// </summary>
        public async Task<RestResponse<Gender>> Get(int id, string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For example, Get(9) builds "ReferenceData/Genders/9" followed by the helper output,
            // with no slash between the id and the query text.
            var uri = $"ReferenceData/Genders/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Gender>();
        }

        public async Task<RestResponse<Gender>> Create(Gender data)
        {
            var uri = $"ReferenceData/Genders/";

            return await restClient.AtUrl(uri).Post<Gender, Gender>(data);
        }

        public async Task<RestResponse<Gender>> Update(int id, Gender data)
        {
            var uri = $"ReferenceData/Genders/{id}";

            return await restClient.AtUrl(uri).Put<Gender, Gender>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            // Update and Delete share this id path; only the HTTP verb and the body differ.
            var uri = $"ReferenceData/Genders/{id}";

            return await restClient.AtUrl(uri).Delete();
        }
    }
}
