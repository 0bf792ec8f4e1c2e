/*
 * Sends requests to the BillingSchedules reference-data endpoints right away through the injected
 * client and returns each awaited typed response. Each method builds a path relative to the
 * client, passes it to AtUrl and calls the verb. Reads carry filter and maintenanceMode by default
 * and accept extra query parameters. Writes send the schedule object as the body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class BillingSchedulesFacade
    {
        /// <summary>
        /// This is the only state; each method starts its call from it through AtUrl.
        /// </summary>
        private IRestClient restClient;

        public BillingSchedulesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> Searches BillingSchedules by filter. </summary>
        public async Task<RestResponse<BillingSchedules>> GetAll( string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            // The defaults are filter "readwrite" and maintenanceMode false, used whenever the
            // caller omits those arguments.
            var queryParams = new Dictionary<string, object>() { { "filter", filter },{ "maintenanceMode", maintenanceMode }};

            // An extra key that repeats "filter" or "maintenanceMode" makes ToDictionary throw
            // ArgumentException. Those two keys can be changed only through the named arguments.
            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/BillingSchedules/" + QueryStringHelper.BuildQueryStrings(queryParams);
            return await restClient.AtUrl(uri).Get<BillingSchedules>();
        }

        /// <summary> Retrieves a short summary of all BillingSchedules in the system. </summary>
        public async Task<RestResponse<BillingScheduleSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/BillingSchedules/Summary";
            return await restClient.AtUrl(uri).Get<BillingScheduleSummaries>();
        }

        /// <summary> Retrieves BillingSchedule for ID. </summary>
        public async Task<RestResponse<BillingSchedule>> Get( int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            var queryParams = new Dictionary<string, object>() { { "filter", filter },{ "maintenanceMode", maintenanceMode }};

            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For example, id 15 gives "ReferenceData/BillingSchedules/15" with the query string
            // appended immediately after it.
            var uri = $"ReferenceData/BillingSchedules/{id}{QueryStringHelper.BuildQueryStrings(queryParams)}";
            return await restClient.AtUrl(uri).Get<BillingSchedule>();
        }

        /// <summary> Creates a new BillingSchedule </summary>
        public async Task<RestResponse<BillingSchedule>> Create( BillingSchedule data )
        {
            var uri = "ReferenceData/BillingSchedules/";
            return await restClient.AtUrl(uri).Post<BillingSchedule, BillingSchedule>(data);
        }

        /// <summary> Updates BillingSchedule for ID. </summary>
        public async Task<RestResponse<BillingSchedule>> Update( int id, BillingSchedule data )
        {
            var uri = $"ReferenceData/BillingSchedules/{id}";
            // The PUT sends the schedule as the body and expects a BillingSchedule in the
            // response; the id appears only in the path.
            return await restClient.AtUrl(uri).Put<BillingSchedule, BillingSchedule>(data);
        }

        /// <summary> Deletes BillingSchedule for ID </summary>
        public async Task<RestResponse<NoResponse>> Delete( int id )
        {
            var uri = $"ReferenceData/BillingSchedules/{id}";
            // Delete is called without type arguments, and the result type is a RestResponse of
            // NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
