/*
 * Performs create, read, update and delete calls on ReferenceData/HoldCodeCategories through a
 * shared IRestClient, awaiting each call and returning the typed RestResponse it gives. Reads
 * build a query string from filter, maintenanceMode and optional extra parameters. Create and
 * Update send a HoldCodeCategory body through Post or Put and expect the same type back. Delete
 * sends no body. Every URI is a relative path handed to AtUrl.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class HoldCodeCategoriesFacade
    {
        private IRestClient restClient;

        public HoldCodeCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<HoldCodeCategories>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {{"filter", filter}, {"maintenanceMode", maintenanceMode}};

            // Extra parameters are concatenated after the defaults; a duplicate of filter or
            // maintenanceMode makes ToDictionary throw ArgumentException instead of replacing the
            // default.
            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/HoldCodeCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
            var response = await restClient.AtUrl(uri).Get<HoldCodeCategories>();
            return response;
        }

        public async Task<RestResponse<HoldCodeCategorySummaries>> GetSummaries()
        {
            // The summary route sends no filter or maintenanceMode, so callers cannot narrow it.
            var uri = "ReferenceData/HoldCodeCategories/Summary";
            var response = await restClient.AtUrl(uri).Get<HoldCodeCategorySummaries>();
            return response;
        }

        public async Task<RestResponse<HoldCodeCategory>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {{"filter", filter}, {"maintenanceMode", maintenanceMode}};

            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For id 5 the path is ReferenceData/HoldCodeCategories/5 with the query string
            // appended directly after the id.
            var uri = $"ReferenceData/HoldCodeCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            var response = await restClient.AtUrl(uri).Get<HoldCodeCategory>();
            return response;
        }

        public async Task<RestResponse<HoldCodeCategory>> Create(HoldCodeCategory data)
        {
            var uri = "ReferenceData/HoldCodeCategories/";
            // Both type arguments are HoldCodeCategory, so the same contract type serves for the
            // posted data and the typed response.
            var response = await restClient.AtUrl(uri).Post<HoldCodeCategory, HoldCodeCategory>(data);
            return response;
        }

        public async Task<RestResponse<HoldCodeCategory>> Update(int id, HoldCodeCategory data)
        {
            // The id appears only in the path; any id inside data is sent as it stands and is not
            // compared with it.
            var uri = $"ReferenceData/HoldCodeCategories/{id}";
            var response = await restClient.AtUrl(uri).Put<HoldCodeCategory, HoldCodeCategory>(data);
            return response;
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/HoldCodeCategories/{id}";
            // Delete takes no type argument, and its result is typed as RestResponse<NoResponse>.
            var response = await restClient.AtUrl(uri).Delete();
            return response;
        }
    }
}
