/*
 * Sends GET requests to the ReferenceData/GLAccounts routes through the IRestClient passed to the
 * constructor and returns each typed RestResponse unchanged. GetAll and Get merge a filter and
 * maintenanceMode pair with any caller query parameters and turn them into a query string, while
 * GetSummaries sends no parameters. Paths are relative, and no base URL is added here.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class GLAccountsFacade
    {
        private IRestClient restClient;

        public GLAccountsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<GlAccounts>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {{"filter", filter}, {"maintenanceMode", maintenanceMode}};

            // Caller entries are added after the two defaults; a caller key equal to filter or
            // maintenanceMode makes ToDictionary throw ArgumentException, so those two cannot be
            // overridden this way.
            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/GLAccounts/" + QueryStringHelper.BuildQueryStrings(parameters);
            var response = await restClient.AtUrl(uri).Get<GlAccounts>();
            return response;
        }

        public async Task<RestResponse<GlAccountSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/GLAccounts/Summary";
            var response = await restClient.AtUrl(uri).Get<GlAccountSummaries>();
            return response;
        }

        public async Task<RestResponse<GlAccount>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {{"filter", filter}, {"maintenanceMode", maintenanceMode}};

            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is joined straight onto the path, so id 42 gives ReferenceData/GLAccounts/42
            // followed by whatever BuildQueryStrings returns.
            var uri = $"ReferenceData/GLAccounts/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            var response = await restClient.AtUrl(uri).Get<GlAccount>();
            return response;
        }
    }
}
