/*
 * Performs create, read, update and delete calls on ReferenceData/InactiveReasons through a shared
 * IRestClient and returns each typed RestResponse as received. Unlike the other direct facade
 * here, GetAll and Get send only maintenanceMode plus any extra parameters, with no filter.
 * GetSummaries, Create, Update and Delete use fixed relative paths. Create and Update send an
 * InactiveReason body and expect the same type back.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class InactiveReasonsFacade
    {
        private IRestClient restClient;

        public InactiveReasonsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<InactiveReasons>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {{"maintenanceMode", maintenanceMode}};

            // Caller entries follow maintenanceMode; only a caller key equal to maintenanceMode
            // collides and makes ToDictionary throw ArgumentException.
            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // With defaults only, BuildQueryStrings gets the single entry maintenanceMode false.
            var uri = "ReferenceData/InactiveReasons/" + QueryStringHelper.BuildQueryStrings(parameters);
            var response = await restClient.AtUrl(uri).Get<InactiveReasons>();
            return response;
        }

        public async Task<RestResponse<InactiveReasonSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/InactiveReasons/Summary";
            var response = await restClient.AtUrl(uri).Get<InactiveReasonSummaries>();
            return response;
        }

        public async Task<RestResponse<InactiveReason>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {{"maintenanceMode", maintenanceMode}};

            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // Id 9 gives ReferenceData/InactiveReasons/9 with the query string appended directly
            // after the id.
            var uri = $"ReferenceData/InactiveReasons/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            var response = await restClient.AtUrl(uri).Get<InactiveReason>();
            return response;
        }

        public async Task<RestResponse<InactiveReason>> Create(InactiveReason data)
        {
            var uri = "ReferenceData/InactiveReasons/";
            // Both type arguments are InactiveReason, so the posted data and the typed result
            // share one contract type.
            var response = await restClient.AtUrl(uri).Post<InactiveReason, InactiveReason>(data);
            return response;
        }

        public async Task<RestResponse<InactiveReason>> Update(int id, InactiveReason data)
        {
            var uri = $"ReferenceData/InactiveReasons/{id}";
            // The id only shapes the path; it is not checked against any id in data.
            var response = await restClient.AtUrl(uri).Put<InactiveReason, InactiveReason>(data);
            return response;
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/InactiveReasons/{id}";
            // No body or type argument is sent, and the response is typed
            // RestResponse<NoResponse>.
            var response = await restClient.AtUrl(uri).Delete();
            return response;
        }
    }
}
